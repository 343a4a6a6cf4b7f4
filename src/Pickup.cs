using System;
using System.Drawing;

/// <summary>
/// One shared pickup; its type is fixed when constructed from the seeded random generator.
/// </summary>
public class Pickup
{
    public Point Location; //This stores the location of a pickup.
    public bool Enabled; //This determines if there actually exists a pickup object.
    public int PickupType; //This stores what kind of a pickup it will be.
    public int RemainingFrame; //How much frame remains to be spawned again.


    public Pickup()
    {
        Location = new Point(0, 0);
        Enabled = false;
        // rand() % 3 gives 0, 1 or 2, the only types Action handles.
        PickupType = Module1.rand() % 3;
        RemainingFrame = 0;
    }

    public bool IsInside(Rectangle pTest) //Checks whether the given rectangle touches the pickup item.
    {
        // The pickup box is a DisplayUnit square centred on Location, the same size as a plane's
        // rectangle.
        int PickupX = Location.X - (Globals.DisplayUnit / 2); //Take left boundary as the center of the pickup - half of the GridWidth.
        int PickupY = Location.Y - (Globals.DisplayUnit / 2); //Take upper boundary as the center of the pickup - half of the GridWidth.
        int PickupWidth = Globals.DisplayUnit; //New Rectangle's Grid width.
        Rectangle myPickup = new Rectangle(PickupX, PickupY, PickupWidth, PickupWidth); //The exact size of a displayed pickup.
        // IntersectsWith needs real overlap; rectangles that only share an edge do not count.
        return pTest.IntersectsWith(myPickup); //For every tick, check with the player aircraft's rectangle.
    }

    public void Action()
    {
        switch (PickupType) //According to the random item we got in the constructor we do something.
        {
            case 0: //0 Means, the player will get his health back to its maximum value.
                if (Globals.IsPlayingLeveledGame) //If the player is playing a leveled game, he/she will get back his/her max upgraded health.
                    Globals.Player.Health = Globals.gMaxHealth;
                else //If the player is not playing a leveled game, he/she will get back its base health , no matter how many times he/she might have died.
                    Globals.Player.Health = Globals.MaxHealth;
                break;
            case 1: //1 means, the player's bullets will get faster.
                // Speed rises by a tenth of a unit, 100, so from the base 500 five pickups reach
                // the 1000 limit; the check comes first, so the last step is allowed to reach it.
                if (Globals.Player.BulletSpeed < Globals.DisplayUnit) //Bullet Speed will not increase once it reaches the max value.
                    Globals.Player.BulletSpeed += (Globals.DisplayUnit / 10);
                break;
            case 2: //2 means, the player's aircraft inflicts more damage on the enemies
                // Doubling from 128 runs 256, 512, 1024 and then stops, because the check happens
                // before doubling.
                if (Globals.Player.BulletDamage < 1000) //if the base damage is < 1000, you can make it twice.
                    Globals.Player.BulletDamage = Globals.Player.BulletDamage * 2;
                break;
        }

    }
}
