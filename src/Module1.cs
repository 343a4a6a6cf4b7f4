using System;
using System.Drawing;
using System.IO;
using PlaneFury;

/// <summary>
/// The game's engine: the input flags frmMain sets, the C runtime's random and time functions, the
/// game step run every tick, the drawing of the display, the survival and levelled games, and the
/// options and saved game files.
/// </summary>
public static class Module1
{
    public static bool IsFired = false; //Space or the left button is held, so the player fires.
    public static bool IsPaused = false; //P or the right button paused the game.
    public static bool KeyLeft = false; //A is held.
    public static bool KeyRight = false; //D is held.
    public static bool KeyAbove = false; //W is held.
    public static bool KeyBelow = false; //S is held.
    public static Point tempCurrent; //The cursor's screen position saved when the game was paused.

    public static int LevelKills = 0; //Enemies destroyed in the current level.
    public static int LevelTarget = 0; //Enemies to destroy to complete the current level.
    public static bool IsLevelFormOpen = false; //frmLevel is open, so the game waits.

    // Enemy types, in the order Globals lists their colours; PlaneType holds one of them.
    public const int Sprayer = 1; //Dual guns.
    public const int Smasher = 2; //No guns; steers at the player and rams it.
    public const int Striker = 3; //Fires straight.

    public const int EnemyScore = 10; //Score for each enemy destroyed.
    public const int ExplosionFrames = 10; //Frames an explosion is shown.
    public const int PickupFrames = 250; //Frames until the next pickup comes.

    private static uint Seed = 1; //State of the random generator.

    public static int rand() //The next random number, 0 to 32767, as the C runtime's rand gives it.
    {
        // uint arithmetic wraps modulo 2^32 in the default unchecked context, and the sequence
        // depends on that. From seed 1: 1 × 214013 + 2531011 = 2745024, and 2745024 >> 16 gives 41
        // as the first result.
        Seed = Seed * 214013 + 2531011;
        // Dropping bit 31 keeps every result between 0 and 32767, whatever the state.
        return (int)((Seed >> 16) & 0x7FFF);
    }

    public static void srand(uint pSeed) //Seeds the random generator.
    {
        Seed = pSeed;
    }

    public static unsafe long _time64(long* pTime) //Seconds since 00:00:00 UTC January 1 1970.
    {
        // The cast drops the fraction of a second.
        long Now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        // pTime may be null, and then the time is only returned.
        if (pTime != null)
            *pTime = Now;
        return Now;
    }

    public static void intialiseStars() //Scatters the stars over the display, each with its own transparency.
    {
        for (int i = 0; i < Globals.StarLocations.Length; i++)
        {
            // rand() % Width gives 0 to Width - 1. A width of zero would throw
            // DivideByZeroException.
            Globals.StarLocations[i] = new Point(rand() % Globals.DisplayGridUnits.Width, rand() % Globals.DisplayGridUnits.Height);
            // 64 + 0..191 keeps each star between faint (64) and opaque (255), so no star is
            // invisible.
            Globals.StarAlpha[i] = 64 + rand() % 192;
        }
    }

    /// <summary>
    /// This index order is shared by lstColours, by the first seven lines of the options file, and
    /// by enemyColour, which indexes by PlaneType 1 to 3.
    /// </summary>
    public static Color[] getColours() //The seven colours of Globals, in the order the options list them.
    {
        return new Color[] { Globals.cPlayer, Globals.cSprayer, Globals.cSmasher, Globals.cStriker,
            Globals.cPickup, Globals.cBackground, Globals.cMisc };
    }

    public static void setColours(Color[] pColours) //Puts the seven colours back into Globals.
    {
        // pColours needs at least seven entries. With fewer, this throws part-way after setting
        // the earlier colours.
        Globals.cPlayer = pColours[0];
        Globals.cSprayer = pColours[1];
        Globals.cSmasher = pColours[2];
        Globals.cStriker = pColours[3];
        Globals.cPickup = pColours[4];
        Globals.cBackground = pColours[5];
        Globals.cMisc = pColours[6];
    }

