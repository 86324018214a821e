// The truck's health and the run's score and kills, shared by the game's scripts.
public class TruckHealth
{
    public static int truckHealth;
    public static int score;
    public static int zombieKilled;
}
