/*
 * Event handler that can be called with zero to three untyped arguments.
 */
namespace Model
{
    public interface IEvent
    {
        void Handle();
        void Handle(object a);
        void Handle(object a, object b);
        void Handle(object a, object b, object c);
    }
}
