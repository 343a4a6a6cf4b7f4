/*
 * Shows the main form, then checks that drawDisplay returns a bitmap of the requested size whose
 * area below the score line is mostly background colour with some stars drawn on it.
 */
using System.Drawing;
using PlaneFury;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void LoadedMainFormDrawsBackgroundAndStarsAtTheAskedSize()
    {
        using (frmMain Main = new frmMain())
        {
            Main.Show(); //Loads the form as Application.Run does.
            Bitmap Picture = Module1.drawDisplay(new Size(320, 240));

            Assert.Equal(new Size(320, 240), Picture.Size);
            // Pixels are counted from row 30 down, and anything not in the background colour
            // counts as a star.
            int Background = 0, Other = 0;
            for (int x = 0; x < 320; x++)
                for (int y = 30; y < 240; y++) //Below the score line.
                    if (Picture.GetPixel(x, y).ToArgb() == Globals.cBackground.ToArgb()) Background++;
                    else Other++;
            Assert.True(Background > Other, "mostly background");
            Assert.True(Other > 0, "stars drawn");
            Main.Close();
        }
    }
}
