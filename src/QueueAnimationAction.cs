/*
 * Queues a cross-fade to animationName on target's Animation, which starts after the animations
 * already playing.
 */
using UnityEngine;

public class QueueAnimationAction : ActionBase
{
    public GameObject target;
    public string animationName;
    public override void Act()
    {
        target.animation.CrossFadeQueued(animationName);
    }
}
