/*
 * Defines a skill record that XmlSerializer reads from a "skill" element, with its key taken from
 * the id attribute.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

[XmlRoot("skill")]
public class StaticSkillData_v2 : DatabaseEntry
{
  [XmlAttribute("id")]
  public string skillId;
  public LocalizedString name;
  public string iconId;
  public LocalizedString description;
  public int rageCost;
  public SkillEffectType effectType;
  public SkillTargetType targetType;
  public int goldCost;
  public int goldCostPerLevel;
  public string castVfxId;
  public string hitVfxId;
  public string sfxId;
  /// <summary>
  /// Each child of "effects" becomes the Effect subclass matching its element name, so a new effect
  /// type needs its own XmlArrayItem here.
  /// </summary>
  [XmlArrayItem("dotEffect", typeof (DOTEffect))]
  [XmlArrayItem("trapEffect", typeof (TrapEffect))]
  [XmlArrayItem("astropawEffect", typeof (AstropawEffect))]
  [XmlArrayItem("knockbackEffect", typeof (KnockbackEffect))]
  [XmlArrayItem("statModEffect", typeof (StatModifierEffect))]
  [XmlArrayItem("healEffect", typeof (HealEffect))]
  [XmlArrayItem("damageEffect", typeof (DamageEffect))]
  [XmlArray("effects")]
  public List<Effect> effects;
  public MessageBlock intro;
  public float trapInterval;
  public string chromaAnimationName;
  /// <summary>
  /// The initializer runs before deserialization, so a skill without this element keeps 10.
  /// </summary>
  public int maxLevel = 10;

  /// <summary>
  /// Exposes the XML id attribute as the database key.
  /// </summary>
  public override string id
  {
    get
    {
      return skillId;
    }
  }
}
