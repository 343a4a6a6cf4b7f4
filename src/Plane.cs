using System.Linq;
using System.Drawing;

/// <summary>
/// Shared by the player and the enemies; Location is the centre of a DisplayUnit square.
/// </summary>
public class Plane
{
    /// <summary>
    /// A fixed ring of 100 bullets; when all are in flight the oldest is overwritten by the next
    /// shot.
    /// </summary>
    public Bullet[] Bullets = new Bullet[100]; //This array saves all the bullets fired be the plane
    private int NextBullet; //This integer stores the upcoming location to be use for a new bullet   
    public Point Location; //This determines where the enemy/player is at the current moment.
    public int BulletDamage; //This stores how much damage a bullet deals, which is then subtracte from the Health variable
    public int BulletSpeed; //This determines how many pixels the bullet will move every tick.
    public bool DualGuns; //Flag that turns on the dual gun mode
    public bool NextGun; //Flag to store which gun will shoot.
    public int RateOfFire; //This determines how many frames it takes until the plane can shoot again.
    public int CoolDown; //How many frames the plane CANNOT fire again.
    public int Health; //Current Health of the plane/enemy
    public int PlaneType; //Determines the type of enemy
    public int ExplosionFrame; //Saves how much time it takes to explode.

    public Plane() //Constructor for the class Plane
    {
        NextBullet = 0;
        BulletDamage = 128; //Base bullet damage
        // With DisplayUnit 1000 the start speed is 500 units per tick.
        BulletSpeed = Globals.DisplayUnit / 2; //Base Bullet Speed
        DualGuns = false;
        NextGun = false;
        // After a shot CoolDown is set to 4, so four more Fire calls pass before the next shot,
        // one shot every five calls.
        RateOfFire = 4; //Base rate of fire.
        CoolDown = 0;
        Health = 0;
        PlaneType = 1; //Default plane type

        for (int i = 0; i < Bullets.Length; i++)
            //Run this loop as many times as the number of Bullets
            Bullets[i] = new Bullet(); //Insert a new bullet object to this place.
    }

    //Fire Method
    public void Fire()
    {
        // Dead planes never fire and their cooldown does not count down.
        if (Health > 0) //If the player/enemy has health, only then you can fire.
        {
            if (CoolDown > 0) //If we still cannot fire, then just decrease one unit of the cooldown
                CoolDown--;
            else //If cooldown can fire now 
            {
                // Half a unit ahead of the centre, e.g. X 2000 spawns at 2500.
                Bullets[NextBullet].Location.X = Location.X + (Globals.DisplayUnit / 2); //Spawn the bullet right in front of the nose of the aircraft
                CoolDown = RateOfFire; //Again, set the cooldown time
                Bullets[NextBullet].IsFired = true; //Flag on, the bullets is fired.
                if (DualGuns) //If duel guns is on
                {
                    if (NextGun) //if next gun is true, fire from the upper tip of the plane
                    {
                        // With dual guns shots alternate a third of a unit above and below centre,
                        // e.g. Y 3000 gives 2667 then 3333.
                        Bullets[NextBullet].Location.Y = Location.Y - (Globals.DisplayUnit / 3);
                    }
                    else //else fire from the lower tip of the plane
                    {
                        Bullets[NextBullet].Location.Y = Location.Y + (Globals.DisplayUnit / 3);
                    }
                    NextGun = !NextGun; //Toggle the NextGun flag to resume to the next gun
                }
                else //if duel guns is off
                    Bullets[NextBullet].Location.Y = Location.Y; //Fire from the center.
                NextBullet++; //Plan for the future bullets as well.
                // Wrapping the index keeps the ring within the array bounds.
                if (NextBullet >= Bullets.Length) //If we are running out idex count
                    NextBullet = 0; //Start from the start.
            }
        }
    }
    public Rectangle getRectangle()
    {
        // Square of side DisplayUnit centred on Location, e.g. centre (2000, 3000) gives left
        // 1500, top 2500.
        int PlaneX = Location.X - (Globals.DisplayUnit / 2); //Take left boundary as the center of the aircraft - half of the GridWidth.
        int PlaneY = Location.Y - (Globals.DisplayUnit / 2); //Take upper boundary as the center of the aircraft - half of the GridWidth.
        int PlaneWidth = Globals.DisplayUnit; //New Rectangle's Grid width.
        Rectangle myPlane = new Rectangle(PlaneX, PlaneY, PlaneWidth, PlaneWidth);
        return myPlane; //Our new rectangle object is created here.  
    }
}
