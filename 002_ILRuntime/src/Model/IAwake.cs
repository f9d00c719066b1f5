/*
 * Interfaces for awake handlers that take the target object plus zero to four typed arguments, and
 * one that reports which Type a handler serves.
 */
using System;

namespace Model
{
    public interface IAwake
    {
        void Run(object o);
    }

    public interface IAwake<A>
    {
        void Run(object o, A a);
    }

    public interface IAwake<A, B>
    {
        void Run(object o, A a, B b);
    }


    public interface IAwake<A, B, C>
    {
        void Run(object o, A a, B b, C c);
    }

    public interface IAwake<A, B, C, D>
    {
        void Run(object o, A a, B b, C c, D d);
    }

    public interface IAwakeSystem
    {
        Type Type();
    }
}
