namespace xv
{
    using System;

    /// <summary>
    /// Marks a feature module that is created when the extension loads, without a command of its
    /// own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal sealed class AutoLoadAttribute : Attribute
    {
    }
}