    public static Bitmap drawDisplay(Size pSize) //Draws the game in Globals.Canvas at the given pixel size.
    {
        Size Wanted = new Size(Math.Max(pSize.Width, 1), Math.Max(pSize.Height, 1)); //A minimised window still gets a picture.
        // The bitmap is reused while the size stays the same and is made anew only on a resize.
        if (Globals.Canvas == null || Globals.Canvas.Size != Wanted)
            Globals.Canvas = new Bitmap(Wanted.Width, Wanted.Height);
        // Pixels per grid unit. For example, a 600-pixel width over a 6000-unit grid gives 0.1.
        float ScaleX = (float)Wanted.Width / Globals.DisplayGridUnits.Width;
        float ScaleY = (float)Wanted.Height / Globals.DisplayGridUnits.Height;
        using (Graphics g = Graphics.FromImage(Globals.Canvas))
        using (SolidBrush Brush = new SolidBrush(Globals.cMisc))
        {
            g.Clear(Globals.cBackground);
            for (int i = 0; i < Globals.StarLocations.Length; i++) //Stars are at least a pixel, whatever the size.
            {
                Point Star = Globals.StarLocations[i];
                Brush.Color = Color.FromArgb(Globals.StarAlpha[i], Globals.cMisc);
                // Stars are placed by hand before ScaleTransform, so their 2 by 2 pixel size is
                // not scaled.
                g.FillRectangle(Brush, Star.X * ScaleX, Star.Y * ScaleY, 2, 2);
            }

            g.ScaleTransform(ScaleX, ScaleY); //From here on, everything is drawn in grid units.
            // Dead planes are not drawn, but their bullets still are.
            if (Globals.Player.Health > 0)
                drawPlane(g, Brush, Globals.Player, Globals.cPlayer, 1);
            drawBullets(g, Brush, Globals.Player, Globals.cPlayer);
            foreach (Plane Enemy in Globals.Enemies)
            {
                Color Colour = enemyColour(Enemy);
                if (Enemy.Health > 0)
                    drawPlane(g, Brush, Enemy, Colour, -1);
                drawBullets(g, Brush, Enemy, Colour);
                if (Enemy.ExplosionFrame > 0) //The explosion fades as it counts down.
                {
                    // Multiplying before dividing keeps the fade stepped: frame 10 gives alpha
                    // 255, frame 5 gives 127 and frame 1 gives 25.
                    Brush.Color = Color.FromArgb(255 * Enemy.ExplosionFrame / ExplosionFrames, Globals.cMisc);
                    // The explosion spreads a quarter unit past the plane on each side.
                    g.FillEllipse(Brush, Rectangle.Inflate(Enemy.getRectangle(), Globals.DisplayUnit / 4, Globals.DisplayUnit / 4));
                }
            }
            if (Globals.PickupItem.Enabled)
            {
                Brush.Color = Globals.cPickup;
                g.FillEllipse(Brush, Globals.PickupItem.Location.X - Globals.DisplayUnit / 2,
                    Globals.PickupItem.Location.Y - Globals.DisplayUnit / 2, Globals.DisplayUnit, Globals.DisplayUnit);
            }

            g.ResetTransform(); //Words are drawn in pixels.
            Brush.Color = Globals.cMisc;
            string Status = "Score: " + Globals.Score + "   Health: " + Globals.Player.Health;
            if (Globals.IsPlayingLeveledGame)
                Status += "   Level: " + (Globals.gLevelsCompleted + 1) + "   Destroyed: " + LevelKills + " / " + LevelTarget;
            // GAME OVER wins over PAUSED when both hold.
            string Message = Globals.IsPlayerCrashed ? "GAME OVER" : IsPaused ? "PAUSED" : "";
            // The large text is an eighth of the display's height but never under 12 pixels. A
            // display 480 pixels high gives 60.
            using (Font Small = new Font(FontFamily.GenericSansSerif, 12, GraphicsUnit.Pixel))
            using (Font Large = new Font(FontFamily.GenericSansSerif, Math.Max(12, Wanted.Height / 8), GraphicsUnit.Pixel))
            using (StringFormat Centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(Status, Small, Brush, 4, 4);
                g.DrawString(Message, Large, Brush, new RectangleF(0, 0, Wanted.Width, Wanted.Height), Centre);
            }
        }
        // Every call at the same size returns the same bitmap, and the next call draws into it
        // again, so the caller must not dispose it.
        return Globals.Canvas;
    }

    private static Color enemyColour(Plane pEnemy) //The colour of an enemy's type.
    {
        // Index 0 of getColours is the player's, so types 1 to 3 land on the Sprayer, Smasher and
        // Striker colours.
        return getColours()[pEnemy.PlaneType];
    }

