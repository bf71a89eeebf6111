// A plain stand-in for the Unity engine: only the members the game's code calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return (T)gameObject.components.Find(component => component is T);
        }

        /// <summary>
        /// Unity logs an error when no MonoBehaviour has the method and calls only MonoBehaviours;
        /// this stub stays silent and tries every component.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (Component component in gameObject.components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
        }
    }

    public class MonoBehaviour : Component { }
    public class CircleCollider2D : Component { public bool isTrigger; }
    public class Animator : Component { }
    public struct AnimatorStateInfo { }

    public class StateMachineBehaviour
    {
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
    }

    public class GameObject
    {
        public string name;
        public int layer;
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
    }

    public static class LayerMask
    {
        static string[] layers = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null, "GameTrigger" };

        public static int NameToLayer(string layerName) { return System.Array.IndexOf(layers, layerName); }
    }

    public static class Debug
    {
        public static void LogWarningFormat(string format, params object[] args) { System.Console.Error.WriteLine(format, args); }
    }
}
