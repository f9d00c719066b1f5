// Stand-in for UnityEngine.Resources and TextAsset (Unity is not served here). Assets are plain
// files in a "Resources" folder beside the game: "<path>.prefab" is a GameObject described in
// JSON, any other file is a TextAsset.
//
// A prefab file: { "name": "...", "components": [ { "type": "Full.Type.Name", "fields": {
// "field": "Child/Path" } } ], "children": [ ...the same shape... ] }. A field value is the
// path of a GameObject in the prefab ("" is the root); a field of a Component type gets that
// object's component of the field's type.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            this.bytes = bytes;
        }

        public byte[] bytes { get; }

        public string text => System.Text.Encoding.UTF8.GetString(bytes);
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            return Load(path) as T;
        }

        /// <summary>Null when no such asset exists.</summary>
        public static Object Load(string path)
        {
            string folder = Path.Combine(EngineLoop.DataPath, "Resources");
            string directory = Path.GetDirectoryName(Path.Combine(folder, path));
            // The first file with that name is taken whatever its extension, so Load<T> gives null
            // if that file is not a T. Unity's Load<T> picks the asset of the requested type among
            // assets that share a name.
            string file = Directory.Exists(directory) ? Directory.GetFiles(directory, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null)
            {
                return null;
            }
            if (Path.GetExtension(file) == ".prefab")
            {
                using (JsonDocument document = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    // Every call parses the file and builds a new GameObject. Unity returns the
                    // same loaded asset for repeated loads of one path.
                    GameObject root = Build(document.RootElement, null);
                    Assign(document.RootElement, root, root);
                    return root;
                }
            }
            return new TextAsset(Path.GetFileNameWithoutExtension(file), File.ReadAllBytes(file));
        }

        private static GameObject Build(JsonElement element, Transform parent)
        {
            GameObject gameObject = new GameObject(element.GetProperty("name").GetString()) { isAsset = true };
            foreach (JsonElement component in Items(element, "components"))
            {
                gameObject.AddComponent(FindType(component.GetProperty("type").GetString()));
            }
            gameObject.transform.SetParent(parent);
            foreach (JsonElement child in Items(element, "children"))
            {
                Build(child, gameObject.transform);
            }
            return gameObject;
        }

        private static void Assign(JsonElement element, GameObject gameObject, GameObject root)
        {
            foreach (JsonElement component in Items(element, "components"))
            {
                if (!component.TryGetProperty("fields", out JsonElement fields))
                {
                    continue;
                }
                Component target = gameObject.GetComponent(FindType(component.GetProperty("type").GetString()));
                foreach (JsonProperty field in fields.EnumerateObject())
                {
                    FieldInfo info = target.GetType().GetField(field.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    GameObject referenced = Find(root, field.Value.GetString());
                    info.SetValue(target, info.FieldType == typeof(GameObject) ? referenced : referenced.GetComponent(info.FieldType));
                }
            }
            int index = 0;
            foreach (JsonElement child in Items(element, "children"))
            {
                Assign(child, gameObject.transform.GetChild(index++).gameObject, root);
            }
        }

        private static GameObject Find(GameObject root, string path)
        {
            Transform current = root.transform;
            foreach (string name in path.Split('/', StringSplitOptions.RemoveEmptyEntries))
            {
                current = current.children.First(c => c.gameObject.name == name);
            }
            return current.gameObject;
        }

        private static JsonElement[] Items(JsonElement element, string name)
        {
            return element.TryGetProperty(name, out JsonElement items) ? items.EnumerateArray().ToArray() : new JsonElement[0];
        }

        private static Type FindType(string name)
        {
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null)
                ?? throw new TypeLoadException(name);
        }
    }
}