    private static void drawPlane(Graphics g, SolidBrush pBrush, Plane pPlane, Color pColour, int pFacing) //A triangle with its nose to the right (1) or left (-1).
    {
        // Location is the plane's centre, and the triangle spans half a unit each way from it.
        int Half = Globals.DisplayUnit / 2;
        Point At = pPlane.Location;
        pBrush.Color = pColour;
        g.FillPolygon(pBrush, new Point[] { new Point(At.X + pFacing * Half, At.Y),
            new Point(At.X - pFacing * Half, At.Y - Half), new Point(At.X - pFacing * Half, At.Y + Half) });
    }

    private static void drawBullets(Graphics g, SolidBrush pBrush, Plane pPlane, Color pColour)
    {
        pBrush.Color = pColour;
        // Only fired bullets are drawn, each as a bar a quarter unit long and a tenth high,
        // centred on its location.
        foreach (Bullet Shot in pPlane.Bullets)
            if (Shot.IsFired)
                g.FillRectangle(pBrush, Shot.Location.X - Globals.DisplayUnit / 8, Shot.Location.Y - Globals.DisplayUnit / 20,
                    Globals.DisplayUnit / 4, Globals.DisplayUnit / 10);
    }

    public static void clearCurrentGame() //No score, the player at its start, and nothing else on the display.
    {
        Globals.Score = 0;
        Globals.Player.Location = new Point(Globals.DisplayUnit * 2, Globals.DisplayGridUnits.Height / 2);
        clearBullets(Globals.Player);
        foreach (Plane Enemy in Globals.Enemies)
        {
            // Health 0 together with ExplosionFrame 0 is the free-slot test spawnEnemy uses, so
            // every slot is free again. NumberEnemies is zeroed to match.
            Enemy.Health = 0;
            Enemy.ExplosionFrame = 0;
            clearBullets(Enemy);
        }
        Globals.NumberEnemies = 0;
        Globals.PickupItem.Enabled = false;
        // The first pickup of a game comes PickupFrames ticks after the start.
        Globals.PickupItem.RemainingFrame = PickupFrames;
    }

    private static void clearBullets(Plane pPlane)
    {
        foreach (Bullet Shot in pPlane.Bullets)
            Shot.IsFired = false;
    }

    public static void startSurvialGame()
    {
        Globals.Player = new Plane(); //A new plane, without the last game's pickups or upgrades.
        // clearCurrentGame positions and clears Globals.Player, so the new plane must be in place
        // first.
        clearCurrentGame();
        Globals.Player.Health = Globals.MaxHealth;
        Globals.IsPlayerCrashed = false;
    }

    public static void newLeveledGame()
    {
        Plane Standard = new Plane(); //A new game starts with a new plane's weapons.
        Globals.gBulletDamage = Standard.BulletDamage;
        Globals.gBulletSpeed = Standard.BulletSpeed;
        Globals.gRateOfFire = Standard.RateOfFire;
        Globals.gMaxHealth = Globals.MaxHealth / 2; //Below 1000, so that it can be upgraded.
        Globals.gLevelsCompleted = 0;
        Globals.gTotalScore = 0;
        Globals.gUpgradePoints = 0;
        Globals.gRegenerateHealth = 0;
        Globals.GameFilePath = ""; //Not saved yet, so Ok does not overwrite the last saved game.
        // This is modal and returns only once frmLevel is closed.
        showLevelForm();
    }

    public static void startLeveledGame() //The next level, with the player built from the upgrades.
    {
        Globals.Player = new Plane();
        Globals.Player.BulletDamage = Globals.gBulletDamage;
        Globals.Player.BulletSpeed = Globals.gBulletSpeed;
        Globals.Player.RateOfFire = Globals.gRateOfFire;
        // The upgraded weapon figures are already on the new plane when clearCurrentGame places
        // it.
        clearCurrentGame();
        Globals.Player.Health = Globals.gMaxHealth;
        Globals.IsPlayerCrashed = false;
        LevelKills = 0;
        // Level 1 (none completed) needs 10 kills, and level 2 needs 15.
        LevelTarget = 5 + 5 * (Globals.gLevelsCompleted + 1); //Each level has five more enemies to destroy.
        // Cleared here so that the next updateGame runs the level. showLevelForm set it.
        IsLevelFormOpen = false;
    }

