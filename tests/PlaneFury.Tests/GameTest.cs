using System;
using System.Windows.Forms;
using PlaneFury;
using Xunit;

// Globals and Module1 are static, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Sets up the game's static state as frmMain_Load does, before each test.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        resetGame();
    }

    protected static void resetGame() //A new start of the program.
    {
        Module1.srand(1);
        new Globals();
        Module1.intialiseStars();
        Module1.IsPaused = Module1.IsFired = false;
        Module1.KeyLeft = Module1.KeyRight = Module1.KeyAbove = Module1.KeyBelow = false;
        Globals.IsPlayingLeveledGame = Globals.IsPlayerCrashed = false;
        Globals.GameFilePath = "";
    }

    /// <summary>
    /// Runs pOpens, which shows a form modally, and closes that form once it is open, after
    /// pWhileOpen has used it.
    /// </summary>
    protected static void closeFormWhenOpen<T>(Action pOpens, Action<T> pWhileOpen = null) where T : Form
    {
        Exception Failure = null; //Rethrown once the form is closed, so that no error box waits for a click.
        using (Timer Closer = new Timer { Interval = 10 })
        {
            Closer.Tick += (s, e) =>
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open is T)
                    {
                        Closer.Stop();
                        try { pWhileOpen?.Invoke((T)Open); }
                        catch (Exception x) { Failure = x; }
                        Open.Close();
                        break;
                    }
            };
            Closer.Start();
            pOpens();
        }
        if (Failure != null)
            throw Failure;
    }

    protected static void click(Form pForm, string pButton)
    {
        ((Button)pForm.Controls.Find(pButton, true)[0]).PerformClick();
    }

    /// <summary>
    /// Puts enemy slot 0 on the display as spawnEnemy would, at the given place.
    /// </summary>
    protected static Plane enemyAt(int pType, int pX, int pY, int pHealth)
    {
        Plane Enemy = Globals.Enemies[0];
        Enemy.PlaneType = pType;
        Enemy.Health = pHealth;
        Enemy.Location = new System.Drawing.Point(pX, pY);
        Globals.NumberEnemies++;
        return Enemy;
    }
}
