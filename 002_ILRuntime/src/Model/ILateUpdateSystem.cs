/*
 * Late-update handler that reports its Type and runs on one object.
 */
using System;

namespace Model
{
    public interface ILateUpdateSystem
    {
        Type Type();
        void Run(object o);
    }
}
