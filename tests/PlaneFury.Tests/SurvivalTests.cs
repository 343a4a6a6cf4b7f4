/*
 * Survival-mode tests that place enemies, bullets and a pickup by hand and then step the game with
 * Module1.updateGame. They check damage, scoring, crashing, ramming, enemies leaving on the left,
 * how the number of enemies grows with the score, the one-off pickup effect and pausing. Each test
 * starts from a new survival game, which the constructor sets up.
 */
using System.Drawing;
using Xunit;

public class SurvivalTests : GameTest
{
    public SurvivalTests()
    {
        Module1.startSurvialGame(); //Game > New Survival.
    }

    /// <summary>
    /// Reuses the player's first bullet slot and places it at the player's height, so it flies
    /// straight towards an enemy at that height.
    /// </summary>
    private static void fireFromPlayer(int pX)
    {
        Bullet Shot = Globals.Player.Bullets[0];
        Shot.IsFired = true;
        Shot.Location = new Point(pX, Globals.Player.Location.Y);
    }

    [Fact]
    public void PlayerBulletDamagesEnemyAndDestroyedEnemyScores()
    {
        Plane Enemy = enemyAt(Module1.Smasher, 8000, Globals.Player.Location.Y, 200);

        fireFromPlayer(7300); //Flies 500 into the enemy, which comes 200 closer.
        Module1.updateGame();
        // After one hit the enemy still has health, so the bullet is spent but nothing is scored
        // yet.
        Assert.Equal(200 - Globals.Player.BulletDamage, Enemy.Health);
        Assert.False(Globals.Player.Bullets[0].IsFired);
        Assert.Equal(0, Globals.Score);

        // The enemy is now closer, so a shot from 7100 hits it again and destroys it.
        fireFromPlayer(7100);
        Module1.updateGame();
        Assert.Equal(Module1.EnemyScore, Globals.Score);
        // The destroyed enemy starts its explosion and no longer counts towards NumberEnemies.
        Assert.Equal(Module1.ExplosionFrames, Enemy.ExplosionFrame);
        Assert.Equal(0, Globals.NumberEnemies);
    }

    [Fact]
    public void EnemyBulletHurtsPlayerAndNoHealthEndsTheGame()
    {
        Plane Enemy = Globals.Enemies[11]; //A slot that no new enemy takes.
        Enemy.BulletDamage = 50;
        Bullet Shot = Enemy.Bullets[0];
        Shot.IsFired = true;
        // Half a bullet speed ahead means the shot reaches the player in this single update.
        Shot.Location = new Point(Globals.Player.Location.X + Enemy.BulletSpeed / 2, Globals.Player.Location.Y);
        Module1.updateGame();
        Assert.Equal(Globals.MaxHealth - 50, Globals.Player.Health);
        Assert.False(Globals.IsPlayerCrashed);

        // Health equal to the 50 damage, so the next hit takes it to exactly 0 and crashes the
        // player.
        Globals.Player.Health = 50;
        Shot.IsFired = true;
        Shot.Location = new Point(Globals.Player.Location.X + Enemy.BulletSpeed / 2, Globals.Player.Location.Y);
        Module1.updateGame();
        Assert.Equal(0, Globals.Player.Health);
        Assert.True(Globals.IsPlayerCrashed);

        Module1.KeyRight = true; //Game over: nothing moves any more.
        Point At = Globals.Player.Location;
        Module1.updateGame();
        Assert.Equal(At, Globals.Player.Location);
    }

    [Fact]
    public void RammingHurtsBothAndAnEnemyLeavingOnTheLeftIsGone()
    {
        // An enemy 1000 ahead at the player's height collides during this update. The player loses
        // 300, the same as the enemy's health, and the destroyed rammer scores.
        Plane Rammer = enemyAt(Module1.Smasher, Globals.Player.Location.X + 1000, Globals.Player.Location.Y, 300);
        Module1.updateGame();
        Assert.Equal(Globals.MaxHealth - 300, Globals.Player.Health);
        Assert.True(Rammer.Health <= 0);
        Assert.Equal(Module1.EnemyScore, Globals.Score);

        Rammer.ExplosionFrame = 0;
        // A Striker at x = -450 is already past the left edge. After one update it has 0 health,
        // is not counted and adds no score.
        Plane Leaving = enemyAt(Module1.Striker, -450, 500, 300);
        Module1.updateGame();
        Assert.Equal(0, Leaving.Health);
        Assert.Equal(0, Globals.NumberEnemies);
        Assert.Equal(Module1.EnemyScore, Globals.Score); //Leaving scores nothing.
    }

    [Fact]
    public void EnemiesOnTheDisplayGrowWithTheScore()
    {
        // Over 300 ticks, a score of 0 never brings more than one enemy at a time, while ten
        // kills' worth of score brings two.
        Assert.Equal(1, mostEnemiesAtScore(0));
        Assert.Equal(2, mostEnemiesAtScore(10 * Module1.EnemyScore));
    }

    /// <summary>
    /// Returns the highest enemy count seen over 300 ticks with the score held at pScore.
    /// </summary>
    private static int mostEnemiesAtScore(int pScore)
    {
        int Most = 0;
        for (int i = 0; i < 300; i++)
        {
            Globals.Score = pScore; //Kept, with the player alive, whatever rams it.
            Globals.Player.Health = Globals.MaxHealth;
            Module1.updateGame();
            Most = System.Math.Max(Most, Globals.NumberEnemies);
        }
        return Most;
    }

    [Fact]
    public void PickupTouchedByThePlayerActsOnce()
    {
        Pickup Item = Globals.PickupItem;
        Item.PickupType = 1; //Faster bullets.
        Item.Enabled = true;
        Item.Location = new Point(Globals.Player.Location.X + 600, Globals.Player.Location.Y);
        int Speed = Globals.Player.BulletSpeed;

        for (int i = 0; i < 3; i++) //Touching on the second tick.
            Module1.updateGame();
        // Bullet speed rises by one tenth of DisplayUnit only once, because the pickup is disabled
        // after it is first touched.
        Assert.Equal(Speed + Globals.DisplayUnit / 10, Globals.Player.BulletSpeed);
        Assert.False(Item.Enabled);
    }

    [Fact]
    public void NothingMovesWhilePaused()
    {
        Plane Enemy = enemyAt(Module1.Striker, 9000, 3000, 300);
        fireFromPlayer(4000);
        Globals.PickupItem.Enabled = true;
        Globals.PickupItem.Location = new Point(12000, 9000);
        // The player, a fired bullet, an enemy, the pickup and the stars are all set to move, so
        // the pause is shown to stop every one of them.
        Module1.KeyRight = Module1.IsFired = true;
        Module1.IsPaused = true;
        Point Star = Globals.StarLocations[0], Player = Globals.Player.Location;

        Module1.updateGame();
        Assert.Equal(Star, Globals.StarLocations[0]);
        Assert.Equal(Player, Globals.Player.Location);
        Assert.Equal(new Point(9000, 3000), Enemy.Location);
        // The shot was placed at the player's height, so its y is compared with the player's.
        Assert.Equal(new Point(4000, Player.Y), Globals.Player.Bullets[0].Location);
        Assert.Equal(new Point(12000, 9000), Globals.PickupItem.Location);

        Module1.IsPaused = false; //Unpaused, all of them move again.
        Module1.updateGame();
        Assert.NotEqual(Star, Globals.StarLocations[0]);
        Assert.NotEqual(Player, Globals.Player.Location);
        Assert.NotEqual(new Point(9000, 3000), Enemy.Location);
        Assert.NotEqual(new Point(12000, 9000), Globals.PickupItem.Location);
    }
}
