namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the FX tool panels: the upper half of block 1027174..1029222 left after
    /// StringTable.FxTools.cs, 1028902..1029222.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string aexc()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028902, 72);
        }

        internal static string aexd()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028974, 72);
        }

        internal static string aedg()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029046, 72);
        }

        internal static string EasingId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029118, 16);
        }

        internal static string MovementId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029134, 16);
        }

        internal static string ResizeId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029150, 16);
        }

        internal static string BlurId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029166, 16);
        }

        internal static string EasingName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029182, 2);
        }

        internal static string MovementName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029184, 2);
        }

        internal static string ResizeName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029186, 2);
        }

        internal static string BlurName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029188, 2);
        }

        internal static string FixedFeatureName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029190, 2);
        }

        internal static string FixedFeatureId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029192, 2);
        }

        internal static string adqm()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029194, 2);
        }

        internal static string adqn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029196, 2);
        }

        internal static string aewj()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029198, 2);
        }

        internal static string aewk()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029200, 2);
        }

        internal static string aewl()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029202, 2);
        }

        internal static string aewm()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029204, 2);
        }

        internal static string aewn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029206, 2);
        }

        internal static string aewo()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029208, 2);
        }

        internal static string aewp()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029210, 2);
        }

        internal static string aewq()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029212, 2);
        }

        internal static string TagCountFormat()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029214, 2);
        }

        internal static string aexn()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029216, 2);
        }

        internal static string FXLibraryName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029218, 2);
        }

        internal static string FXLibraryId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1029220, 2);
        }
    }
}
