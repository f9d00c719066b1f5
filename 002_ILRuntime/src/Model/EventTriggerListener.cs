/*
 * Turns Unity EventSystem callbacks for press, release, click, hover, selection and drag on a
 * GameObject into assignable delegate fields. Adding the listener through Get keeps it to one per
 * object.
 */
using UnityEngine;

namespace Model
{
    using UnityEngine.EventSystems;

    public class EventTriggerListener: MonoBehaviour,
        IPointerDownHandler, IPointerUpHandler,
        IPointerClickHandler, IPointerEnterHandler, IPointerExitHandler,
        ISelectHandler, IUpdateSelectedHandler,
        IDragHandler, IBeginDragHandler, IEndDragHandler
    {
        /// <summary>
        /// Reuses an existing listener or adds one, so handlers set on the returned object apply to
        /// every later Get on the same GameObject.
        /// </summary>
        public static EventTriggerListener Get(GameObject gameObject)
        {
            EventTriggerListener listener = gameObject.GetComponent<EventTriggerListener>();
            if (listener == null)
            {
                listener = gameObject.AddComponent<EventTriggerListener>();
            }
            return listener;
        }

        public static void Remove(GameObject gameObject)
        {
            EventTriggerListener listener = gameObject.GetComponent<EventTriggerListener>();
            if (listener != null)
            {
                Destroy(listener);
            }
        }

        public delegate void VoidDelegate();

        /// <summary>
        /// These handlers get no event data; assigning one replaces the earlier one unless += is
        /// used.
        /// </summary>
        public VoidDelegate onClick;
        public VoidDelegate onEnter;
        public VoidDelegate onExit;
        public VoidDelegate onSelect;

        public VoidDelegate onUpdateSelect;

        /// <summary>
        /// Handlers of this type receive the PointerEventData, which carries details such as
        /// position, button or drag delta.
        /// </summary>
        public delegate void PointerEventDelegate(PointerEventData eventData);

        public PointerEventDelegate onDown;
        public PointerEventDelegate onUp;
        public PointerEventDelegate onDrag;
        public PointerEventDelegate onBeginDrag;
        public PointerEventDelegate onEndDrag;

        /// <summary>
        /// Each callback does nothing when its handler is null.
        /// </summary>
        public void OnPointerDown(PointerEventData eventData)
        {
            this.onDown?.Invoke(eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            this.onUp?.Invoke(eventData);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            this.onClick?.Invoke();
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            this.onEnter?.Invoke();
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            this.onExit?.Invoke();
        }

        public void OnSelect(BaseEventData eventData)
        {
            this.onSelect?.Invoke();
        }

        /// <summary>
        /// The EventSystem calls this every frame while the object stays selected, so
        /// onUpdateSelect runs once per frame.
        /// </summary>
        public void OnUpdateSelected(BaseEventData eventData)
        {
            this.onUpdateSelect?.Invoke();
        }

        public void OnDrag(PointerEventData eventData)
        {
            this.onDrag?.Invoke(eventData);
        }


        public void OnBeginDrag(PointerEventData eventData)
        {
            this.onBeginDrag?.Invoke(eventData);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            this.onEndDrag?.Invoke(eventData);
        }
    }
}
