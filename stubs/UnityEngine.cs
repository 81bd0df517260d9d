// A plain stand-in for the Unity engine: what the scripts call, and a game clock that runs them.
using System.Collections;

namespace UnityEngine;

/// <summary>
/// Constructing a script queues Awake and Start; Time.Run replays queued calls in due-time order.
/// </summary>
public class Object
{
    public static void DestroyObject(GameObject obj)
    {
        obj.destroyed = true;
        // Marks only direct children, at once; Unity destroys the whole hierarchy after the frame.
        obj.children.ForEach(child => child.destroyed = true);
    }
}

public class GameObject
{
    public bool destroyed;
    public List<GameObject> children = new();

    public void DetachChildren() => children.Clear();
}

public class MonoBehaviour
{
    public GameObject gameObject = new();

    public GameObject transform => gameObject;

    public MonoBehaviour()
    {
        Time.Schedule(0, () => { Call("Awake"); Call("Start"); });
    }

    public void Invoke(string methodName, float time) => Time.Schedule(time, () => Call(methodName));

    void Call(string methodName) => Resume(GetType().GetMethod(methodName)?.Invoke(this, null) as IEnumerator);

    static void Resume(IEnumerator routine)
    {
        if (routine?.MoveNext() == true)
        {
            Time.Schedule(((WaitForSeconds)routine.Current).seconds, () => Resume(routine));
        }
    }
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public static class Application
{
    public static string loadedLevelName;

    public static void LoadLevel(string name)
    {
        loadedLevelName = name;
        Console.WriteLine(Time.time + " s: LoadLevel " + name);
    }
}

public static class Time
{
    public static float time;
    static PriorityQueue<Action, float> scheduled = new();

    public static void Schedule(float delay, Action call) => scheduled.Enqueue(call, time + delay);

    public static void Run()
    {
        while (scheduled.Count > 0)
        {
            scheduled.TryDequeue(out var call, out time);
            call();
        }
    }
}
