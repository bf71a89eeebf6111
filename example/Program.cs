/*
 * Console demo using top-level statements, which needs two arguments: a trigger id and a skill XML
 * file path. It prints the type of each trigger event published on the game stream, builds a
 * trigger and fires its enter and exit, ends an inventory window state and prints whether the
 * window is still active, then loads and summarizes the skill.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

// The cast assumes only WorldMapTriggerEvent messages are published; any other message type would
// throw here.
Game.gameStream.Subscribe(message => Console.WriteLine(((WorldMapTriggerEvent)message).type));

GameObject triggerObject = new GameObject();
triggerObject.AddComponent<CircleCollider2D>();
GameTrigger trigger = triggerObject.AddComponent<GameTrigger>();
trigger.triggerId = args[0];
// Nothing runs Awake when a component is added, so it is sent by hand after the collider exists.
trigger.SendMessage("Awake");
Console.WriteLine($"Trigger {triggerObject.name} on layer {triggerObject.layer}");
trigger.OnEnter();
trigger.OnExit();

GameObject window = new GameObject();
new InventoryWindowStateBehaviour().OnStateExit(window.AddComponent<Animator>(), new AnimatorStateInfo(), 0);
Console.WriteLine("Inventory window active: " + window.activeSelf);

StaticSkillData_v2 skill = (StaticSkillData_v2)new XmlSerializer(typeof(StaticSkillData_v2)).Deserialize(File.OpenText(args[1]));
Console.WriteLine($"Skill {skill.id}: {skill.name}, targets {skill.targetType}, {skill.effects.Count} effects");
