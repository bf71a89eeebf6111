/*
 * Xunit tests for trigger setup and events, the inventory window state, localized fallback text
 * and skill XML loading. Trigger builds a collider plus a GameTrigger with id "cave" and sends
 * Awake. Skill deserializes a skill from an XML string. The game stream and localization table are
 * static, so subscribers and strings added by one test stay in place for the tests run after it.
 */
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using Xunit;

public class GameTests
{
    static GameTrigger Trigger()
    {
        GameObject gameObject = new GameObject();
        // The collider must be added before Awake is sent, since the first test expects Awake to
        // have marked it as a trigger.
        gameObject.AddComponent<CircleCollider2D>();
        GameTrigger trigger = gameObject.AddComponent<GameTrigger>();
        trigger.triggerId = "cave";
        trigger.SendMessage("Awake");
        return trigger;
    }

    static StaticSkillData_v2 Skill(string xml)
    {
        return (StaticSkillData_v2)new XmlSerializer(typeof(StaticSkillData_v2)).Deserialize(new StringReader(xml));
    }

    [Fact]
    public void AwakeSetsUpTheTrigger()
    {
        GameTrigger trigger = Trigger();
        Assert.Equal("cave", trigger.gameObject.name);
        // 8 is the position of "GameTrigger" in the stub's layer table.
        Assert.Equal(8, trigger.gameObject.layer);
        Assert.True(trigger.GetComponent<CircleCollider2D>().isTrigger);
    }

    [Fact]
    public void EnterAndExitArePublished()
    {
        GameTrigger trigger = Trigger();
        string events = "";
        // This subscriber stays on the shared stream after the test ends. The check below relies
        // on nothing else publishing between subscribing and asserting.
        Game.gameStream.Subscribe(message => { WorldMapTriggerEvent e = (WorldMapTriggerEvent)message; events += e.type + " " + e.trigger.triggerId + ","; });
        trigger.OnEnter();
        trigger.OnExit();
        // Each event appends its type, a space, the trigger id and a comma, giving ENTER then
        // EXIT.
        Assert.Equal("ENTER cave,EXIT cave,", events);
    }

    [Fact]
    public void DeactivateThenActivate()
    {
        GameTrigger trigger = Trigger();
        trigger.Deactivate();
        Assert.False(trigger.gameObject.activeSelf);
        trigger.Activate();
        Assert.True(trigger.gameObject.activeSelf);
    }

    [Fact]
    public void InventoryWindowHidesWhenItsStateEnds()
    {
        GameObject window = new GameObject();
        // The Animator sits on the window, and the test expects ending the state to deactivate
        // that same object.
        new InventoryWindowStateBehaviour().OnStateExit(window.AddComponent<Animator>(), new AnimatorStateInfo(), 0);
        Assert.False(window.activeSelf);
    }

    [Fact]
    public void LocalizedStringFallsBackToItsText()
    {
        // The id "no" has no entry in the localization table, so the text "Hi" is expected back.
        Assert.Equal("Hi", Skill("<skill><name id='no'>Hi</name></skill>").name.ToString());
        Assert.Equal("Hi", new LocalizedString("Hi").ToString());
    }

    [Fact]
    public void SkillFileReadsWhole()
    {
        // Maps the name id "fire" to "Fire!", the value expected below; the entry stays in place
        // for later tests.
        LocalizationManager.instance.strings["fire"] = "Fire!";
        StaticSkillData_v2 skill = Skill("<skill id='fire'><name id='fire'>Fire</name><iconId>icon</iconId><description id='d'/>" +
            "<rageCost>5</rageCost><targetType>ENEMY</targetType><effects><damageEffect/><dotEffect/></effects></skill>");
        // The XML has no maxLevel element, so 10 is the expected default. The effects print as
        // their type names, and the empty description still keeps its id "d".
        Assert.Equal("fire Fire! icon d 5 ENEMY 10 DamageEffect DOTEffect", string.Join(" ", skill.id, skill.name,
            skill.iconId, skill.description.id, skill.rageCost, skill.targetType, skill.maxLevel, string.Join(" ", skill.effects)));
    }
}
