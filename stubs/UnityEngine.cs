// A plain stand-in for the Unity engine, with only the members called here.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        // The other components on the same object.
        public List<MonoBehaviour> components = new();

        public T GetComponent<T>() => components.OfType<T>().First();
    }

    public class Sprite
    {
        public string name;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in this static dictionary for the process, unlike Unity, which also
        /// saves them to disk.
        /// </summary>
        private static Dictionary<string, object> values = new();

        public static void SetInt(string key, int value) => values[key] = value;

        public static void SetFloat(string key, float value) => values[key] = value;

        public static int GetInt(string key, int defaultValue) =>
            values.GetValueOrDefault(key) is int value ? value : defaultValue;
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ClickEvent onClick = new();
    }

    public class ClickEvent
    {
        private Action listeners = () => { };

        public void AddListener(Action listener) => listeners += listener;

        public void Invoke() => listeners();
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite;
    }
}
