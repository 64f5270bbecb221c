// Stand-in for the Unity engine, which can't run here: the members that src/ and Program.cs use,
// and a frame loop whose length and pressed key the caller gives, so runs are exact.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI { }

namespace UnityEngine
{
    public enum KeyCode { Escape = 27 }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Input
    {
        internal static KeyCode? down;
        public static bool GetKeyDown(KeyCode key) { return down == key; }
    }

    public static class Application
    {
        internal static bool quit;
        public static void Quit() { quit = true; }
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        readonly List<MonoBehaviour> components = new();

        public GameObject(string name) { this.name = name; }

        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T();
            components.Add(component);
            MonoBehaviour.all.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components)
                component.Call(methodName, value);
        }
    }

    public class MonoBehaviour
    {
        internal static readonly List<MonoBehaviour> all = new();
        static float time;
        bool started;
        readonly Dictionary<IEnumerator, float> routines = new();

        // Calls the named method, private ones too, if this component has it.
        internal object Call(string methodName, params object[] args)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(this, args);
        }

        public void StartCoroutine(string methodName) { Resume((IEnumerator)Call(methodName)); }

        // Runs to the next yield; a WaitForSeconds holds it that much game time.
        void Resume(IEnumerator routine)
        {
            routines.Remove(routine);
            if (routine.MoveNext())
                routines[routine] = time + ((routine.Current as WaitForSeconds)?.seconds ?? 0);
        }

        // One frame: Start once, Update, then the coroutines that are due.
        internal static void Frame(float seconds, KeyCode? key)
        {
            time += seconds;
            Input.down = key;
            foreach (var behaviour in all)
            {
                if (!behaviour.started)
                    behaviour.Call("Start");
                behaviour.started = true;
                behaviour.Call("Update");
                foreach (var routine in behaviour.routines.Where(r => time >= r.Value).ToList())
                    behaviour.Resume(routine.Key);
            }
        }
    }
}