    private static void showLevelForm() //Opens frmLevel; closing it starts the next level.
    {
        // Set before the dialog opens, so ticks that arrive while it is open move only the stars.
        IsLevelFormOpen = true;
        frmLevel Level = new frmLevel();
        Level.ShowDialog();
        // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
        Level.Dispose();
    }

    public static void saveLeveledGame() //Writes the g-fields to the saved game file, one a line.
    {
        if (Globals.GameFilePath == "") //No file chosen yet.
            return;
        // The line order must match openLeveledGame, which reads by index. Speed comes before
        // damage.
        File.WriteAllLines(Globals.GameFilePath, new string[] {
            Globals.gLevelsCompleted.ToString(), Globals.gTotalScore.ToString(), Globals.gUpgradePoints.ToString(),
            Globals.gBulletSpeed.ToString(), Globals.gBulletDamage.ToString(), Globals.gRateOfFire.ToString(),
            Globals.gMaxHealth.ToString(), Globals.gRegenerateHealth.ToString() });
    }

    public static void openLeveledGame() //Reads the g-fields back from the saved game file.
    {
        // Fewer than eight lines throws IndexOutOfRangeException, and a non-number throws
        // FormatException. Either way the fields read before the failure have changed, and
        // IsPlayingLeveledGame keeps its old value.
        string[] Lines = File.ReadAllLines(Globals.GameFilePath);
        Globals.gLevelsCompleted = int.Parse(Lines[0]);
        Globals.gTotalScore = int.Parse(Lines[1]);
        Globals.gUpgradePoints = int.Parse(Lines[2]);
        Globals.gBulletSpeed = int.Parse(Lines[3]);
        Globals.gBulletDamage = int.Parse(Lines[4]);
        Globals.gRateOfFire = int.Parse(Lines[5]);
        Globals.gMaxHealth = int.Parse(Lines[6]);
        Globals.gRegenerateHealth = int.Parse(Lines[7]);
        // Set before showLevelForm, which blocks until frmLevel closes.
        Globals.IsPlayingLeveledGame = true;
        showLevelForm();
    }

