using System.IO;
using System.Xml.Serialization;
using Brivevia;
using cp;
using Projects;
using ScriptPortal.Vegas;
using Streams;
using VegasAPI;
using Xunit;

public class VegasApiTests
{
    [Fact]
    public void SavedLookIsAppliedToANewEffect()
    {
        var vegas = new Vegas();
        var plugIn = new PlugInNode("Glow", "ofx.glow", true);
        plugIn.Parameters.Add(new OFXDoubleParameter("Amount", 0.2));
        plugIn.Parameters.Add(new OFXChoiceParameter("Mode", "Soft", "Hard"));
        plugIn.Parameters.Add(new OFXRGBAParameter("Tint", new OFXColor(0, 0, 0, 1)));
        vegas.VideoFX.Add(plugIn);
        EffectFinder.Vegas = vegas;

        var source = new Effects();
        source.AddEffect(plugIn).Bypass = true;
        OFXEffect fx = source.AddEffect(plugIn).OFXEffect;
        var amount = (OFXDoubleParameter)fx["Amount"];
        amount.SetValueAtTime(Timecode.FromSeconds(1), 0.9);
        amount.Keyframes[0].Interpolation = OFXInterpolationType.Bezier;
        amount.Keyframes[0].NextControlPoint = new OFXControlPoint(Timecode.FromSeconds(1.5), 1);
        amount.Keyframes[0].PrevControlPoint = new OFXControlPoint(Timecode.FromSeconds(0.5), 0.5);
        var mode = (OFXChoiceParameter)fx["Mode"];
        mode.Value = mode.Choices[1];
        ((OFXRGBAParameter)fx["Tint"]).Value = new OFXColor(1, 0.5, 0.25, 0.75);

        // A custom look keeps its package as XML.
        var serializer = new XmlSerializer(typeof(CustomLook));
        var xml = new StringWriter();
        serializer.Serialize(xml, new CustomLook { Name = "Warm", Package = new OfxPackage(source) });
        var look = (CustomLook)serializer.Deserialize(new StringReader(xml.ToString()));

        var target = new Effects();
        look.Package.ApplyToEffects(target, true);

        OFXEffect applied = Assert.Single(target).OFXEffect;
        OFXDoubleKeyframe key = Assert.Single(((OFXDoubleParameter)applied["Amount"]).Keyframes);
        Assert.Equal(Timecode.FromSeconds(1), key.Time);
        Assert.Equal(0.9, key.Value);
        Assert.Equal(OFXInterpolationType.Bezier, key.Interpolation);
        Assert.Equal(0.5, key.PrevControlPoint.Value);
        Assert.Equal(1, ((OFXChoiceParameter)applied["Mode"]).Value.Index);
        Assert.Equal(0.75, ((OFXRGBAParameter)applied["Tint"]).Value.A);
    }

    [Fact]
    public void ProjectFileIsReadAndWritten()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, "<Project Name=\"First\"><Media Path=\"a.mp4\"/></Project>");
        var descriptor = new ProjectDescriptor(path, true);
        File.Delete(path);
        descriptor.Document.DocumentElement.SetAttribute("Name", "Second");

        var stream = new MemoryStream();
        descriptor.Save(stream);
        stream.Position = 0;
        var again = new ProjectDescriptor(stream, false, true);
        Assert.Equal("Second", again.Document.DocumentElement.GetAttribute("Name"));
        Assert.True(stream.CanRead);
        Assert.NotEqual(ProjectDescriptor.ProjectTypeGuid, ProjectDescriptor.AudioProxyGuid);
    }
}
