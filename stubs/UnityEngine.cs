// A plain stand-in for the Unity engine, which does not run here: only what the level's scripts
// and example/Level.cs use.
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string tag;
        public bool activeSelf;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        /// <summary>
        /// Calls the message method of that name, private ones included, as the engine does.
        /// </summary>
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
