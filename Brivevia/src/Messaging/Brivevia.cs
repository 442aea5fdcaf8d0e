/*
 * Gathers small helpers that one program shares: static events, colour and image loading, a family
 * of binary record classes, a file reader that arranges records in a TreeNode tree, a rich text
 * box with a replaceable window class, and XML, HTTP and file data types. The record classes build
 * on RecordBase through constructor chaining, so each subclass passes offset, type and size up
 * before setting its own fields. For the registry, CaptureKeyTree or CaptureValues reads keys into
 * an XmlRegistry, XmlHelper saves or loads it as XML, and ApplyToRegistry writes the values back.
 * ValidXmlString lets any text travel through XmlSerializer by switching to a marked base64 form
 * when the text is not valid XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Messaging
{
    internal static partial class MessageBus
    {
        /// <summary>
        /// A static event: a subscriber stays referenced, and so stays alive, until it removes its
        /// handler.
        /// </summary>
        public static event App.Events.Handlers.ItemEventHandler OnSend;
    }
}

namespace Drawing
{
    internal partial class ColorNameCache
    {
        /// <summary>
        /// Keyed by int and null until something assigns it; FromString does not use it.
        /// </summary>
        private static Dictionary<int, System.Drawing.KnownColor> KnownColors;

        /// <summary>
        /// The colour a stored name or #RRGGBB text stands for; a blank text is no colour.
        /// </summary>
        internal static System.Drawing.Color FromString(string name)
        {
            // The name must not be null, because Trim runs on it before the translation.
            return System.Drawing.ColorTranslator.FromHtml(name.Trim());
        }

        /// <summary>
        /// The image in the file, read into memory so the file is not kept open.
        /// </summary>
        internal static System.Drawing.Image LoadImage(string path)
        {
            // The MemoryStream is handed to the Bitmap rather than disposed here, because GDI+ may
            // read from a bitmap's stream for as long as the image lives.
            return new System.Drawing.Bitmap(new MemoryStream(File.ReadAllBytes(path)));
        }

        /// <summary>
        /// Scales an image into a new bitmap of the given size, and when dispose is true also frees
        /// the source; the caller owns the returned image.
        /// </summary>
        internal static System.Drawing.Image Resize(System.Drawing.Image image, int width, int height, bool dispose)
        {
            var result = new System.Drawing.Bitmap(image, width, height);
            // The source is freed only after the scaled copy exists, since the Bitmap constructor
            // reads from it.
            if (dispose)
                image.Dispose();
            return result;
        }
    }
}

namespace Records.Base
{
    /// <summary>
    /// Common base of the record classes; it keeps where a record sits in the input and how large
    /// it is.
    /// </summary>
    internal class RecordBase
    {
        private readonly long Offset;
        private readonly uint Type;
        private readonly string TypeAsString;
        private readonly long Size;
        /// <summary>
        /// Nullable and unset by the constructor, so a record starts without a UUID.
        /// </summary>
        private Guid? UUID;
        public RecordBase(long offset, uint type, long size)
        {
            this.Offset = offset;
            this.Type = type;
            this.Size = size;
            // Turns the four bytes of type into text using the host byte order and
            // Encoding.Default; for example 0x64636261 gives bytes 61 62 63 64 on a little-endian
            // host, which reads as "abcd" in an ASCII-compatible encoding.
            this.TypeAsString = Encoding.Default.GetString(BitConverter.GetBytes(type));
        }
    }
}

namespace Records.Versioned
{
    /// <summary>
    /// Adds a major and minor version pair to the base record fields.
    /// </summary>
    internal class VersionedRecord : Records.Base.RecordBase
    {
        public readonly uint Major;
        public readonly uint Minor;

        public VersionedRecord(long offset, uint type, long size, uint major, uint minor)
            : base(offset, type, size)
        {
            this.Major = major;
            this.Minor = minor;
        }
    }
}

namespace Records.Tagged
{
    /// <summary>
    /// A record with a kind, flags and a list of four-byte codes, each also kept in text form.
    /// </summary>
    internal class TaggedRecord : Records.Base.RecordBase
    {
        public readonly uint Kind;
        public readonly string KindTag;
        public readonly uint Flags;
        public readonly uint[] Codes;
        /// <summary>
        /// Parallel to Codes: Labels[i] is the text of Codes[i], decoded the same way as KindTag.
        /// </summary>
        public readonly string[] Labels;

        public TaggedRecord(long offset, uint type, long size, uint kind, uint flags, uint[] codes)
            : base(offset, type, size)
        {
            this.Kind = kind;
            this.KindTag = Encoding.Default.GetString(BitConverter.GetBytes(kind));
            this.Flags = flags;
            this.Codes = codes;
            List<string> labels = new List<string>();
            // An empty codes array gives an empty Labels array; a null one throws here.
            foreach (uint u in codes)
                labels.Add(Encoding.Default.GetString(BitConverter.GetBytes(u)));
            this.Labels = labels.ToArray();
        }
    }
}

namespace Records.Ranged
{
    /// <summary>
    /// A versioned record that also holds a start and end time.
    /// </summary>
    internal class DateRangeRecord : Records.Versioned.VersionedRecord
    {
        public readonly DateTime Start;
        public readonly DateTime End;

        public DateRangeRecord(
            long offset,
            uint type,
            long size,
            uint major,
            uint minor,
            DateTime start,
            DateTime end)
            : base(offset, type, size, major, minor)
        {
            this.Start = start;
            this.End = end;
        }
    }
}

namespace Io.Readers
{
    internal partial class BinaryFileReader : IDisposable
    {
        /// <summary>
        /// The stream stays open for the reader's whole life and is closed only in Dispose.
        /// </summary>
        private readonly FileStream File;
        private readonly BinaryReader Reader;
        /// <summary>
        /// Root holds no record of its own; it is the anchor that the records read from the file
        /// hang under.
        /// </summary>
        private readonly Trees.TreeNode<Records.Base.RecordBase> Root;
        private Trees.TreeNode<Records.Base.RecordBase> CurrentNode;
        private Trees.TreeNode<Records.Base.RecordBase> MovieNode;
        private Trees.TreeNode<Records.Base.RecordBase> MediaNode;
        private Trees.TreeNode<Records.Base.RecordBase> TrackNode;
        /// <summary>
        /// A fixed origin built in the constructor; any time counted from it starts at that point,
        /// whatever the field's name says.
        /// </summary>
        private readonly DateTime UnixOrigine;

        public BinaryFileReader(string filename)
        {
            // CurrentNode starts at Root, so the first records read are added directly under it.
            this.CurrentNode = this.Root = new Trees.TreeNode<Records.Base.RecordBase>(null);
            this.UnixOrigine = new DateTime(1904, 1, 1);
            this.File = System.IO.File.OpenRead(filename);
            this.Reader = new BinaryReader(this.File);
            // The whole file is read into the tree before the constructor returns; the stream must
            // be opened first, which is why this call comes last.
            this.ReadAllBoxes();
        }

        /// <summary>
        /// Disposes the reader before the file stream it wraps.
        /// </summary>
        public void Dispose()
        {
            this.Reader.Dispose();
            this.File.Dispose();
        }
    }
}

namespace Dialogs
{
    using System.Windows.Forms;

    /// <summary>
    /// Carries every setting of a message box, so a handler can show the message its own way.
    /// </summary>
    internal class MessageBoxArgs
    {
        public IWin32Window Owner;

        public string Text;
        public string Caption;
        public MessageBoxButtons Buttons;
        public MessageBoxIcon Icon;

        public MessageBoxArgs() { }
        public MessageBoxArgs(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Owner = owner;
            this.Text = text;
            this.Caption = caption;
            this.Buttons = buttons;
            this.Icon = icon;
        }
    }
}

namespace Events
{
    internal static partial class DisplayEvents
    {
        /// <summary>
        /// When set, this handler takes over showing dialogs from qvn, and its return value becomes
        /// the result.
        /// </summary>
        public static event App.Dialogs.Handlers.DialogHandler OnShow;

        /// <summary>
        /// Shows the error to the user: through the OnShow handler when one is set, else in a
        /// message box.
        /// </summary>
        internal static System.Windows.Forms.DialogResult qvn(System.Windows.Forms.IWin32Window parent, System.Exception ex)
        {
            // The caption is null and the exception's Message is the text; ex must not be null.
            global::Dialogs.MessageBoxArgs args = new global::Dialogs.MessageBoxArgs(parent, ex.Message, null, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            if (OnShow != null)
                return OnShow(args);
            // The fallback uses the same fields from args, so both paths show the same text,
            // buttons and icon.
            return System.Windows.Forms.MessageBox.Show(parent, args.Text, args.Caption, args.Buttons, args.Icon);
        }
    }
}

namespace Core
{
    internal static partial class CoreLibrary
    {
        /// <summary>
        /// The assembly that defines System.String.
        /// </summary>
        public static readonly System.Reflection.Assembly CoreAssembly = typeof(string).Assembly;
    }
}

namespace Ui.Text
{
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// A RichTextBox whose window class can be replaced by one from a library loaded at run time.
    /// </summary>
    public class ClassNameRichTextBox : RichTextBox
    {
        /// <summary>
        /// Each flag is a separate bit, so they can be OR-ed together.
        /// </summary>
        private const UInt32 SPF_FORCEFONTEXIST = 1,
                                   SPF_SETDEFFACE = 2,
                                   SPF_SETDEFFONT = 4,
                                   SPF_SETDEFLANGID = 8,
                                   SPF_NOFONTTODEV = 0x20000000,
                                   SPF_RETURNCOUNT = 0x80000000;
        /// <summary>
        /// The EM_ values are WM_USER offsets: for instance EM_SETCHARFORMAT is 0x400 + 68 = 1092
        /// and EM_GETSCROLLPOS is 0x400 + 221 = 1245.
        /// </summary>
        private const int WM_SETREDRAW = 11,
                          WM_USER = 0x400,
                          EM_SETCHARFORMAT = 1092,
                          EM_GETEVENTMASK = 1083,
                          EM_SETEVENTMASK = 1093,
                          EM_GETSCROLLPOS = 1245,
                          EM_SETSCROLLPOS = 1246,
                          SCF_SELECTION = 1;
        /// <summary>
        /// Hold a selection range, a scroll point and an event mask; they start at zero or empty.
        /// </summary>
        private bool _suspended;
        private int _selectionStart;
        private int _selectionLength;
        private Point _scrollPosition = Point.Empty;
        private IntPtr _eventMask = IntPtr.Zero;

        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string fileName);

        /// <summary>
        /// This overload passes a POINT by reference, as EM_GETSCROLLPOS and EM_SETSCROLLPOS take a
        /// pointer to one in lParam.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, ref Point lParam);

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Read by Windows Forms when the control's handle is created, so the class name chosen
        /// here applies from creation on.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Only when the library loads is the class name replaced; otherwise the base
                // RichTextBox class is kept.
                if (LoadLibrary((string)du.StringTable.EditLibraryName()) != IntPtr.Zero)
                    cp.ClassName = (string)du.StringTable.EditClassName();
                return cp;
            }
        }

        /// <summary>
        /// Mirrors the Win32 CHARFORMAT2 layout field by field, so the order and types must not
        /// change; Win32 expects Size to hold the struct's byte size.
        /// </summary>
        private struct CharFormat2
        {
            public int Size;
            public uint Mask;
            public uint Effects;
            public int Height;
            public int Offset;
            public int TextColor;
            public byte PitchAndFamily;
            public byte CharSet;
            /// <summary>
            /// Marshalled as a fixed array of 32 characters, the face name length Win32 allows.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public char[] FaceName;
            public short Weight;
            public short Spacing;
            public int Kerning;
            public int Style;
            public uint Cookie;
            public short LinkType;
            public short Extra;
            public byte Reserved1;
            public byte Reserved2;
            public byte Reserved3;
        }
    }
}

namespace Io.Writers
{
    /// <summary>
    /// Wraps a BinaryWriter over an in-memory buffer, with position, length, capacity and encoding
    /// fields.
    /// </summary>
    internal class BinaryWriterWrapper : IDisposable
    {
        private BinaryWriter Stream;
        private MemoryStream StreamBuffer;
        private int Position;
        private int Length;
        private int Capacity;
        private Encoding TextEncoding;

        public void Dispose()
        {
            // Once Stream is null, a second Dispose does nothing, so calling it twice is harmless.
            if (this.Stream != null) this.Stream.Close();
            this.Stream = null;
            this.StreamBuffer = null;
        }
    }
}

namespace Timecodes
{
    using ScriptPortal.Vegas;

    /// <summary>
    /// Exposes a start and a length as a timecode range, with a text label.
    /// </summary>
    internal sealed class TimecodeRegion : App.Timecodes.Ranges.ITimecodeRange
    {
        private Timecode AAFStart;
        private Timecode AAFLength;
        private string TimelineCreationDate;

        public Timecode Start { get { return AAFStart; } }
        /// <summary>
        /// Computed on each read as start plus length, so End follows any change to either field.
        /// </summary>
        public Timecode End { get { return AAFStart + AAFLength; } }
        public string Label { get { return TimelineCreationDate; } }
    }
}

namespace Trees
{
    /// <summary>
    /// A generic tree node holding one reference-type value, a parent link and a list of children.
    /// </summary>
    public class TreeNode<T> where T : class
    {
        private readonly T _data;
        private TreeNode<T> _parent;
        private readonly List<TreeNode<T>> _childrens;

        public T Value { get { return _data; } }
        public TreeNode<T> Parent { get { return _parent; } }
        public List<TreeNode<T>> Children { get { return _childrens; } }
        public bool IsRoot { get { return _parent == null; } }
        public bool IsLeaf { get { return _childrens.Count == 0; } }
        /// <summary>
        /// Walks up the parent chain on each call: a root is 0, its child 1, a grandchild 2, so the
        /// cost grows with depth.
        /// </summary>
        public int Depth { get { return this.IsRoot ? 0 : Parent.Depth + 1; } }

        public TreeNode(T data)
        {
            this._data = data;
            this._childrens = new List<TreeNode<T>>();
        }

        /// <summary>
        /// AddChild is how a child gets its parent link; a node added straight to Children keeps a
        /// null parent and reports IsRoot as true.
        /// </summary>
        public TreeNode<T> AddChild(T data)
        {
            // The object initializer sets the private parent field, which is allowed inside the
            // same class.
            TreeNode<T> child = new TreeNode<T>(data) { _parent = this };
            this.Children.Add(child);
            return child;
        }

        /// <summary>
        /// A node without a value, such as a reader's root, prints a text from the string table
        /// instead of throwing.
        /// </summary>
        public override string ToString()
        {
            if (this.Value == null) return (string)du.StringTable.NullText();
            return Value.ToString();
        }
    }
}

namespace Text
{
    static partial class TextHelpers
    {
        private static bool Remove_MultiThreaded_Instance;
        private static bool Remove_MultiThreaded_Index;
        private static Encoding NativeEncoding, UTF8Encoding, UTF16Encoding;

        /// <summary>
        /// One shared instance, seeded once when the class is first initialised.
        /// </summary>
        public static readonly Random Random = new Random(it.GuidConverter.NewSeed());
        private static readonly object Remove_MultiThreaded_Lock = new object();
        private static readonly Char[] RemoveEscapeBytes = new[] { '\r', '\n', '\t', '\u0439', '\u043E', '\u0429' };
        /// <summary>
        /// The ten decimal digit characters.
        /// </summary>
        private static readonly Char[] RemoveInvalidHexDigits = new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
        private static readonly Char[][] RemoveInvalidBase64Alphabets = new[] { new[] { '\u0000', ' ' }, new[] { '\u0E5B', '\u1E00' } };
    }
}

namespace Parsing
{
    /// <summary>
    /// Base for parsers that read a whole file in one pass when they are constructed.
    /// </summary>
    internal abstract class BinaryFileParser
    {
        private Int32 pos;
        private Int32 len;
        private Int32 buffer_len;
        private Int32 data_offset;
        private Int32 data_length;
        private Int32 data_count;
        private Int64 file_length;
        private Double file_version;
        private Byte[] buffer;
        protected abstract void ParseContent(BinaryReader reader, Boolean Compact);
        /// <summary>
        /// ParseContent runs inside the base constructor, before any derived constructor body, so
        /// an override can rely on field initializers but not on fields set in its own constructor.
        /// </summary>
        protected BinaryFileParser(String filePath, Boolean Compact)
        {
            // The reader and file close as soon as ParseContent returns or throws, so all reading
            // must finish inside that call.
            using (FileStream fs = File.OpenRead(filePath))
            using (BinaryReader reader = new BinaryReader(fs))
                this.ParseContent(reader, Compact);
        }
    }
}

namespace Xml.Overrides
{
    /// <summary>
    /// XML attribute overrides that also carry a project GUID.
    /// </summary>
    internal class GuidAttributeOverrides : System.Xml.Serialization.XmlAttributeOverrides
    {
        internal readonly Guid ProjectGuid;
        public GuidAttributeOverrides(Guid projectGuid)
        {
            this.ProjectGuid = projectGuid;
        }
    }
}

namespace Xml
{
    static partial class XmlHelper
    {
        private static Exception _ex;
        /// <summary>
        /// An array holding one empty qualified name; passing it to XmlSerializer.Serialize stops
        /// the default xsi and xsd namespace declarations from being written.
        /// </summary>
        public static readonly System.Xml.Serialization.XmlSerializerNamespaces EmptyNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces(new[] { new System.Xml.XmlQualifiedName(string.Empty) });
        /// <summary>
        /// Keyed by type and shared by all callers of XmlHelper.
        /// </summary>
        private static readonly Dictionary<Type, System.Reflection.MethodInfo> Methods = new Dictionary<Type, System.Reflection.MethodInfo>();
        public static bool CacheEnabled = true;
        /// <summary>
        /// A nested class, so the compiled regex is built no later than the first use of Pattern
        /// and apart from XmlHelper's own fields; Compiled makes building slower and matching
        /// faster.
        /// </summary>
        private static class RegexCache
        {
            internal static readonly System.Text.RegularExpressions.Regex Pattern = new System.Text.RegularExpressions.Regex((string)du.StringTable.XmlPattern(), System.Text.RegularExpressions.RegexOptions.Compiled);
        }
    }
}

namespace Reflection
{
    using System.Xml.Serialization;

    static partial class TypeCache
    {
        public static bool Verbose;
        public static string Prefix;
        public static string Suffix;
        private static readonly object _synch = new object();
        /// <summary>
        /// Both nested caches start with room for 16 entries and grow as needed.
        /// </summary>
        private static class TypeDictionaryCache
        {
            public static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>(16);
        }
        private static class SerializerCache
        {
            public static readonly Dictionary<string, XmlSerializer> Serializers = new Dictionary<string, XmlSerializer>(16);
        }
    }
}

namespace Markers
{
    /// <summary>
    /// At most one per class or method, and it is inherited by derived classes and overrides.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    sealed class MarkerAttribute : Attribute { }
}

namespace Helpers.Xml
{
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Microsoft.Win32;

    /// <summary>
    /// A string that serializes as plain text when valid XML, and otherwise as base64 between two
    /// markers.
    /// </summary>
    public class ValidXmlString : IXmlSerializable
    {
        private const String XmlBase64Suffix = "_%B64%_";
        private String _value;
        public ValidXmlString() { }
        public ValidXmlString(String value) { this._value = value; }
        public String Value { get { return this.ToString(); } set { this._value = value; } }
        public override String ToString() { return this._value ?? ""; }
        public static String ToPlainString(ValidXmlString x) { return x.ToString(); }
        public static ValidXmlString FromPlainString(String s) { return new ValidXmlString(s); }
        XmlSchema IXmlSerializable.GetSchema() { return null; }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            // A value is read back as base64 only when the marker is at both ends.
            String s = reader.ReadElementContentAsString();
            if (s != null)
            {
                if (s.StartsWith(XmlBase64Suffix) && s.EndsWith(XmlBase64Suffix))
                {
                    // Strips both markers: for "_%B64%_abc_%B64%_", 17 characters long, this is
                    // Substring(7, 17 - 14) = "abc".
                    s = s.Substring(XmlBase64Suffix.Length, s.Length - XmlBase64Suffix.Length * 2);
                    this._value = ado.StringHelper.FromBase64(s);
                }
                else this._value = s;
            }
            else this._value = "";
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            // A null value is written as an empty element, so after a round trip it reads back as
            // an empty string.
            if (this._value != null)
            {
                // Values for which IsValidXmlString returns false are written as marker + base64 +
                // marker. All others are written as plain text. ReadXml reverses this by checking
                // for the marker on both ends.
                String valueString = !global::Xml.XmlHelper.IsValidXmlString(this._value) ? XmlBase64Suffix + ado.StringHelper.ToBase64String(this._value) + XmlBase64Suffix : this._value;
                writer.WriteString(valueString);
            }
            else writer.WriteString("");
        }
    }

    /// <summary>
    /// One registry value as XML attributes, with its data always stored as text.
    /// </summary>
    public class XmlRegistryValue
    {
        [DefaultValue(null), XmlAttribute]
        public String Name;
        [XmlAttribute]
        public RegistryValueKind Kind;
        [XmlAttribute, DefaultValue(null)]
        public String Data;

        /// <summary>
        /// Converts Data to and from a typed value according to Kind, so Kind must be set first.
        /// </summary>
        [XmlIgnore]
        public Object TypedValue
        {
            get
            {
                switch (this.Kind)
                {
                    // "42" gives 42; a null Data gives 0, as Convert.ToInt32 returns for a null
                    // string.
                    case RegistryValueKind.DWord: return Convert.ToInt32(this.Data);
                    case RegistryValueKind.Binary:
                            return ado.StringHelper.ToBytes(this.Data);
                    case RegistryValueKind.QWord: return Convert.ToInt64(this.Data);
                    case RegistryValueKind.String:
                    case RegistryValueKind.ExpandString: return this.Data;
                    case RegistryValueKind.MultiString: return this.Data;
                    case RegistryValueKind.None:
                    default: return null;
                }
            }
            set
            {
                switch (this.Kind)
                {
                    // The value must be a boxed Int32; unboxing any other type throws
                    // InvalidCastException.
                    case RegistryValueKind.DWord: this.Data = Convert.ToString((Int32)value); break;
                    case RegistryValueKind.Binary:
                            this.Data = ado.StringHelper.FromBytes((Byte[])value); break;
                    case RegistryValueKind.QWord: this.Data = Convert.ToString((Int64)value); break;
                    case RegistryValueKind.String:
                    case RegistryValueKind.ExpandString: this.Data = (String)value; break;
                    case RegistryValueKind.MultiString: this.Data = (String)value; break;
                    case RegistryValueKind.None:
                    default: this.Data = null; break;
                }
            }
        }
    }

    /// <summary>
    /// A registry key path and its values.
    /// </summary>
    public class XmlRegistryKey
    {
        [XmlAttribute]
        public String Path;
        /// <summary>
        /// XmlSerializer reads this Specified property, so a key with no values writes no Value
        /// elements.
        /// </summary>
        [XmlIgnore]
        public Boolean ValuesSpecified { get { return this.Values != null && this.Values.Count > 0; } }
        [XmlElement("Value")]
        public List<XmlRegistryValue> Values = new List<XmlRegistryValue>();
    }

    /// <summary>
    /// A list of registry keys with their values, saved and loaded as XML.
    /// </summary>
    [XmlRoot("Registry")]
    public class XmlRegistry
    {
        /// <summary>
        /// Same pattern as ValuesSpecified: an empty list writes no Key elements.
        /// </summary>
        [XmlIgnore]
        public Boolean KeysSpecified { get { return this.Keys != null && this.Keys.Count > 0; } }

        public static XmlRegistry LoadFromFile(String path)
        {
            return global::Xml.XmlHelper.FromXmlFile<XmlRegistry>(path);
        }
        public static XmlRegistry LoadFromString(String xml)
        {
            return global::Xml.XmlHelper.FromXmlText<XmlRegistry>(xml);
        }
        public Boolean SaveToFile(String path)
        {
            return global::Xml.XmlHelper.WriteToXmlFile(this, path);
        }
        /// <summary>
        /// Writes every captured value back, key by key in list order, opening each key for
        /// writing.
        /// </summary>
        public void ApplyToRegistry()
        {
            // A key whose helper is not valid is skipped without error, and each helper is
            // disposed before the next key.
            foreach (XmlRegistryKey k in Keys)
                using (js.RegistryHelper key = new js.RegistryHelper(k.Path, App.Hardware.Buses.BusKind.Write))
                    if (key.IsValid)
                        foreach (XmlRegistryValue v in k.Values)
                            key.WriteValue(v.Name, v.TypedValue, v.Kind);
        }
        /// <summary>
        /// Captures a key and, if asked, all its subkeys depth first: for A with subkeys B and C,
        /// where B has D, Keys gets A, B, D, C.
        /// </summary>
        internal void CaptureKeyTree(js.RegistryHelper reg, Boolean Recursively)
        {
            this.CaptureKey(reg);
            // Each subkey is opened for reading and disposed once its whole subtree has been
            // captured.
            if (Recursively)
                foreach (String nameSuffix in reg.GetSubKeyNames())
                    using (js.RegistryHelper subkey = new js.RegistryHelper(reg, nameSuffix, App.Hardware.Buses.BusKind.Read))
                        this.CaptureKeyTree(subkey, true);
        }
        internal void CaptureKey(js.RegistryHelper key)
        {
            this.CaptureValues(key, key.GetValueNames());
        }
        /// <summary>
        /// Adds one key entry per call, even when names is empty, after any entries already in
        /// Keys.
        /// </summary>
        internal void CaptureValues(js.RegistryHelper key, params String[] names)
        {
            XmlRegistryKey regKey = new XmlRegistryKey() { Path = key.FullPath };
            foreach (String name in names)
            {
                // Object initializer assignments run in order, so Kind is set before TypedValue,
                // whose setter switches on Kind.
                XmlRegistryValue value = new XmlRegistryValue() { Name = name, Kind = key.GetValueKind(name), TypedValue = key.ReadValue(name) };
                regKey.Values.Add(value);
            }
            this.Keys.Add(regKey);
        }
        [XmlElement("Key")]
        public List<XmlRegistryKey> Keys = new List<XmlRegistryKey>();
    }
}

namespace Xml.Documents
{
    internal partial class XmlDocumentHolder
    {
        private readonly System.Xml.XmlDocument Document;
        private String Path;
        private System.Xml.XmlElement Root;
        /// <summary>
        /// All public constructors start here so every document shares the same settings.
        /// </summary>
        private XmlDocumentHolder()
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, external resources that the document refers to are not fetched
            // while it loads.
            doc.XmlResolver = null;
            this.Document = doc;
        }
        public XmlDocumentHolder(Byte[] buffer) : this()
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                ms.Flush();
                // The buffer is read from its start.
                ms.Position = 0;
                this.Document.Load(ms);
            }
            this.CtorEnd();
        }

        /// <summary>
        /// Loads from a string in one of three ways, chosen by its content, then runs CtorEnd.
        /// </summary>
        public XmlDocumentHolder(string xml) : this()
        {
            // Only text with a UTF-8 encoding declaration, plain or entity-escaped, is treated as
            // content; any other string is taken as a file path.
            if (xml.Contains("encoding=&quot;UTF-8&quot;") || xml.Contains("encoding=\"UTF-8\""))
            {
                // Without the marker from the string table, the whole string is decoded from
                // base64 and the bytes are parsed; with it, the string is parsed as XML text.
                if (!ado.StringHelper.Matches(xml, (string)du.StringTable.XmlMarker(), Helpers.StringCompareMode.Contains, true))
                {
                    using (MemoryStream stream = new MemoryStream(ado.StringHelper.Base64ToBytes(xml)))
                    {
                        stream.Flush();
                        stream.Position = 0;
                        this.Document.Load(stream);
                    }
                }
                else this.Document.LoadXml(xml);
            }
            else
            {
                // The path is kept only on this branch; the other branches leave Path null.
                this.Path = xml;
                this.Document.Load(Path);
            }
            this.CtorEnd();
        }

        /// <summary>
        /// Builds an empty document: an optional declaration, then one root element; encoding only
        /// changes the text of the declaration.
        /// </summary>
        public XmlDocumentHolder(String RootName, Boolean AppendDeclaration, String encoding = "utf-8") : this()
        {
            if (AppendDeclaration)
                this.Document.AppendChild(this.Document.CreateXmlDeclaration("1.0", encoding, null));
            this.Document.AppendChild(this.Document.CreateElement(RootName));
            this.CtorEnd();
        }
    }
}

namespace Web
{
    using System.Collections.Specialized;
    using System.Net;

    internal partial class HttpRequest
    {
        /// <summary>
        /// Defaults: empty URL, no parameters, GET, exceptions on protocol errors, empty headers.
        /// </summary>
        public HttpRequest()
        {
            this.Url = String.Empty;
            this.Params = new NameValueCollection();
            this.Type = HttpMethodKind.Get;
            this.RaiseExceptionOnProtocolErrors = true;
            this.Headers = new WebHeaderCollection();
        }

        public HttpRequest(String url)
            : this()
        {
            this.Url = url;
        }

        /// <summary>
        /// Chains through the URL constructor, then replaces the empty parameter list with data
        /// itself rather than a copy.
        /// </summary>
        public HttpRequest(String url, NameValueCollection data)
            : this(url)
        {
            this.Params = data;
        }

        public String Url { get; set; }
        public NameValueCollection Params { get; set; }
        public HttpMethodKind Type { get; set; }
        public Boolean RaiseExceptionOnProtocolErrors { get; set; }
        public WebExceptionStatus SubmitStatus { get; private set; }
        public HttpStatusCode HttpStatusCode { get; private set; }
        public String HttpStatusCodeDescription { get; private set; }
        public Byte[] Response { get; private set; }
        public WebHeaderCollection Headers { get; private set; }

        public override string ToString()
        {
            return ToStringEx();
        }

        /// <summary>
        /// Builds the URL with an encoded query; every parameter is appended in index order through
        /// EncodeHttpParam.
        /// </summary>
        private String ToStringEx()
        {
            StringBuilder sb = new StringBuilder();
            for (Int32 i = 0; i < this.Params.Count; i++)
                EncodeHttpParam(ref sb, this.Params.GetKey(i), this.Params[i]);
            // The "?" is always added, so a request with no parameters prints as its URL followed
            // by "?".
            return String.Concat(Url, "?", sb);
        }

        /// <summary>
        /// Explicit values, so each method keeps the same number.
        /// </summary>
        public enum HttpMethodKind
        {
            Get = 0,
            Post = 1,
            Put = 2,
        }
    }
}

namespace Files
{
    /// <summary>
    /// Wraps a file or directory entry; the first constructor also passes a hash to the base class.
    /// </summary>
    internal class FileSystemEntry : wy.ArgsBase
    {
        public readonly FileSystemInfo Info;

        public FileSystemEntry(FileSystemInfo info, Object hash)
            : base(hash)
        {
            this.Info = info;
        }
        public FileSystemEntry(FileSystemInfo info)
        {
            this.Info = info;
        }
    }
}

namespace Ranges
{
    /// <summary>
    /// A labelled span of offsets; nothing here ties EndOffset to StartOffset.
    /// </summary>
    internal class LabeledRange
    {
        public String Label;
        public String Description;
        public Int64 StartOffset;
        public Int64 EndOffset;
    }
}

namespace Pairs
{
    /// <summary>
    /// A plain key and value pair of strings.
    /// </summary>
    internal class NameValueEntry
    {
        public String Key;
        public String Value;
    }
}
