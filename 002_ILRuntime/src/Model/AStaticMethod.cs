/*
 * Common shape for calling a static method with zero to three arguments.
 */
namespace Model
{
    public abstract class AStaticMethod
    {
        public abstract void Run();

        public abstract void Run(object a);

        public abstract void Run(object a, object b);

        public abstract void Run(object a, object b, object c);
    }
}
