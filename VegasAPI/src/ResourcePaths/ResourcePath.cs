/*
 * Represents one file or directory entry by parent, name, full path, kind, flags and an optional
 * length, and compares entries by parent and name only. Equality and hashing both ignore case and
 * treat a null parent or name as empty, so entries equal under AreEqual always hash the same. Full
 * path, kind, flags and length take no part in equality.
 */
namespace ResourcePaths
{
    using System;
    using System.Diagnostics;
    using Attributes;
    using Kinds;
    using PathUtilities;
    using Records;
    
    [DebuggerDisplay("{FullPath}")]
    internal sealed partial class ResourcePath : IEquatable<ResourcePath>
    {
        private readonly string m_FullPath;
        private readonly string m_Parent;
        private readonly string m_Name;
        private readonly ItemKind m_Kind;
        private readonly ItemFlags m_Flags;
        private long m_Length;
        /// <summary>
        /// True when m_Length holds a value; it stays false when the string constructor is told not
        /// to read the length, leaving m_Length at 0.
        /// </summary>
        private bool m_IsLengthPopulated;

        /// <summary>
        /// Builds an entry from a record, taking name, kind and flags from it and the length from
        /// record.Offset, so no file is read and the length counts as populated.
        /// </summary>
        internal ResourcePath(string parent, ItemRecord record)
        {
            this.m_Parent = parent;
            this.m_Name = record.Name;
            this.m_Kind = record.Kind;
            this.m_Flags = record.Flags;
            this.m_Length = record.Offset;
            this.m_IsLengthPopulated = true;
            this.m_FullPath = PathConstants.GetFullPath(this.m_Parent, this.m_Name);
        }

        /// <summary>
        /// Builds an entry that is always of kind File; a null or empty fullPath is rebuilt from
        /// parent and name, and the length is read from the file only when populateLength is true.
        /// </summary>
        internal ResourcePath(string parent, string name, string fullPath, bool populateLength)
        {
            if (string.IsNullOrEmpty(fullPath))
                fullPath = PathConstants.GetFullPath(parent, name);
            this.m_Kind = ItemKind.File;
            this.m_Parent = parent;
            this.m_Name = name;
            this.m_FullPath = fullPath;
            this.m_IsLengthPopulated = populateLength;
            if (this.m_IsLengthPopulated)
                this.m_Length = PathConstants.GetFileLength(this.m_FullPath);
        }

        public override string ToString()
        {
            return Implementation.Format(this);
        }

        public override int GetHashCode()
        {
            return Implementation.ComputeHash(this);
        }

        public override bool Equals(object obj)
        {
            return Implementation.AreEqual(this, obj);
        }

        public bool Equals(ResourcePath other)
        {
            return Implementation.AreEqual(this, other);
        }

        internal partial class Implementation
        {
            internal static int ComputeHash(object instance)
            {
                StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;
                // XOR of the two case-insensitive hashes, so ("A","b") and ("a","B") hash alike,
                // matching AreEqual.
                return stringComparer.GetHashCode(((ResourcePath)instance).m_Parent ?? string.Empty) ^
                       stringComparer.GetHashCode(((ResourcePath)instance).m_Name ?? string.Empty);
            }

            internal static bool AreEqual(object instance, object otherObj)
            {
                if (ReferenceEquals(null, otherObj))
                    return false;
                if (ReferenceEquals(instance, otherObj))
                    return true;
                ResourcePath resourcePath = otherObj as ResourcePath;
                // The cast to ResourcePath makes this call bind to the typed Equals overload,
                // which ends in the parent-and-name comparison below.
                return !ReferenceEquals(null, resourcePath) && ((ResourcePath)instance).Equals(resourcePath);
            }

            internal static bool AreEqual(object instance, ResourcePath other)
            {
                if (ReferenceEquals(null, other))
                    return false;
                if (ReferenceEquals(instance, other))
                    return true;
                StringComparer stringComparer = StringComparer.OrdinalIgnoreCase;
                if (stringComparer.Equals(((ResourcePath)instance).m_Parent ?? string.Empty, other.m_Parent ?? string.Empty))
                    return stringComparer.Equals(((ResourcePath)instance).m_Name ?? string.Empty, other.m_Name ?? string.Empty);
                return false;
            }
        }
    }
}
