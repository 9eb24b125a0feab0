/*
 * Creates the WaitForSeconds a coroutine yields to pause for that many seconds.
 */
using UnityEngine;

public static class Yielders
{
    public static WaitForSeconds Seconds(float seconds) => new(seconds);
}
