/*
 * Tests that the options file round-trips the colours, the speeds and the game path, that a
 * missing file keeps the current values, and that the Customise dialog applies its speeds only on
 * Ok.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PlaneFury;
using Xunit;

public class OptionsTests : GameTest
{
    /// <summary>
    /// The options are written to the program's folder, and the tests delete the file there
    /// afterwards.
    /// </summary>
    private static readonly string OptionFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Options.txt");

    [Fact]
    public void WrittenOptionsReadBackTheSame()
    {
        Globals.cBackground = Color.Navy; Globals.cPlayer = Color.FromArgb(12, 34, 56);
        Globals.ScrollingSpeed = 150; Globals.PlaneSpeed = 450; Globals.GameFilePath = "/tmp/game.pfs";
        Color[] Written = Module1.getColours();
        Module1.writeOptionFile();

        // Blank colours, zero speeds and an empty path make sure the asserted values can only have
        // come from the file.
        Module1.setColours(new Color[7]);
        Globals.ScrollingSpeed = Globals.PlaneSpeed = 0; Globals.GameFilePath = "";
        Module1.readOptionFile();
        File.Delete(OptionFile);

        // The colours are compared by ARGB value because a named colour such as Navy does not
        // equal its read-back colour under Color.Equals.
        Assert.Equal(System.Array.ConvertAll(Written, c => c.ToArgb()), System.Array.ConvertAll(Module1.getColours(), c => c.ToArgb()));
        Assert.Equal(150, Globals.ScrollingSpeed);
        Assert.Equal(450, Globals.PlaneSpeed);
        Assert.Equal("/tmp/game.pfs", Globals.GameFilePath);
    }

    [Fact]
    public void NoOptionFileKeepsTheDefaults()
    {
        File.Delete(OptionFile);
        Color[] Before = Module1.getColours();
        int Scrolling = Globals.ScrollingSpeed;
        Module1.readOptionFile();
        Assert.Equal(Before, Module1.getColours());
        Assert.Equal(Scrolling, Globals.ScrollingSpeed);
    }

    [Fact]
    public void CustomiseOkAppliesTheSpeedsAndCancelLeavesThem()
    {
        int Scrolling = Globals.ScrollingSpeed;
        // Cancel is tried first, so the later Ok changes a speed that the cancelled dialog is
        // shown to have left alone.
        customise("bttCancel", Scrolling + 100);
        Assert.Equal(Scrolling, Globals.ScrollingSpeed);
        customise("bttOk", Scrolling + 100);
        Assert.Equal(Scrolling + 100, Globals.ScrollingSpeed);
    }

    private static void customise(string pButton, int pScrolling) //Options > Customise, a new scrolling speed, then the button.
    {
        closeFormWhenOpen<frmOptions>(() => new frmOptions().ShowDialog(), Options =>
        {
            ((NumericUpDown)Options.Controls.Find("nudScrolling", true)[0]).Value = pScrolling;
            click(Options, pButton);
        });
    }
}
