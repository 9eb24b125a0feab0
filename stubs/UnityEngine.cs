// Plain stand-in for the Unity engine, which can't run here: only what this project calls.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject(string name)
{
    public string name = name;
    public bool activeSelf { get; private set; } = true;

    public void SetActive(bool value) => activeSelf = value;
}

public class WaitForSeconds(float seconds)
{
    public float seconds = seconds;
}

public class Coroutine(IEnumerator routine)
{
    public IEnumerator routine = routine;
    public float wait;
}

public class MonoBehaviour
{
    static List<MonoBehaviour> created = new();
    static List<Coroutine> running = new();

    public MonoBehaviour() => created.Add(this);

    public Coroutine StartCoroutine(IEnumerator routine)
    {
        Coroutine coroutine = new(routine);
        running.Add(coroutine);
        Step(coroutine);
        return coroutine;
    }

    public void StopCoroutine(Coroutine coroutine) => running.Remove(coroutine);

    static void Step(Coroutine coroutine)
    {
        if (coroutine.routine.MoveNext()) coroutine.wait = (coroutine.routine.Current as WaitForSeconds)?.seconds ?? 0;
        else running.Remove(coroutine);
    }

    public static void Tick(float seconds)
    {
        foreach (Coroutine coroutine in running.ToArray())
            if ((coroutine.wait -= seconds) <= 0) Step(coroutine);
        foreach (MonoBehaviour behaviour in created.ToArray())
            behaviour.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        created.Clear();
    }
}
