/*
 * Releases the cursor lock by clearing Screen.lockCursor when this action runs.
 */
using UnityEngine;

public class UnlockCursorAction : ActionBase
{
    public override void Act()
    {
        Screen.lockCursor = false;
    }
}
