/*
 * Fires a door trigger holding three actions, one of which queues an animation after two seconds,
 * then advances the stub clock, unlocks the cursor and cycles one bullet through a two-copy pool,
 * printing the state after each step.
 */
#:project ../src/Scripts.csproj
using UnityEngine;

// Plays the engine's part: builds the scene, delivers OnTriggerEnter, moves time on.
var door = new GameObject { audio = new(), animation = new() };
var open = new QueueAnimationAction { target = door, animationName = "open" };
var trigger = new EnterColliderTrigger { actions = [new PlaySoundAction { gameObject = door },
    new LockCursorAction(), new DelayedAction { target = open, delay = 2 }] };
var pool = new PoolCollection { Prefab = new() { name = "bullet" }, PrespawnCountAtStart = 2 };
pool.Initialize();

// SendMessage looks up OnTriggerEnter by reflection with public and non-public instance flags, so
// the handler need not be public.
trigger.SendMessage("OnTriggerEnter", new Collider());
Console.WriteLine($"sound playing: {door.audio.isPlaying}, cursor locked: {Screen.lockCursor}");
Console.WriteLine($"queued: {door.animation.queued.Count}");
// Moves the static clock on by 2, which resumes every waiting coroutine whose due time has now
// been reached.
MonoBehaviour.Tick(2);
Console.WriteLine($"queued after 2 s: {door.animation.queued[0]}");
new UnlockCursorAction().Act();
Console.WriteLine($"cursor locked after unlock: {Screen.lockCursor}");
var bullet = pool.Dequeue();
pool.Enqueue(bullet);
Console.WriteLine($"pool {pool.Name}: returned at {bullet.transform.position}");
