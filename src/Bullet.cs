using System.Drawing;

/// <summary>
/// Holds one shot's state; Plane preallocates 100 of these and reuses them rather than creating new
/// ones per shot.
/// </summary>
public class Bullet //Our Class Bullet Begins
{
    public Bullet() //Constructor
    {
        IsFired = false;
        Location = new Point(0, 0);
    }

    public bool IsFired; //Is the bullet fired?
    public Point Location; //Position of the bullet

    //The method to check if the bullet is inside the boundary of the display
    public bool IsInside(Rectangle pRectangle)
    {
        // Edges are exclusive, so a bullet exactly on the left, right, top or bottom line counts
        // as outside.
        if (Location.X > pRectangle.Left && Location.X < pRectangle.Right) //X position of the bullet is greater than the left of the rectange and less than the right of the rectangle
        {
            if (Location.Y > pRectangle.Top && Location.Y < pRectangle.Bottom) //Y position of the bullet is greater than the top of the rectangle and less than the bottom of the rectangle
                return true; //if its in the all condition are meet.
            else return false; //if any one condition is not meet, return false.
        }
        else return false;
    }
}
