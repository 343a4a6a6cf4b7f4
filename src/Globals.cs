using System.Drawing;

/// <summary>
/// Static game state shared by the forms; the constructor must run once before Player, Enemies or
/// PickupItem are used.
/// </summary>
public class Globals
{
    public Globals() //When this class is first called, this constructor is run.
    {
        Player = new Plane(); //Arrange a plane in display.
        // Twelve enemy slots, all created up front so no entry is null.
        Enemies = new Plane[12]; //Dimesnion an array of Enemies
        PickupItem = new Pickup(); //Create the pickup object.
        for (int i = 0; i < Enemies.Length; i++) //For each enemies
            Enemies[i] = new Plane(); //Insert a new plane class for each enemies.
    }


    public static int Score = 0; //Stores Current Score
    public static Plane Player; //Player Type variable Player
    public static Plane[] Enemies; //Type Plane Array Enemies.
    public static Pickup PickupItem; //Object of the class Pickup.
    public static Point[] StarLocations = new Point[100]; //Array containing stars position.
    public static int[] StarAlpha = new int[100]; //Array containing stars transparency value.
    public static int ScrollingSpeed = 300; //Standard Scroll Speed of the display.
    public static int PlaneSpeed = 300; //Standard Plane Speed.
    public static int MaxHealth = 1000; //Standard Max Health of the Plane. 
    public static int NumberEnemies = 0; //Number of enemies currently on the display.
    public static Size DisplayGrid = new Size(16, 12); //The size of the display is determined using the ratio of 16:12 * 10^3. 
    /// <summary>
    /// Each side is the grid count times DisplayUnit, 16 × 1000 and 12 × 1000, so changing
    /// DisplayUnit requires changing this too.
    /// </summary>
    public static Size DisplayGridUnits = new Size(16000, 12000); //Thus the display was first separated to the small grids, each grid BeingDisplayGridX (pixels) wide and BeingDisplayGridY (pixels) high.
    /// <summary>
    /// Plane and Pickup sizes, bullet offsets and speed steps are all fractions of this value, so
    /// changing it rescales them.
    /// </summary>
    public static int DisplayUnit = 1000; //Whenever we multiply displaygridunit to something, we get correct output because of default declaration of 1000 pixels.

    public static Bitmap Canvas; //For general use Bitmap to store graphics currently displayed.
    public static bool IsPlayerCrashed = false; //Determines if the player has crashed out of the display or not.
    public static bool IsPlayingLeveledGame = false; //Determines if the player is playing a leveled game, or survival game.
    /// <summary>
    /// An empty string means no saved game; frmMain's load skips opening it.
    /// </summary>
    public static string GameFilePath = ""; //The full path to the players saved game file.

    /// <summary>
    /// The g-prefixed fields mirror the saved levelled-game progress; gMaxHealth is the amount a
    /// health pickup restores in levelled mode.
    /// </summary>
    public static int gLevelsCompleted; //Levels Completed in last saved tick.
    public static int gTotalScore; //Total Score in last saved tick.
    public static int gUpgradePoints; //Remaining Upgrade Points in last saved tick.
    public static int gBulletSpeed; //Current Bullet Speed in last saved tick.
    public static int gBulletDamage; //Current Bullet Damage in last saved tick.
    public static int gRateOfFire; //Current Rate of Fire in last saved tick.
    public static int gMaxHealth; //Current Health in last saved tick.
    public static int gRegenerateHealth; //Remaining Health Regeneration Cycles in last saved tick.
    

    //These are the colour of game objects
    public static Color cPlayer = Color.Cyan; //Colour of player aircraft.
    public static Color cSprayer = Color.Yellow; //Colour of Aircraft.Sprayer enemy.
    public static Color cSmasher = Color.FromArgb(255, 128, 0); //Colour of Aircraft.Smasher enemy.
    public static Color cStriker = Color.Red; //Colour of Aircraft.Striker enemy.
    public static Color cPickup = Color.Green; //Colour of pickup aircraft.
    public static Color cBackground = Color.Black; //Colour of background.
    public static Color cMisc = Color.White; //Misc. colour.
}
