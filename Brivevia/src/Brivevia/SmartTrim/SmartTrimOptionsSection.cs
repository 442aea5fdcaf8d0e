/*
 * Defines the XML-serialized smart trim options and the command line presets stored inside them.
 * Each option field names its default in a DefaultValue attribute, the constructor assigns the
 * non-zero ones, and HasCustomSettings compares every field against the same values.
 * CommandLinePreset uses its Value as the hint and supplies a comparer that treats two presets as
 * equal when their values match.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using aeq;
using afc;
using Comparers;
using ado;
using Brivevia.AddIns;
using Brivevia.Helpers;

namespace Brivevia.SmartTrim
{
  public class CommandLinePreset : SettingsPresetBase
  {
    [XmlAttribute]
    [DefaultValue(null)]
    public string Value;

    [XmlIgnore]
    public override string Hint
    {
      get
      {
        // Value doubles as the hint; XmlIgnore keeps the hint out of the XML, since Value is
        // already written as an attribute.
        return Value;
      }
    }
    
    internal static ComparerBase CreateComparer()
    {
      return new ComparerFactory<CommandLinePreset>(ValuesEqual);
    }

    /// <summary>
    /// The same reference, two nulls included, counts as equal and a single null does not;
    /// otherwise StringHelper.AreEqual decides on the Value strings.
    /// </summary>
    private static bool ValuesEqual(CommandLinePreset left, CommandLinePreset right)
    {
      if (((object)left) == ((object)right))
      {
        return true;
      }
      if (left == null || right == null)
      {
        return false;
      }
      return StringHelper.AreEqual(left.Value, right.Value);
    }
  }

  [XmlRoot("SmartTrim")]
  public class SmartTrimOptions : AddInOptions
  {

    [DefaultValue(TrimOutput.ProjectSubfolder)]
    public TrimOutput Output;

    [DefaultValue("SmartTrim")]
    public string SubfolderName;

    [DefaultValue(null)]
    public string Folder;

    [DefaultValue(false)]
    public bool FilenameTag;

    [DefaultValue("_trimmed")]
    public string FilenameTagName;

    [DefaultValue(false)]
    public bool FilenameTagPrepend;

    [DefaultValue(false)]
    public bool PreserveAllMediaStreams;

    [DefaultValue(false)]
    public bool DeleteAudio;

    [DefaultValue(false)]
    public bool Concatenate;

    [DefaultValue(ConcatenateType.SameInput)]
    public ConcatenateType ConcatenateType;

    [DefaultValue(false)]
    public bool Skip;

    [DefaultValue(80)]
    public int UsagePercent;

    [DefaultValue(false)]
    public bool CustomCommandLine;

    [DefaultValue(null)]
    public string CommandLine;

    [DefaultValue(false)]
    public bool AddHeadFrames;

    [DefaultValue(1)]
    public int HeadFrames;

    [DefaultValue(false)]
    public bool AddTailFrames;

    [DefaultValue(1)]
    public int TailFrames;

    [DefaultValue("Smart Trim")]
    public string MediaBinName;

    [DefaultValue(SmartTrimPostAction.DoNothing)]
    public SmartTrimPostAction AfterRender;

    [DefaultValue(false)]
    public bool ReplaceTakes;

    [XmlArray]
    [XmlArrayItem("Preset")]
    public List<CommandLinePreset> Presets;

    /// <summary>
    /// XmlSerializer writes Presets only when this is true, so an empty list is left out of the
    /// XML.
    /// </summary>
    [XmlIgnore]
    public bool PresetsSpecified
    {
      get
      {
        return Presets != null && Presets.Count > 0;
      }
    }

    /// <summary>
    /// XmlSerializer skips fields equal to their DefaultValue when writing and does not apply
    /// DefaultValue when reading. These assignments must therefore match the attributes, or values
    /// left out of the XML would read back wrong.
    /// </summary>
    public SmartTrimOptions()
    {
      SubfolderName = "SmartTrim";
      FilenameTagName = "_trimmed";
      UsagePercent = 80;
      HeadFrames = 1;
      TailFrames = 1;
      MediaBinName = "Smart Trim";
      Presets = new List<CommandLinePreset>();
    }

    /// <summary>
    /// Each literal repeats a DefaultValue. A changed default must be changed in the attribute, the
    /// constructor and here together.
    /// </summary>
    protected internal override bool HasCustomSettings()
    {
      return Output != TrimOutput.ProjectSubfolder || Folder != null || PreserveAllMediaStreams || DeleteAudio || Concatenate || Skip || UsagePercent != 80 || CustomCommandLine || CommandLine != null || AddHeadFrames || AddTailFrames || HeadFrames != 1 || TailFrames != 1 || PresetsSpecified || ConcatenateType != ConcatenateType.SameInput || ReplaceTakes || AfterRender != SmartTrimPostAction.DoNothing || FilenameTag || FilenameTagPrepend || FilenameTagName != "_trimmed" || SubfolderName != "SmartTrim" || MediaBinName != "Smart Trim";
    }
  }
}
