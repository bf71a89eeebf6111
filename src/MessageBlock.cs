/// <summary>
/// Empty class with no members and no base type besides object.
/// </summary>
public class MessageBlock { }
