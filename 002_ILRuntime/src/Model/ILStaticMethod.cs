/*
 * Calls a static method of a type loaded into the ILRuntime domain, reusing one argument array for
 * every call.
 */
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;

namespace Model
{
    /// <summary>
    /// 静态方法
    /// </summary>
    public class ILStaticMethod: AStaticMethod
    {
        private readonly AppDomain appDomain;

        private readonly IMethod method;

        private readonly object[] prms;

        public ILStaticMethod(AppDomain appDomain, string typeName, string methodName, int paramsCnt)
        {
            this.appDomain = appDomain;
            // The overload is picked by name and parameter count, so paramsCnt must match the
            // target method.
            method = appDomain.GetType(typeName).GetMethod(methodName, paramsCnt);
            // One array serves every Run call. Each overload fills slots from index 0, so any
            // slots it does not fill keep the values left by earlier calls.
            prms = new object[paramsCnt];
        }

        public override void Run()
        {
            appDomain.Invoke(method, null, prms);
        }

        public override void Run(object a)
        {
            prms[0] = a;
            appDomain.Invoke(method, null, prms);
        }

        public override void Run(object a, object b)
        {
            prms[0] = a;
            prms[1] = b;
            appDomain.Invoke(method, null, prms);
        }

        public override void Run(object a, object b, object c)
        {
            prms[0] = a;
            prms[1] = b;
            prms[2] = c;
            appDomain.Invoke(method, null, prms);
        }
    }
}
