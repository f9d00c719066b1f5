/*
 * Lets code attach plain callbacks for the pointer entering or leaving a UI object, with one
 * listener component per GameObject.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Model
{
    public class EnterExitTriggerListener: MonoBehaviour,
                         IPointerEnterHandler, IPointerExitHandler
    {
        /// <summary>
        /// Returns the existing listener or adds one, so repeated calls on the same object share
        /// one component and its handler fields.
        /// </summary>
        public static EnterExitTriggerListener Get(GameObject gameObject)
        {
            EnterExitTriggerListener listener = gameObject.GetComponent<EnterExitTriggerListener>();
            if (listener == null)
            {
                listener = gameObject.AddComponent<EnterExitTriggerListener>();
            }
            return listener;
        }

        public static void Remove(GameObject gameObject)
        {
            EnterExitTriggerListener listener = gameObject.GetComponent<EnterExitTriggerListener>();
            if (listener != null)
            {
                // Destroy takes effect at the end of the current frame, not at once.
                Destroy(listener);
            }
        }

        public delegate void VoidDelegate();

        public VoidDelegate onEnter;
        public VoidDelegate onExit;

        public void OnPointerEnter(PointerEventData eventData)
        {
            this.onEnter?.Invoke();
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            this.onExit?.Invoke();
        }
    }
}
