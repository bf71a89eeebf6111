/// <summary>
/// Holds the one static GameStream shared by the demo and the tests.
/// </summary>
public static class Game
{
    public static readonly GameStream gameStream = new GameStream();
}
