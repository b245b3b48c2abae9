/*
 * Plays the AudioSource on this GameObject whenever this action runs.
 */
using UnityEngine;

public class PlaySoundAction : ActionBase
{
    public override void Act()
    {
        audio.Play();
    }
}
