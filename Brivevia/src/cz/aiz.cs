using System;

namespace cz
{
    /// <summary>
    /// Marker on a serialized preset list; it carries no data.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    sealed class aiz : Attribute { }
}
