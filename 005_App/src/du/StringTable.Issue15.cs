namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the FX tools: block 1027174..1029222.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string Guid01Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027174, 72);
        }

        internal static string Guid02Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027246, 72);
        }

        internal static string Guid03Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027318, 72);
        }

        internal static string Guid04Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027390, 72);
        }

        internal static string Guid05Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027462, 72);
        }

        internal static string Guid06Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027534, 72);
        }

        internal static string Guid07Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027606, 72);
        }

        internal static string Guid08Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027678, 72);
        }

        internal static string Guid09Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027750, 72);
        }

        internal static string Guid10Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027822, 72);
        }

        internal static string Guid11Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027894, 72);
        }

        internal static string Guid12Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027966, 72);
        }

        internal static string Guid13Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028038, 72);
        }

        internal static string Guid14Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028110, 72);
        }

        internal static string Guid15Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028182, 72);
        }

        internal static string Guid16Text()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028254, 72);
        }

        internal static string FxModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028326, 16);
        }

        internal static string FxModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028342, 16);
        }

        internal static string FxModuleMessage()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028358, 16);
        }

        internal static string FxModuleTaskName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028374, 16);
        }

        internal static string RefreshEnvelopesName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028390, 16);
        }

        internal static string RefreshEnvelopesId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028406, 16);
        }
    }
}
