namespace du
{
    using System.Text;

    /// <summary>
    /// Texts of the pan/crop tools window, each reading its own slice of block
    /// 1025126..1027173.
    /// </summary>
    internal sealed partial class StringTable
    {
        internal static string CoreModuleTitle()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025126, 16);
        }

        internal static string CoreModuleName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025142, 16);
        }

        internal static string ResourceText01()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025158, 16);
        }

        internal static string ResourceText02Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025174, 16);
        }

        internal static string ResourceText02Legacy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025190, 16);
        }

        internal static string ResourceText02Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025206, 16);
        }

        internal static string ResourceText03Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025222, 16);
        }

        internal static string ResourceText03Legacy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025238, 16);
        }

        internal static string ResourceText03Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025254, 16);
        }

        internal static string ResourceText04Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025270, 16);
        }

        internal static string ResourceText04Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025286, 16);
        }

        internal static string ResourceText05Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025302, 16);
        }

        internal static string ResourceText05Legacy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025318, 16);
        }

        internal static string ResourceText05Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025334, 16);
        }

        internal static string ResourceText06Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025350, 16);
        }

        internal static string ResourceText06Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025366, 16);
        }

        internal static string ResourceText07Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025382, 16);
        }

        internal static string ResourceText07Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025398, 16);
        }

        internal static string ResourceText08Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025414, 16);
        }

        internal static string ResourceText08Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025430, 16);
        }

        internal static string ResourceText09()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025446, 16);
        }

        internal static string ResourceText10()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025462, 16);
        }

        internal static string ResourceText11()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025478, 16);
        }

        internal static string ResourceText12()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025494, 16);
        }

        internal static string ResourceText13()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025510, 16);
        }

        internal static string ResourceText14()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025526, 16);
        }

        internal static string ResourceText15()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025542, 16);
        }

        internal static string ResourceText16Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025558, 16);
        }

        internal static string ResourceText16Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025574, 16);
        }

        internal static string ResourceText17()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025590, 16);
        }

        internal static string ResourceText18()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025606, 16);
        }

        internal static string ResourceText19Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025622, 16);
        }

        internal static string ResourceText19Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025638, 16);
        }

        internal static string ResourceText20Latest()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025654, 16);
        }

        internal static string ResourceText20Legacy()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025670, 16);
        }

        internal static string ResourceText20Mid()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025686, 16);
        }

        internal static object GetDefault()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1025702, 16);
        }
    }
}