    private static string OptionFilePath { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Options.txt"); } } //Next to the executable.

    public static void writeOptionFile() //The colours as ARGB numbers, the speeds and the saved game, one a line.
    {
        string[] Lines = new string[10];
        Color[] Colours = getColours();
        for (int i = 0; i < Colours.Length; i++)
            Lines[i] = Colours[i].ToArgb().ToString();
        Lines[7] = Globals.ScrollingSpeed.ToString();
        Lines[8] = Globals.PlaneSpeed.ToString();
        Lines[9] = Globals.GameFilePath;
        File.WriteAllLines(OptionFilePath, Lines);
    }

    public static void readOptionFile()
    {
        if (!File.Exists(OptionFilePath)) //The first start keeps the defaults.
            return;
        // A file with fewer than ten lines, or with a non-number, throws. The colours are applied
        // only after all seven parse, so a bad colour line changes none of them.
        string[] Lines = File.ReadAllLines(OptionFilePath);
        Color[] Colours = new Color[7];
        for (int i = 0; i < Colours.Length; i++)
            Colours[i] = Color.FromArgb(int.Parse(Lines[i]));
        setColours(Colours);
        Globals.ScrollingSpeed = int.Parse(Lines[7]);
        Globals.PlaneSpeed = int.Parse(Lines[8]);
        Globals.GameFilePath = Lines[9];
    }

    /// <summary>
    /// The game step, run every tick. Paused, nothing moves; the stars drift whenever the game is
    /// not paused, the rest only while a game is being played.
    /// </summary>
    public static void updateGame()
    {
        if (IsPaused)
            return;
        for (int i = 0; i < Globals.StarLocations.Length; i++) //The stars drift left and wrap round.
        {
            Point Star = Globals.StarLocations[i];
            Star.X -= Globals.ScrollingSpeed;
            if (Star.X < 0)
                Star = new Point(Star.X + Globals.DisplayGridUnits.Width, rand() % Globals.DisplayGridUnits.Height);
            Globals.StarLocations[i] = Star;
        }
        // Stars still drift while frmLevel is open or after a crash.
        if (IsLevelFormOpen || Globals.IsPlayerCrashed || Globals.Player.Health <= 0) //No game is going on.
            return;

        // The order matters. The player moves and fires first, enemies then test hits against the
        // moved player and bullets, and health is judged only after all of the tick's damage.
        movePlayer();
        spawnEnemy();
        foreach (Plane Enemy in Globals.Enemies)
            moveEnemy(Enemy);
        movePickup();

        if (Globals.Player.Health <= 0)
        {
            if (Globals.IsPlayingLeveledGame && Globals.gRegenerateHealth > 0) //A regeneration cycle refills the health.
            {
                Globals.gRegenerateHealth--;
                Globals.Player.Health = Globals.gMaxHealth;
            }
            else //Game over.
            {
                // Damage can take health below zero, and it is shown as 0.
                Globals.Player.Health = 0;
                Globals.IsPlayerCrashed = true;
            }
        }
        else if (Globals.IsPlayingLeveledGame && LevelKills >= LevelTarget) //Level complete: its score buys upgrades.
        {
            Globals.gLevelsCompleted++;
            // Score is added to both totals. Score itself is zeroed by clearCurrentGame when the
            // next level starts.
            Globals.gTotalScore += Globals.Score;
            Globals.gUpgradePoints += Globals.Score;
            showLevelForm();
            KeyLeft = KeyRight = KeyAbove = KeyBelow = IsFired = false; //Keys released while frmLevel was open never reached frmMain.
        }
    }

    private static void movePlayer()
    {
        Point At = Globals.Player.Location;
        if (KeyLeft) At.X -= Globals.PlaneSpeed;
        if (KeyRight) At.X += Globals.PlaneSpeed;
        if (KeyAbove) At.Y -= Globals.PlaneSpeed;
        if (KeyBelow) At.Y += Globals.PlaneSpeed;
        int Half = Globals.DisplayUnit / 2; //The whole plane stays on the display.
        At.X = Math.Max(Half, Math.Min(Globals.DisplayGridUnits.Width - Half, At.X));
        At.Y = Math.Max(Half, Math.Min(Globals.DisplayGridUnits.Height - Half, At.Y));
        Globals.Player.Location = At;
        if (IsFired)
            Globals.Player.Fire();
        moveBullets(Globals.Player, 1);
    }

    private static void moveBullets(Plane pPlane, int pDirection) //Bullets fly right (1) or left (-1); those that leave are unfired.
    {
        foreach (Bullet Shot in pPlane.Bullets)
            if (Shot.IsFired)
            {
                Shot.Location.X += pDirection * pPlane.BulletSpeed;
                // Only X changes, so a bullet leaves through the left or right edge of the grid
                // rectangle, which starts at 0,0.
                if (!Shot.IsInside(new Rectangle(Point.Empty, Globals.DisplayGridUnits)))
                    Shot.IsFired = false;
            }
    }

    private static void spawnEnemy() //Now and then an enemy comes in from the right, while there is room for it.
    {
        // In a levelled game the limit is completed levels + 2, so 2 in level 1. In survival it is
        // one more per 100 points, so 250 points allows 3. It is never more than the Enemies array
        // holds.
        int Allowed = Globals.IsPlayingLeveledGame ? Globals.gLevelsCompleted + 2 : 1 + Globals.Score / (10 * EnemyScore);
        // Even when there is room, only about one tick in twenty spawns.
        if (Globals.NumberEnemies >= Math.Min(Allowed, Globals.Enemies.Length) || rand() % 20 != 0)
            return;
        foreach (Plane Enemy in Globals.Enemies)
            if (Enemy.Health <= 0 && Enemy.ExplosionFrame == 0) //A free slot.
            {
                // The result is 1 to 3, matching Sprayer, Smasher and Striker.
                Enemy.PlaneType = 1 + rand() % 3;
                Enemy.DualGuns = Enemy.PlaneType == Sprayer;
                // Smashers take twice the damage of the others.
                Enemy.Health = Enemy.PlaneType == Smasher ? Globals.DisplayUnit / 2 : Globals.DisplayUnit / 4;
                Enemy.BulletDamage = Globals.DisplayUnit / 20;
                Enemy.BulletSpeed = Globals.DisplayUnit / 4;
                Enemy.RateOfFire = 24;
                Enemy.Location = enteringFromRight();
                // NumberEnemies counts living enemies. hitEnemy and leaving the left edge count
                // them back down.
                Globals.NumberEnemies++;
                return;
            }
    }

    private static Point enteringFromRight() //Just past the right edge, at a random height on the display.
    {
        // Y runs from half a unit to Height - half a unit - 1, so the plane starts wholly inside
        // vertically. A height of exactly one DisplayUnit divides by zero.
        return new Point(Globals.DisplayGridUnits.Width + Globals.DisplayUnit / 2, Globals.DisplayUnit / 2 + rand() % (Globals.DisplayGridUnits.Height - Globals.DisplayUnit));
    }

    private static void moveEnemy(Plane pEnemy)
    {
        moveBullets(pEnemy, -1); //Its bullets fly on after it is gone.
        // Bullets hit the player before the dead check, so a destroyed enemy's shots still hurt.
        foreach (Bullet Shot in pEnemy.Bullets)
            if (Shot.IsFired && Shot.IsInside(Globals.Player.getRectangle()))
            {
                Shot.IsFired = false;
                Globals.Player.Health -= pEnemy.BulletDamage;
            }
        // The explosion counts down even though the enemy is dead.
        if (pEnemy.ExplosionFrame > 0)
            pEnemy.ExplosionFrame--;
        if (pEnemy.Health <= 0)
            return;

        if (pEnemy.PlaneType == Smasher) //Steers at the player to ram it.
        {
            // Smashers fly twice as fast as the others. They close in vertically by at most a
            // tenth of a unit per tick, never past the player's height.
            pEnemy.Location.X -= Globals.DisplayUnit / 5;
            int Gap = Globals.Player.Location.Y - pEnemy.Location.Y;
            pEnemy.Location.Y += Math.Sign(Gap) * Math.Min(Math.Abs(Gap), Globals.DisplayUnit / 10);
        }
        else
        {
            pEnemy.Location.X -= Globals.DisplayUnit / 10;
            pEnemy.Fire();
        }

        // Health > 0 is tested for each bullet, so a second bullet on the same tick cannot
        // destroy, score and count the same enemy again.
        foreach (Bullet Shot in Globals.Player.Bullets)
            if (Shot.IsFired && pEnemy.Health > 0 && Shot.IsInside(pEnemy.getRectangle()))
            {
                Shot.IsFired = false;
                hitEnemy(pEnemy, Globals.Player.BulletDamage);
            }
        if (pEnemy.Health > 0 && pEnemy.getRectangle().IntersectsWith(Globals.Player.getRectangle())) //Ramming costs both the weaker one's health.
        {
            // Both lose the smaller health. An enemy at 25 against a player at 100 leaves the
            // player at 75 and destroys the enemy. A weaker player drops to 0, and the enemy
            // survives.
            int Crash = Math.Min(pEnemy.Health, Globals.Player.Health);
            Globals.Player.Health -= Crash;
            hitEnemy(pEnemy, Crash);
        }
        // No score or explosion here. The count drops because hitEnemy did not run.
        if (pEnemy.Health > 0 && pEnemy.Location.X < -Globals.DisplayUnit / 2) //Gone off the left.
        {
            pEnemy.Health = 0;
            Globals.NumberEnemies--;
        }
    }

    private static void hitEnemy(Plane pEnemy, int pDamage)
    {
        pEnemy.Health -= pDamage;
        // Callers pass only living enemies, so each enemy scores and counts once.
        if (pEnemy.Health <= 0) //Destroyed: it scores and explodes.
        {
            Globals.Score += EnemyScore;
            pEnemy.ExplosionFrame = ExplosionFrames;
            Globals.NumberEnemies--;
            // Counted in survival games too, though only levelled games use it.
            LevelKills++;
        }
    }

    private static void movePickup()
    {
        Pickup Item = Globals.PickupItem;
        if (!Item.Enabled) //Counting down to the next pickup, which enters from the right.
        {
            Item.RemainingFrame--;
            if (Item.RemainingFrame <= 0)
            {
                Globals.PickupItem = new Pickup();
                Globals.PickupItem.Location = enteringFromRight();
                Globals.PickupItem.Enabled = true;
            }
            return;
        }
        Item.Location.X -= Globals.DisplayUnit / 10;
        // Taken when the pickup's location falls inside the player's rectangle.
        bool Taken = Item.IsInside(Globals.Player.getRectangle());
        if (Taken)
            Item.Action();
        if (Taken || Item.Location.X < -Globals.DisplayUnit / 2) //Taken or gone: the next one comes later.
        {
            Item.Enabled = false;
            Item.RemainingFrame = PickupFrames;
        }
    }
}
