/*
 * Trigger calls Act on every entry of actions, in array order.
 */
using UnityEngine;

public class TriggerBase : MonoBehaviour
{
    public ActionBase[] actions;

    public void Trigger()
    {
        foreach (ActionBase action in actions)
        {
            action.Act();
        }
    }
}
