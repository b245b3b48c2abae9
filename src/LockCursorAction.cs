/*
 * Locks the mouse cursor through Screen.lockCursor when this action runs.
 */
using UnityEngine;

public class LockCursorAction : ActionBase
{
    public override void Act()
    {
        Screen.lockCursor = true;
    }
}
