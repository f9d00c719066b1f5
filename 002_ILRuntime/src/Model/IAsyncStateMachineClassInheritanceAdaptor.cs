/*
 * Registered with ILRuntime as the bridge for IAsyncStateMachine. CreateCLRInstance wraps a script
 * object in an IAsyncStateMachineAdaptor, whose two interface methods forward to the script's own
 * methods through the AppDomain. Each method is looked up by name and parameter count on first use
 * and then cached per adaptor.
 */
using System;
using System.Runtime.CompilerServices;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;

namespace Model
{
    /// <summary>
    /// Lets a script's async state machine stand as an IAsyncStateMachine, so that a builder can
    /// start and resume it.
    /// </summary>
    public class IAsyncStateMachineClassInheritanceAdaptor: CrossBindingAdaptor
    {
        public override Type BaseCLRType => typeof(IAsyncStateMachine);

        public override Type AdaptorType => typeof(IAsyncStateMachineAdaptor);

        public override object CreateCLRInstance(AppDomain appdomain, ILTypeInstance instance)
        {
            return new IAsyncStateMachineAdaptor(appdomain, instance);
        }

        public class IAsyncStateMachineAdaptor: IAsyncStateMachine, CrossBindingAdaptorType
        {
            private readonly AppDomain appdomain;

            private readonly ILTypeInstance instance;

            private IMethod moveNext;

            private IMethod setStateMachine;

            public IAsyncStateMachineAdaptor(AppDomain appdomain, ILTypeInstance instance)
            {
                this.appdomain = appdomain;
                this.instance = instance;
            }

            /// <summary>
            /// ILRuntime reads this to get back the script object behind the adaptor.
            /// </summary>
            public ILTypeInstance ILInstance => this.instance;

            public void MoveNext()
            {
                // Cached after the first call, so later resumes skip the lookup.
                this.moveNext = this.moveNext ?? this.instance.Type.GetMethod("MoveNext", 0);
                this.appdomain.Invoke(this.moveNext, this.instance);
            }

            public void SetStateMachine(IAsyncStateMachine stateMachine)
            {
                this.setStateMachine = this.setStateMachine ?? this.instance.Type.GetMethod("SetStateMachine", 1);
                this.appdomain.Invoke(this.setStateMachine, this.instance, stateMachine);
            }
        }
    }
}
