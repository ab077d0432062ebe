/// <summary>
/// Static game state and level number, plus one shared instance holding the Player.
/// </summary>
public class Game
{
    public enum States
    {
        play,
        end
    }

    public static Game instance = new Game();
    public static States state;
    public static int levelNo;
    public Player player = new Player();
}
