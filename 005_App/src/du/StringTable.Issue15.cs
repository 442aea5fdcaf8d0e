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

        internal static string EventRangeTimeKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028422, 16);
        }

        internal static string EventRangeOptionKey1()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028438, 16);
        }

        internal static string EventRangeOptionKey2()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028454, 16);
        }

        internal static string EventRangeOptionKey3()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028470, 16);
        }

        internal static string EventRangeOptionKey4()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028486, 16);
        }

        internal static string EventRangeOptionKey5()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028502, 16);
        }

        internal static string RulerName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028518, 16);
        }

        internal static string RulerId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028534, 16);
        }

        internal static string EventRangeName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028550, 16);
        }

        internal static string EventRangeId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028566, 16);
        }
    

        internal static string acds()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028582, 16);
        }

        internal static string aced()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028598, 16);
        }

        internal static string acea()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028614, 16);
        }

        internal static string acec()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028630, 16);
        }

        internal static string MotionTrack()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1028646, 16);
        }
    }
}
