/*
 * XML-serialized options for the DVD export, stored under an InstantDVD element. HasCustomSettings
 * reports whether any field differs from the value named by its DefaultValue attribute.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.DVD
{
  [XmlRoot("InstantDVD")]
  public class InstantDVDOptions : AddInOptions
  {
    [DefaultValue(null)]
    public string OutputFolder;

    [DefaultValue(OutputType.ISO)]
    public OutputType OutputType;

    [DefaultValue(DVDFormat.NTSCWidescreen)]
    public DVDFormat Format;

    [DefaultValue(false)]
    public bool BurnDisk;

    [DefaultValue(null)]
    public string ImgBurn;

    [DefaultValue(false)]
    public bool KeepWorkingDir;

    /// <summary>
    /// Each literal here must match the DefaultValue attribute of its field.
    /// </summary>
    protected internal override bool HasCustomSettings()
    {
      return OutputFolder != null || OutputType != OutputType.ISO || Format != DVDFormat.NTSCWidescreen || BurnDisk || ImgBurn != null || KeepWorkingDir;
    }
  }
}
