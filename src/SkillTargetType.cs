/// <summary>
/// Who a skill aims at; skill XML names the member, such as ENEMY.
/// </summary>
public enum SkillTargetType { SELF, ENEMY, ALLY }
