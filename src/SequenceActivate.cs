/*
 * Lights the Sequence objects one after another on a timer, turning off the previous one unless
 * LeavePreviousActive is set. Activate restarts the coroutine and Deactivate stops it, with Start
 * calling Activate when ActivateOnStart is on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class SequenceActivate : MonoBehaviour
{
    public GameObject[] Sequence;

    public float UpdateRate = 0.5f;
    public bool PingPong;
    public bool LeavePreviousActive;
    public bool Loop = true;
    public bool ActivateOnStart = false;

    private Coroutine running;



    public void Activate()
    {
        // Stopping any earlier run first keeps two coroutines from toggling the same objects.
        Deactivate();
        running = StartCoroutine(ActivateCoroutine());
    }

    public void Deactivate()
    {
        if (running != null)
        {
            StopCoroutine(running);
            running = null;
        }
    }

    void Start()
    {
        if (ActivateOnStart)
        {
            Activate();
        }
    }

    IEnumerator ActivateCoroutine()
    {
        // Every run starts with all objects off.
        foreach (GameObject go in Sequence)
        {
            go.SetActive(false);
        }

        int idx = 0;

        // Runs until Deactivate stops it or, without Loop, a pass ends; objects keep the state they had then.
        while (true)
        {

            if (idx >= Sequence.Length)
            {
                if (!Loop) yield break;
                idx = 0;
                // Every object was left on during the pass, so all are cleared and held off for
                // one interval before the next pass.
                if (LeavePreviousActive)
                {
                    foreach (GameObject go in Sequence)
                    {
                        go.SetActive(false);
                    }
                    yield return Yielders.Seconds(UpdateRate);
                }
            }

            int lastidx = idx - 1;
            // Wraps so that idx 0 turns off the last object; with 3 objects, lastidx becomes 2.
            if (lastidx < 0) lastidx = Sequence.Length - 1;
            if (!LeavePreviousActive)
            {
                Sequence[lastidx].SetActive(false);
            }

            Sequence[idx].SetActive(true);
            yield return Yielders.Seconds(UpdateRate);

            idx++;
        }
    }
}
