using Brivevia.LooksInterfaces;
using Xunit;

public class LooksInterfacesTests
{
    [Fact]
    public void LookTakesPlugInsInCallOrder()
    {
        var look = new Look(7, "Warm", null);
        look.AddPlugin(true, "ofx.a", "A", "p1");
        look.AddPlugin(false, "b", null, "p2");
        Assert.Equal(2, look.PlugIns.Count);
        Assert.Equal("b", look.PlugIns[1].ToString());
    }
}
