/// <summary>
/// Empty base class that the skill effect classes derive from.
/// </summary>
public abstract class Effect { }
