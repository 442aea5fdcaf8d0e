using System;
using System.Runtime.InteropServices;

namespace Native
{
	/// <summary>
	/// Pack = 1 removes padding. Two IntPtr fields make 8 bytes in a 32-bit process and 16 in a
	/// 64-bit one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct NativeHandle
	{
		private IntPtr reserved;
		public IntPtr Handle;
	}
}

namespace Plugins
{
	internal struct NativeEntry
	{
		public uint Size;
		public ih.ChunkInfo Info;
		/// <summary>
		/// The delegate is marshaled as a native function pointer. It must stay referenced for as
		/// long as native code may call it, or it can be garbage collected.
		/// </summary>
		[MarshalAs(UnmanagedType.FunctionPtr)]
		public ke.NativeCallback Callback;
		public int Index;
		public int Length;
		public IntPtr Handle;
		public IntPtr Pointer;
		public IntPtr Token;
		public IntPtr Cookie;
		public string Title;
		public string Path;
		public IntPtr Extra;
	}
}

namespace Headers
{
	/// <summary>
	/// Packed with no padding: 4 + 1 + 1 + 2 + 4 + 4 = 16 bytes. The field order must match the
	/// native layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct PackedHeader
	{
		public int Id;
		public byte Kind;
		public byte Revision;
		public ushort Code;
		public int Size;
		public uint Stamp;
	}
}

namespace Files
{
	internal struct FileInfoNative
	{
		public int Version;
		public int Flags;
		public int Width;
		public int Height;
		public int Depth;
		public int Stride;
		public int Rows;
		public int Columns;
		public int Level;
		public int Offset;
		public int Length;
		public int Checksum;
		public System.Runtime.InteropServices.ComTypes.FILETIME Timestamp;
	}
}

namespace Containers
{
	internal struct HandleContainer
	{
		public Native.NativeHandle Handle;
	}
}

namespace Geometry
{
	internal struct NativeRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;
	}
}

namespace Processes
{
	/// <summary>
	/// Packed with no padding: two pointers plus 88 bytes, so 96 bytes in a 32-bit process and 104
	/// in a 64-bit one.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct ProcessRecord
	{
		public Native.NativeHandle Header;
		public uint ProcessId;
		public uint ThreadId;
		public uint ParentId;
		public uint BasePriority;
		public uint Flags;
		public uint Size;
		public uint Attributes;
		public uint Access;
		public uint Offset;
		public uint Limit;
		public uint Status;
		public uint Result;
		public uint Reserved;
		public Geometry.NativeRect Bounds;
		public uint Extra;
		public byte Spare;
		public byte Level;
		public ushort Code;
		public int Depth;
		public int Weight;
		public int Score;
	}
}

namespace Ranges
{
	internal struct AddressRange
	{
		public IntPtr Start;
		public IntPtr End;
		public int Count;
	}
}

namespace Buffers
{
	internal struct BufferSlot
	{
		public int Index;
		public int Length;
		private Overlay overlay;
		public UIntPtr Capacity;
		public IntPtr Address;

		/// <summary>
		/// Low and High share the first two bytes of raw. On little-endian x86 and x64, Low is the
		/// lowest byte.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		private struct Overlay
		{
			[FieldOffset(0)]
			public byte Low;
			[FieldOffset(1)]
			public byte High;
			[FieldOffset(0)]
			private IntPtr raw;
		}
	}
}

namespace Slots
{
	internal struct ItemSlot
	{
		public int Id;
		public dq.RegionHandle Region;
		public bool IsLocked;
		public bool IsHidden;
	}
}

namespace Pairs
{
	internal struct HandlePair
	{
		public IntPtr First;
		public IntPtr Second;
	}
}

namespace Windows
{
	internal struct WindowInfo
	{
		public IntPtr Instance;
		public IntPtr Owner;
		public IntPtr Template;
		public IntPtr Proc;
		public int X;
		public int Y;
		public int Width;
		public int Height;
		public int Style;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string Title;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string ClassName;
		public uint Flags;
	}
}

namespace Nodes
{
	internal struct NativeNode
	{
		public IntPtr Handle;
		public IntPtr Parent;
		public int Position;
		public IntPtr Data;
	}
}

namespace Libraries
{
	internal struct LibraryInfo
	{
		public IntPtr Module;
		public IntPtr Instance;
		public IntPtr Library;
		public uint Version;
		public IntPtr Cookie;
	}
}

namespace Metrics
{
	internal struct MetricsRecord
	{
		public int Version;
		public int Index;
		public int Count;
		public int Width;
		public int Height;
		public int Depth;
		public int Stride;
		public int Offset;
		public int Size;
		public int Limit;
		public int Total;
	}
}

namespace Bridges
{
	[ComVisible(false)]
	internal struct BridgeInfo
	{
		public IntPtr Handle;
		public int Kind;
		public IntPtr Data;
	}
}

namespace Listings
{
	/// <summary>
	/// CharSet.Auto marshals as Unicode on Windows NT. The 260-character path and 80-character name
	/// are stored inline, and longer strings are cut to fit the terminator.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	internal struct FileEntry
	{
		public IntPtr Handle;
		public int Id;
		public uint Flags;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string FullPath;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
		public string ShortName;
	}
}

namespace Coordinates
{
	/// <summary>
	/// 8 bytes with no padding.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct Coordinate
	{
		public int X;
		public int Y;
	}
}

namespace Placements
{
	/// <summary>
	/// 12 bytes: an 8-byte Origin followed by Scale.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct Placement
	{
		public Coordinates.Coordinate Origin;
		public int Scale;
	}
}

namespace Versions
{
	/// <summary>
	/// 16 bytes. Version comes first, so a reader can check it before using Placement.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	internal struct VersionedPlacement
	{
		public int Version;
		public Placements.Placement Placement;
	}
}
