/*
 * Exposes a selection callback and a per-frame while-selected callback as delegate fields. Adding
 * the listener through Get keeps it to one per GameObject.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Model
{
    /// <summary>
    /// 增加Update的处理器
    /// </summary>
    public class SelectUpdateTriggerListener: MonoBehaviour,
        ISelectHandler,
        IUpdateSelectedHandler
    {
        public static SelectUpdateTriggerListener Get(GameObject gameObject)
        {
            SelectUpdateTriggerListener listener = gameObject.GetComponent<SelectUpdateTriggerListener>();
            if (listener == null)
            {
                listener = gameObject.AddComponent<SelectUpdateTriggerListener>();
            }
            return listener;
        }

        /// <summary>
        /// Removing the component drops both handlers with it; Destroy completes at the end of the
        /// frame.
        /// </summary>
        public static void Remove(GameObject gameObject)
        {
            SelectUpdateTriggerListener listener = gameObject.GetComponent<SelectUpdateTriggerListener>();
            if (listener != null)
            {
                Destroy(listener);
            }
        }

        public delegate void VoidDelegate();

        /// <summary>
        /// A null handler makes the matching callback do nothing.
        /// </summary>
        public VoidDelegate onSelect;

        public VoidDelegate onUpdateSelect;

        public void OnSelect(BaseEventData eventData)
        {
            this.onSelect?.Invoke();
        }

        /// <summary>
        /// The EventSystem calls this each frame while this object is the selected one.
        /// </summary>
        public void OnUpdateSelected(BaseEventData eventData)
        {
            this.onUpdateSelect?.Invoke();
        }
    }
}
