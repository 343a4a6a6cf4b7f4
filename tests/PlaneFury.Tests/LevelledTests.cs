/*
 * Tests for the levelled game: starting a game, saving and reopening it, cancelling an open,
 * finishing a level, regeneration and buying upgrades. Each test reads and writes the shared
 * Globals and Module1 state directly, drives the game one tick at a time through
 * Module1.updateGame, and checks the figures that result. Dialogs that the game opens, frmLevel
 * and the file dialog, are handled through closeFormWhenOpen and closed again, with an optional
 * callback that acts on the form while it is open.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PlaneFury;
using Xunit;

public class LevelledTests : GameTest
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test begins from a freshly started level
    /// 1.
    /// </summary>
    public LevelledTests()
    {
        // Game > New Levelled, then Ok on frmLevel starts level 1.
        Globals.IsPlayingLeveledGame = true;
        closeFormWhenOpen<frmLevel>(Module1.newLeveledGame);
    }

    [Fact]
    public void NewGameStartsLevelOneWithThePlanesFigures()
    {
        Plane Standard = new Plane();
        Assert.Equal(Standard.BulletDamage, Globals.Player.BulletDamage);
        Assert.Equal(Standard.RateOfFire, Globals.Player.RateOfFire);
        Assert.True(Globals.gMaxHealth < 1000);
        Assert.Equal(Globals.gMaxHealth, Globals.Player.Health);
        Assert.Equal(0, Globals.gLevelsCompleted);
        // The level form from the start has been closed by the time level 1 is playing.
        Assert.False(Module1.IsLevelFormOpen);
    }

    [Fact]
    public void SaveThenOpenGivesBackEveryField()
    {
        // GetTempFileName creates an empty file, so the path exists before anything is saved to
        // it.
        string Path = System.IO.Path.GetTempFileName();
        Module1.saveLeveledGame(); //No file chosen yet: nothing is written.
        Globals.GameFilePath = Path;
        Globals.gLevelsCompleted = 3; Globals.gTotalScore = 450; Globals.gUpgradePoints = 120;
        Globals.gBulletSpeed = 700; Globals.gBulletDamage = 428; Globals.gRateOfFire = 2;
        Globals.gMaxHealth = 800; Globals.gRegenerateHealth = 1;
        Module1.saveLeveledGame();

        resetGame();
        // The path is set again after the reset so that openLeveledGame reads the file that was
        // just written.
        Globals.GameFilePath = Path;
        closeFormWhenOpen<frmLevel>(Module1.openLeveledGame);
        File.Delete(Path);

        Assert.True(Globals.IsPlayingLeveledGame);
        // The eight figures are compared in the same order they were set before saving.
        Assert.Equal(new[] { 3, 450, 120, 700, 428, 2, 800, 1 }, new[] { Globals.gLevelsCompleted, Globals.gTotalScore,
            Globals.gUpgradePoints, Globals.gBulletSpeed, Globals.gBulletDamage, Globals.gRateOfFire,
            Globals.gMaxHealth, Globals.gRegenerateHealth });
        Assert.Equal(428, Globals.Player.BulletDamage); //The level starts with the opened upgrades.
        Assert.Equal(800, Globals.Player.Health);
    }

    [Fact]
    public void CancelledOpenDialogOpensNoGame()
    {
        string Path = System.IO.Path.GetTempFileName();
        // A complete, valid save file is written, so a cancelled open cannot be blamed on a bad
        // file.
        File.WriteAllLines(Path, new[] { "3", "450", "120", "700", "428", "2", "800", "1" });
        using (frmMain Main = new frmMain())
        {
            BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            ((OpenFileDialog)typeof(frmMain).GetField("dlgOpen", Private).GetValue(Main)).FileName = Path; //Chosen at an earlier Open.
            ToolStripMenuItem Open = (ToolStripMenuItem)typeof(frmMain).GetField("mnuOpenLeveled", Private).GetValue(Main);
            closeFormWhenOpen<frmLevel>(() => closeFormWhenOpen<Form>(Open.PerformClick)); //Game > Open Levelled, then Cancel.
        }
        File.Delete(Path);
        // Even with a valid file already named in the dialog, cancelling leaves the new game's
        // figures and no game path.
        Assert.Equal(0, Globals.gLevelsCompleted);
        Assert.Equal("", Globals.GameFilePath);
    }

    [Fact]
    public void CompletedLevelAddsItsScoreAndOpensTheUpgradeForm()
    {
        Globals.gTotalScore = 100;
        Globals.gUpgradePoints = 30;
        Globals.Score = 90;
        // One kill short of the target, so destroying this one enemy finishes the level.
        Module1.LevelKills = Module1.LevelTarget - 1;
        Plane Enemy = enemyAt(Module1.Smasher, 5000, Globals.Player.Location.Y, 1);
        Bullet Shot = Globals.Player.Bullets[0];
        Shot.IsFired = true;
        // The shot starts 500 short of an enemy with 1 health, so it hits and destroys it during
        // this update.
        Shot.Location = new System.Drawing.Point(4500, Globals.Player.Location.Y);

        bool Opened = false;
        // The callback reads IsLevelFormOpen while frmLevel is showing, before it is closed.
        closeFormWhenOpen<frmLevel>(Module1.updateGame, Level => Opened = Module1.IsLevelFormOpen);

        Assert.True(Opened);
        Assert.Equal(1, Globals.gLevelsCompleted);
        // Both totals grow by the same 100, which is the level's score: the 90 already scored plus
        // this kill.
        Assert.Equal(200, Globals.gTotalScore);
        Assert.Equal(130, Globals.gUpgradePoints);
        Assert.Equal(0, Globals.Score); //Level 2 has started, with more to destroy.
        Assert.Equal(0, Module1.LevelKills);
        Assert.True(Module1.LevelTarget > 10);
    }

    private static void hitPlayerDown()
    {
        Globals.Player.Health = 10;
        // The bullet starts 250 ahead of the player, so it reaches the player during this single
        // update; with only 10 health left, the player has none after the hit.
        Bullet Shot = Globals.Enemies[11].Bullets[0]; //A slot that no new enemy takes.
        Shot.IsFired = true;
        Shot.Location = new System.Drawing.Point(Globals.Player.Location.X + 250, Globals.Player.Location.Y);
        Module1.updateGame();
    }

    [Fact]
    public void RegenerationCycleIsUsedInsteadOfACrash()
    {
        Globals.gRegenerateHealth = 1;
        hitPlayerDown();
        // The single regeneration cycle is spent, and health goes back to full instead of ending
        // the game.
        Assert.Equal(0, Globals.gRegenerateHealth);
        Assert.Equal(Globals.gMaxHealth, Globals.Player.Health);
        Assert.False(Globals.IsPlayerCrashed);

        hitPlayerDown(); //No cycle left.
        Assert.Equal(0, Globals.Player.Health);
        Assert.True(Globals.IsPlayerCrashed);
    }

    [Fact]
    public void UpgradeSpendsPointsOnlyWhenTheyCoverTheCost()
    {
        Globals.gUpgradePoints = 60; //Laser damage costs 40.
        int Damage = Globals.gBulletDamage;
        closeFormWhenOpen<frmLevel>(() => new frmLevel().ShowDialog(), Level =>
        {
            click(Level, "bttUpgrade");
            click(Level, "bttUpgrade");
        });
        // The 60 points cover one 40-point upgrade and leave 20, so the second click is refused.
        // The expected gain of 100 comes from that single upgrade.
        Assert.Equal(Damage + 100, Globals.gBulletDamage);
        Assert.Equal(20, Globals.gUpgradePoints);
    }
}
