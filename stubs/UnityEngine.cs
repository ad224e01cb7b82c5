// Stands in for the Unity engine; no physics engine: contacts come from the start.
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator *(Vector3 a, float k) => new(a.x * k, a.y * k, a.z * k);
    public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
}

public class Transform { public Vector3 position; }

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public bool kept;
    public Transform transform = new();
    public List<Component> components = [];

    public GameObject(string name)
    {
        this.name = name;
        Engine.objects.Add(this);
    }

    public static GameObject Find(string name) => Engine.objects.Find(o => o.activeSelf && o.name == name);
    /// <summary>
    /// This only flips the flag; Unity would also call OnEnable or OnDisable.
    /// </summary>
    public void SetActive(bool value) => activeSelf = value;
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SendMessage(string message, object value = null) => components.ForEach(c => c.Call(message, value));

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components[^1];
    }
}

public class Component
{
    public GameObject gameObject;
    /// <summary>
    /// Each component keeps its own tag here, unlike Unity, where Component.tag is the game
    /// object's tag.
    /// </summary>
    public string tag;
    public bool enabled = true;
    public Transform transform => gameObject.transform;

    public static T FindObjectOfType<T>() => Engine.Active<T>().FirstOrDefault();
    /// <summary>
    /// The object is removed at once here, unlike Unity, which destroys it after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject o) => Engine.objects.Remove(o);
    public static void DontDestroyOnLoad(GameObject o) => o.kept = true;

    // Private methods get messages too, and the value only where they take one.
    public void Call(string message, object value = null)
    {
        var method = GetType().GetRuntimeMethods().FirstOrDefault(m => m.Name == message);
        method?.Invoke(this, method.GetParameters().Length > 0 ? new[] { value } : null);
    }
}

public class MonoBehaviour : Component
{
    public void Invoke(string methodName, float time) => Engine.invokes.Add((Engine.frame + (int)(time / Engine.step), this, methodName));
}

public enum ForceMode { Force, VelocityChange }

public class Rigidbody : Component
{
    Vector3 velocity;
    bool falling;

    public ref Vector3 position => ref transform.position;
    public void AddForce(float x, float y, float z, ForceMode mode = ForceMode.Force) => velocity += new Vector3(x, y, z) * (mode == ForceMode.Force ? Engine.step : 1);
    void OnCollisionEnter() => velocity = default;
    void OnCollisionExit() => falling = true;

    void Move()
    {
        velocity.y -= falling ? 9.81f * Engine.step : 0;
        position += velocity * Engine.step;
    }
}

public class Collider : Component { }

public class Collision { public Collider collider; }

public static class Input
{
    public static string held;
    /// <summary>
    /// Any key name that appears inside the held text counts as pressed here, unlike Unity, which
    /// checks one named key.
    /// </summary>
    public static bool GetKey(string name) => held.Contains(name);
}

public static class Application { public static void Quit() => Environment.Exit(0); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

public static class Engine
{
    public const float step = 0.02f;
    public static int frame;
    public static List<GameObject> objects = [];
    public static List<(int frame, Component target, string method)> invokes = [];

    public static IEnumerable<T> Active<T>() => objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<T>();

    public static void Step()
    {
        Send("FixedUpdate");
        Send("Move");
        Send("Update");
        frame++;
        invokes.FindAll(i => i.frame == frame && objects.Contains(i.target.gameObject)).ForEach(i => i.target.Call(i.method));
    }

    static void Send(string message) => Active<Component>().Where(c => c.enabled).ToList().ForEach(c => c.Call(message));
}
