using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace PlaneFury
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// The Designer wires MouseMove to pctDisplay_MouseMove and Tick to tmrTick_Tick, so those
        /// handlers must exist in this class.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        private unsafe void frmMain_Load(object sender, EventArgs e) //This is run when the form loads.
        {
            // Seeding must come before anything that calls Module1.rand, including the Pickup
            // built inside Globals below.
            Module1.srand((uint)Module1._time64(null)); //Seed our random generator with the number of seconds since 00:00:00 UTC January 1 1970.
            // The instance is discarded; only the constructor's side effect of filling
            // Globals.Player, Enemies and PickupItem matters, and later calls depend on those
            // being non-null.
            new Globals(); //We make a dummy object which calls the constructor for the Globals class
            Module1.intialiseStars(); //Creates the stars in the background.
            // An empty path means no saved game was recorded, so levelled mode is not restored.
            if (Globals.GameFilePath != "") //Opens the game file path saved when the player exited last time.
            {
                Module1.openLeveledGame();
            }
            Module1.readOptionFile(); //Refreshes all the saved settings in the options file.
        }

        private void frmMain_Paint(object sender, PaintEventArgs e)
        {
            // Passing the picture box size each paint lets the display scale with resizing and
            // full screen.
            Size StandardImageSize = pctDisplay.Size; //Find the size of the picture box (Same as of the form except the menu strip at the top)
            pctDisplay.Image = Module1.drawDisplay(StandardImageSize); //Paint the display to the picture box.
        }

        private void pctDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //Left button is pressed
            {
                // Firing stays on until the matching MouseUp clears the flag, so holding the
                // button gives continuous fire.
                Module1.IsFired = true; //Player Fires His/ Her bullet
            }
            else if (e.Button == MouseButtons.Right && Globals.Player.Health > 0) //Pauses only if the player is not dead
            {
                Module1.IsPaused = !Module1.IsPaused;
                if (Module1.IsPaused) //Pause flag is turn ON, now save the current cursor position.
                {
                    // Cursor.Position is static and in screen coordinates.
                    Module1.tempCurrent = Cursor.Position;
                }
                else //Pause flag is turn OFF, now restore the saved cursor position.
                {
                    // Restoring the saved screen position keeps the mouse-steered aircraft where
                    // it was when paused.
                    Cursor.Position = Module1.tempCurrent;
                }
            }
        }

        private void pctDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Player Stops to Fire
                Module1.IsFired = false;
            }
        }

        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space: //Character Fires his/her bullets
                    // Space shares Module1.IsFired with the left mouse button, so releasing either
                    // one stops firing.
                    Module1.IsFired = true;
                    break;
                case Keys.A: //if A key is pressed, Character moves left
                    Module1.KeyLeft = true;
                    break;
                case Keys.D: //if D key is pressed, character moves right
                    Module1.KeyRight = true;
                    break;
                case Keys.P: //if p key is pressed, character pauses the game.
                    // Same pause toggle as the right mouse button; keep both paths in step.
                    if (Globals.Player.Health > 0) //If the player is dead, this doesn't work anymore.
                    {
                        Module1.IsPaused = !Module1.IsPaused;
                        if (Module1.IsPaused) //Pause flag is turn ON, now save the current cursor position.
                        {
                            Module1.tempCurrent = Cursor.Position;
                        }
                        else //Pause flag is turn OFF, now restore the saved cursor position.
                        {
                            Cursor.Position = Module1.tempCurrent;
                        }
                    }
                    break;
                // S and W set vertical movement flags that KeyUp clears; a key missing from either
                // switch would stick.
                case Keys.S:
                    Module1.KeyBelow = true;
                    break;
                case Keys.W:
                    Module1.KeyAbove = true;
                    break;
            }
        }

        private void frmMain_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Space: //Player stops firing
                    Module1.IsFired = false;
                    break;
                case Keys.A: //if A key is released, player releases left button
                    Module1.KeyLeft = false;
                    break;
                case Keys.D: //if D key is released, player releases right button
                    Module1.KeyRight = false;
                    break;
                case Keys.W: //if W key is released, player release above button
                    Module1.KeyAbove = false;
                    break;
                case Keys.S: //if S key is released, player release below button
                    Module1.KeyBelow = false;
                    break;
            }
        }

        private void mnuNewSurvival_Click(object sender, EventArgs e)
        {
            // Unpausing first stops a paused state carrying into the new game.
            Module1.IsPaused = false; //Set the pause condition to false.
            Globals.IsPlayingLeveledGame = false; //Set a flag that player is playing survival mode.
            Module1.startSurvialGame(); //Start a new survival game.
            // Clearing the direction flags prevents a key held before the menu opened from moving
            // the aircraft, since its KeyUp may never arrive.
            Module1.KeyAbove = false; //Release every button as if no key is pressed at the start of the game.
            Module1.KeyBelow = false;
            Module1.KeyLeft = false;
            Module1.KeyRight = false;
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close(); //Close the application.
        }

        private void mnuAbout_Click_1(object sender, EventArgs e) //Shows the About of the game.
        {
            frmHelp help = new frmHelp();
            help.ShowDialog();
            help.Dispose();
        }

        private void mnuNewLeveled_Click(object sender, EventArgs e)
        {
            Module1.IsPaused = false; //Set the pause flag to false at the begining of the game.
            // Clearing must come before newLeveledGame so the new game starts from reset players,
            // enemies and bullets.
            Module1.clearCurrentGame(); //Get the current player results, enemies, and bullets at their initial position.
            // Reset after clearing so a crash in the previous game does not end the new one at
            // once.
            Globals.IsPlayerCrashed = false; //Do not let player off to the out of the bounds again.
            Globals.IsPlayingLeveledGame = true; //Player must know that he/she is on levelled mode.
            Module1.newLeveledGame(); //Set some imortant variables for leveled game and start a leveled game.
            Module1.KeyAbove = false; //Release every button as if no key is pressed at the start of the game.
            Module1.KeyBelow = false;
            Module1.KeyLeft = false;
            Module1.KeyRight = false;
        }

        private void mnuOpenLeveled_Click(object sender, EventArgs e)
        {
            DialogResult Chosen = dlgOpen.ShowDialog(); //Prompts the user to search the file
            // Only Open counts: a cancelled dialog can still keep a previously chosen name.
            if (Chosen == DialogResult.OK && dlgOpen.FileName != "") //if a file was chosen and the FileName is not empty
            {
                Globals.GameFilePath = dlgOpen.FileName; //Save that path to Globals.GameFilePath
                Module1.openLeveledGame(); //Open the saved game.
                Module1.KeyAbove = false; //Reset the essential
                Module1.KeyBelow = false;
                Module1.KeyLeft = false;
                Module1.KeyRight = false;
            }
        }

        private void mnuInstruction_Click(object sender, EventArgs e)
        {
            // Looked up next to the executable, not in the working directory.
            String InstructionPath = Path.Combine(Application.StartupPath, "Instructions.txt");
            if (File.Exists(InstructionPath))
            {
                Process.Start("notepad.exe", InstructionPath); //Opens the Instruction file using notepad
            }
            else MessageBox.Show("The instructions file cannot be found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void mnuFullScreen_Click(object sender, EventArgs e)
        {
            mnuFullScreen.Checked = !mnuFullScreen.Checked; //Toggle the button

            if (mnuFullScreen.Checked) //If the application is in full screen
            {
                // Switching to Normal before dropping the border and maximising makes the
                // maximised window cover the taskbar instead of keeping the bordered bounds.
                WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
            }
            else
            {
                // The border is restored before leaving maximised so the normal window gets its
                // frame back.
                FormBorderStyle = FormBorderStyle.Sizable;
                WindowState = FormWindowState.Normal;
            }
        }

        private void mnuCustomise_Click(object sender, EventArgs e)
        {
            // Modal dialog; options are read after it closes, and Dispose frees it because
            // ShowDialog does not.
            frmOptions options = new frmOptions(); //Declare a variable options of class frmOptions.
            options.ShowDialog(); //Shows the frmOptions dialog.
            options.Dispose(); //Dispose System Resources of the options object.
        }

        private void tmrTick_Tick(object sender, EventArgs e)
        {
            Module1.updateGame(); //Moves the game on by one tick.
            Invalidate(); //Repaints the display through frmMain_Paint.
        }

        private void pctDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            if (!Module1.IsPaused && !Globals.IsPlayerCrashed) //The mouse steers only while the game goes on.
            {
                // The pointer's pixels in the picture box are scaled to grid units.
                Globals.Player.Location = new Point(e.X * Globals.DisplayGridUnits.Width / pctDisplay.ClientSize.Width,
                    e.Y * Globals.DisplayGridUnits.Height / pctDisplay.ClientSize.Height);
            }
        }

        private void mnuStatistics_Click_1(object sender, EventArgs e) //Shows the figures of the current game.
        {
            String Statistics = "Score: " + Globals.Score + "\nHealth: " + Globals.Player.Health;
            if (Globals.IsPlayingLeveledGame)
                Statistics += "\nLevels Completed: " + Globals.gLevelsCompleted + "\nTotal Score: " + Globals.gTotalScore +
                    "\nUpgrade Points: " + Globals.gUpgradePoints;
            MessageBox.Show(Statistics, "Statistics", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Options are saved on every close, including Exit, which goes through Close.
            Module1.writeOptionFile(); //Saves all the settings.
        }

    }
}
