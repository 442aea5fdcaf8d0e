using Xunit;

/// <summary>
/// The shared editor controls of the tools windows and dialogs.
/// </summary>
public class ControlsTests
{
    [Fact]
    public void NumericValueEditorKeepsItsValueInRangeAndShowsIt()
    {
        using (afs.NumericValueEditor editor = new afs.NumericValueEditor())
        {
            editor.yip = -100;
            Assert.Equal(-60d, editor.yip);
            editor.yip = 12.5;
            Assert.Equal(12.5, editor.yip);
            Assert.Equal(12.5.ToString("0.0"), editor.yis.Text);
        }
    }
}
