using System;

namespace fa
{
    /// <summary>
    /// What a storage record tells of a folder or file: whether it is there, is a folder, is
    /// hidden and can be written to.
    /// </summary>
    [Flags]
    internal enum DirectoryInfoFlags
    {
        None = 0,
        Exists = 1,
        IsDirectory = 2,
        IsHidden = 4,
        IsWritable = 8
    }
}
