/// <summary>
/// Effect kind with no members; the skill test reads it from a dotEffect element.
/// </summary>
public class DOTEffect : Effect { }
