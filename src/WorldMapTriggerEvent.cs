/// <summary>
/// Game stream message telling whether a trigger was entered or exited, and which trigger.
/// </summary>
public class WorldMapTriggerEvent
{
    public enum EventType { ENTER, EXIT }

    public EventType type;
    public GameTrigger trigger;
}
