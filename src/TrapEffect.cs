/// <summary>
/// Effect subclass with no members; only its type distinguishes it.
/// </summary>
public class TrapEffect : Effect { }
