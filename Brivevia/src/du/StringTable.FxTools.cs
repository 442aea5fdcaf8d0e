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
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027174, 16);
        }

        internal static string aced()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027190, 16);
        }

        internal static string acea()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027206, 16);
        }

        internal static string acec()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027222, 16);
        }

        internal static string MotionTrack()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027238, 16);
        }
    

        internal static string CurveTypeKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027254, 16);
        }

        internal static string CurveTimeKey1()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027270, 16);
        }

        internal static string CurveTimeKey2()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027286, 16);
        }

        internal static string CurveTimeKey3()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027302, 16);
        }

        internal static string CurveTimeKey4()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027318, 16);
        }

        internal static string CurveTimeKey5()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027334, 16);
        }

        internal static string CurveTimeKey6()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027350, 16);
        }

        internal static string CurveCheckKey()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027366, 16);
        }
    

        internal static string MediaFxName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027382, 16);
        }

        internal static string MediaFxId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027398, 16);
        }

        internal static string CurveName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027414, 16);
        }

        internal static string CurveId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027430, 16);
        }

        internal static string StabilizerName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027446, 16);
        }

        internal static string StabilizerId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027462, 16);
        }

        internal static string TimecodePresetName()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027478, 16);
        }

        internal static string TimecodePresetId()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027494, 16);
        }
    

        internal static string MotionTrackOption()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027510, 16);
        }

        internal static string MultipleMotionTracksOption()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027526, 16);
        }

        internal static string EffectParameterSeparator()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027542, 16);
        }

        internal static string GeneratedMedia()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027558, 16);
        }

        internal static string MediaFile()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027574, 16);
        }

        internal static string VideoTrack()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027590, 16);
        }
    

        internal static string StabilizerDefaultLabel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027606, 16);
        }

        internal static string StabilizerLegacySuffix()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027622, 16);
        }

        internal static string StabilizerLegacyLabel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027638, 16);
        }

        internal static string Stabilizer360Label()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027654, 16);
        }

        internal static string MercalliLabel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027670, 16);
        }

        internal static string BccStabilizerLabel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027686, 16);
        }

        internal static string NewBlueStabilizerLabel()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027702, 16);
        }

        internal static string StabilizerWindowClass()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027718, 16);
        }

        internal static string StabilizerButtonClass()
        {
            return ((Encoding) ycc).GetString((byte[]) ycb, 1027734, 16);
        }
    }
}
