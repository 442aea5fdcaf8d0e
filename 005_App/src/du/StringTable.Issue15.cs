namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the FX tools: block 1027174..1029222.
    /// </summary>
    internal sealed partial class StringTable
    {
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
