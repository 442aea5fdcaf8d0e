using System;
using System.Text;
using Brivevia;
using Microsoft.Win32;
using Xml;
using Xunit;

[Collection("Options in the registry")]
public class OptionsTests
{
    [Fact]
    public void OptionsRoundTripThroughRegistryKeepOtherAddInsRaw()
    {
        string key = @"Software\Brivevia.Tests\" + Guid.NewGuid().ToString("N");
        try
        {
            string stored = "<Brivevia>\n <Other a=\"1\"><x>kept</x></Other>\n <Miscellaneous>\n  <Foo ParamType=\"Int32\">5</Foo>\n  <Mode ParamType=\"Enum\">Float</Mode>\n </Miscellaneous>\n</Brivevia>";
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(key))
                k.SetValue("Brivevia", Encoding.UTF8.GetBytes(stored), RegistryValueKind.Binary);

            BriveviaOptions options = XmlHelper.ReadRegistryValue<BriveviaOptions>(key);
            MiscellaneousParams misc = options.GetOptions<MiscellaneousParams>(null);
            Assert.Equal(5, misc.Get("Foo", 0));
            Assert.Equal(MiscellaneousParamType.Float, misc.Get("Mode", MiscellaneousParamType.Boolean));
            misc.Set("Bar", true);
            XmlHelper.WriteToRegistry(options, key);

            BriveviaOptions again = XmlHelper.ReadRegistryValue<BriveviaOptions>(key);
            Assert.True(again.GetOptions<MiscellaneousParams>(null).Get("Bar", false));
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                Assert.Contains("<x>kept</x>", Encoding.UTF8.GetString((byte[])k.GetValue("Brivevia")));
        }
        finally
        {
            Registry.CurrentUser.DeleteSubKeyTree(key, false);
        }
    }

    [Fact]
    public void MissingOptionsGiveDefaultsAndNoStream()
    {
        BriveviaOptions options = XmlHelper.ReadRegistryValue<BriveviaOptions>(@"Software\Brivevia.Tests\" + Guid.NewGuid().ToString("N"));
        Assert.Null(XmlHelper.OptionsStream);
        MiscellaneousParams misc = options.GetOptions<MiscellaneousParams>(null);
        misc.Set("Name", "text");
        // A value of another type than asked for gives the default instead of throwing.
        Assert.Equal(3, misc.Get("Name", 3));
        Assert.Same(misc, options.GetOptions<MiscellaneousParams>(null));
    }
}
