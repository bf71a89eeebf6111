/// <summary>
/// Layer name for triggers; the stub's LayerMask maps it to index 8.
/// </summary>
public static class GameObjectLayer
{
    public const string GameTrigger = "GameTrigger";
}
