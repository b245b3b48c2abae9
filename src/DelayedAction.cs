/*
 * Waits delay seconds in a coroutine on this component, then calls Act on the target action.
 */
using UnityEngine;
using System.Collections;

public class DelayedAction : ActionBase
{
    public ActionBase target;
    public float delay=1f;
    public override void Act()
    {
        StartCoroutine(DelayAction());
    }

    IEnumerator DelayAction()
    {
        yield return new WaitForSeconds(delay);
        target.Act();
    }
}
