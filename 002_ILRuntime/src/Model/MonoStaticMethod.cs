/*
 * Calls a public static method through reflection, reusing one argument array sized from the
 * method's parameter list.
 */
using System;
using System.Reflection;

namespace Model
{
    /// <summary>
    /// 静态方法
    /// </summary>
    public class MonoStaticMethod: AStaticMethod
    {
        private readonly MethodInfo methodInfo;

        private readonly object[] prms;

        public MonoStaticMethod(Type type, string methodName)
        {
            // GetMethod with only a name finds public methods and throws AmbiguousMatchException
            // if the name has overloads. A missing name gives null, which fails on the next line.
            methodInfo = type.GetMethod(methodName);
            prms = new object[methodInfo.GetParameters().Length];
        }

        public override void Run()
        {
            this.methodInfo.Invoke(null, prms);
        }

        public override void Run(object a)
        {
            prms[0] = a;
            this.methodInfo.Invoke(null, prms);
        }

        public override void Run(object a, object b)
        {
            prms[0] = a;
            prms[1] = b;
            this.methodInfo.Invoke(null, prms);
        }

        public override void Run(object a, object b, object c)
        {
            prms[0] = a;
            prms[1] = b;
            prms[2] = c;
            this.methodInfo.Invoke(null, prms);
        }
    }
}
