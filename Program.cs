/*
 * Drives a SequenceActivate over 16 ticks of 0.25 seconds, printing after each tick the
 * space-separated names of the sequence's active objects.
 */
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        SequenceActivate sequenceActivate = new()
        {
            Sequence = args.Where(arg => arg != "--leave").Select(name => new GameObject(name)).ToArray(),
            LeavePreviousActive = args.Contains("--leave"),
            ActivateOnStart = true
        };
        sequenceActivate.Activate();
        for (int frame = 1; frame <= 16; frame++)
        {
            MonoBehaviour.Tick(0.25f);
            Console.WriteLine(string.Join(" ", sequenceActivate.Sequence.Where(go => go.activeSelf).Select(go => go.name)));
            // Called after frame 12 is printed, so its effect shows from frame 13 on.
            if (frame == 12) sequenceActivate.Deactivate();
        }
    }
}
