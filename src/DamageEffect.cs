/// <summary>
/// Effect kind with no members; the skill test reads it from a damageEffect element.
/// </summary>
public class DamageEffect : Effect { }
