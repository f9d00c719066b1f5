// Stand-in for UnityEngine.GameObject (Unity is not served here). A GameObject loaded as a
// prefab is an asset: its behaviours do not run until it is instantiated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        /// <summary>True for a prefab loaded from Resources, which stays out of the scene.</summary>
        internal bool isAsset;

        public GameObject(string name)
        {
            this.name = name;
            AttachComponent(typeof(Transform));
        }

        public Transform transform => (Transform)components[0];

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>A RectTransform takes the place of the Transform, as in Unity.</summary>
        public Component AddComponent(Type componentType)
        {
            Component component = AttachComponent(componentType);
            if (!isAsset)
            {
                EngineLoop.Wake(component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
        }

        internal Component AttachComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObject = this;
            component.name = name;
            if (component is Transform transform && components.Count > 0)
            {
                Transform old = this.transform;
                transform.parent = old.parent;
                transform.children.AddRange(old.children);
                foreach (Transform child in transform.children)
                {
                    child.parent = transform;
                }
                components[0] = transform;
                return transform;
            }
            components.Add(component);
            return component;
        }

        /// <summary>Every GameObject in this hierarchy, this one first.</summary>
        internal IEnumerable<GameObject> Hierarchy()
        {
            yield return this;
            foreach (Transform child in transform.children.ToList())
            {
                foreach (GameObject gameObject in child.gameObject.Hierarchy())
                {
                    yield return gameObject;
                }
            }
        }

        internal void Activate()
        {
            foreach (GameObject gameObject in Hierarchy())
            {
                gameObject.isAsset = false;
            }
            foreach (GameObject gameObject in Hierarchy())
            {
                foreach (Component component in gameObject.components.ToList())
                {
                    EngineLoop.Wake(component);
                }
            }
        }

        /// <summary>
        /// Copies the hierarchy with each component's fields; a reference to an object inside the
        /// hierarchy points at its copy.
        /// </summary>
        internal GameObject Clone()
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject root = CloneTree(copies, null);
            foreach (KeyValuePair<Object, Object> pair in copies.Where(p => p.Key is Component).ToList())
            {
                for (Type type = pair.Key.GetType(); type != typeof(Component) && type != typeof(Behaviour) && type != typeof(MonoBehaviour) && type != typeof(Transform); type = type.BaseType)
                {
                    // Every instance field is copied by reference, private non-serialized ones
                    // included, so a copy shares lists and arrays with its source. Unity's
                    // Instantiate copies only serialized fields and gives the copy its own
                    // collections.
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = field.GetValue(pair.Key);
                        field.SetValue(pair.Value, value is Object obj && copies.TryGetValue(obj, out Object copy) ? copy : value);
                    }
                }
            }
            return root;
        }

        private GameObject CloneTree(Dictionary<Object, Object> copies, Transform parent)
        {
            GameObject clone = new GameObject(name) { isAsset = true };
            copies[this] = clone;
            foreach (Component component in components)
            {
                copies[component] = component is Transform && !(component is RectTransform) ? clone.transform : clone.AttachComponent(component.GetType());
            }
            clone.transform.SetParent(parent);
            foreach (Transform child in transform.children)
            {
                child.gameObject.CloneTree(copies, clone.transform);
            }
            return clone;
        }
    }
}
