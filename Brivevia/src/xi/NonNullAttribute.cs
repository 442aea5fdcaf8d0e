namespace xi
{
    using System;

    /// <summary>
    /// Marks a parameter that must not be null; it carries no check of its own.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    internal sealed class NonNullAttribute : Attribute
    {
    }
}
