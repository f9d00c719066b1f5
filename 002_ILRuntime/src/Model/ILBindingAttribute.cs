using System;

namespace Model
{
    /// <summary>
    /// Marks a class whose members scripts call through generated CLR bindings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ILBindingAttribute: Attribute
    {
    }
}
