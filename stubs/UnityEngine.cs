// Stand-in for the Unity engine: the members the scripts and Program.cs call.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { P }

public record struct Vector3(float x, float y, float z)
{
    public static readonly Vector3 up = new(0, 1, 0), down = new(0, -1, 0);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public static class Input
{
    public static HashSet<string> held = new(), before = new();
    public static void SetKeys(IEnumerable<string> keys) => (before, held) = (held, new(keys));
    public static bool GetKey(string key) => held.Contains(key);
    public static bool GetKeyUp(string key) => before.Contains(key) && !GetKey(key);
    public static bool GetKeyDown(KeyCode key) => Down(key.ToString().ToLower());
    public static bool GetMouseButtonDown(int button) => Down("mouse " + button);
    static bool Down(string key) => GetKey(key) && !before.Contains(key);
}

public static class Screen { public static bool lockCursor, showCursor = true; }

public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

public class Transform
{
    public GameObject gameObject;
    public List<Transform> children = new();
    /// <summary>
    /// Matches only direct children by exact name, while Unity also accepts a slash-separated path.
    /// </summary>
    public Transform Find(string name) => children.Find(c => c.gameObject.name == name);
}

public class GameObject
{
    public string name;
    public Transform transform;
    internal List<MonoBehaviour> components = new();
    public GameObject(string name) => (this.name, transform) = (name, new Transform { gameObject = this });

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string method) => components.ForEach(c => c.Call(method));
}

public class MonoBehaviour
{
    public bool enabled = true;
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public MonoBehaviour GetComponent(Type type) => gameObject.components.Find(type.IsInstanceOfType);

    /// <summary>
    /// Runs the whole coroutine at once and discards what it yields, so a yielded WaitForSeconds
    /// causes no delay; Unity resumes the routine over later frames instead.
    /// </summary>
    public void StartCoroutine(string method)
    {
        for (var routine = (IEnumerator)Call(method); routine.MoveNext();) { }
    }

    internal object Call(string method) => GetType().GetMethod(method,
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
}
