using System;
using System.Drawing;
using System.Linq;
using Brivevia.LooksInterfaces;
using Xunit;

public class LookPackTests
{
    // Each look pack is its own assembly; its collection is found by type, built, and its looks
    // looked up by identity (collection id and name).
    [Theory]
    [InlineData("Resources2.LooksCatalog, Brivevia.Resources2", 4, 20)]
    [InlineData("App.DefaultLookCollection, Brivevia.App2", 0, 10)]
    [InlineData("Looks.LookPresets, Brivevia.Looks", 5, 20)]
    public void PackBuildsItsLookCollection(string typeName, int id, int count)
    {
        var looks = (LooksCollection)Activator.CreateInstance(Type.GetType(typeName, true), true);
        Assert.Equal(id, looks.Id);
        Assert.Equal(count, looks.Looks.Distinct().Count());
        ILook last = looks.Looks[count - 1];
        Assert.Contains(new Look(id, last.Name, null), looks.Looks);
        Assert.Equal(new Size(160, 90), last.Image.Size);
    }
}
