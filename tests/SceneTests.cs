/*
 * Drives trigger actions, a delayed animation and the bullet pool through the stub engine, then
 * checks the sound and cursor flags, the queued animation names, and the position, parent and
 * identity of pooled objects. Screen.lockCursor and the coroutine clock are static, so their
 * values carry over from one test to the next.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
    [Fact]
    public void TriggerPlaysSoundAndLocksCursorUntilUnlocked()
    {
        var door = new GameObject { audio = new() };
        var trigger = new EnterColliderTrigger { actions = [new PlaySoundAction { gameObject = door }, new LockCursorAction()] };
        trigger.SendMessage("OnTriggerEnter", new Collider());
        Assert.True(door.audio.isPlaying && Screen.lockCursor);
        new UnlockCursorAction().Act();
        Assert.False(Screen.lockCursor);
    }

    [Fact]
    public void DelayedQueueAnimationFiresDelayAfterEachCall()
    {
        var door = new GameObject { animation = new() };
        var delayed = new DelayedAction { target = new QueueAnimationAction { target = door, animationName = "open" }, delay = 2 };
        delayed.Act();
        // With a delay of 2, the calls at times 0 and 1.5 are expected to come due at 2.0 and 3.5,
        // and the next two Ticks reach those times in turn.
        MonoBehaviour.Tick(1.5f);
        Assert.Empty(door.animation.queued);
        delayed.Act();
        MonoBehaviour.Tick(0.5f);
        Assert.Equal(["open"], door.animation.queued);
        MonoBehaviour.Tick(1.5f);
        Assert.Equal(["open", "open"], door.animation.queued);
    }

    [Fact]
    public void PoolHandsOutPrespawnedThenNewCopiesAndTakesThemBack()
    {
        var pool = new PoolCollection { Prefab = new GameObject { name = "bullet" }, PrespawnCountAtStart = 2 };
        pool.Initialize();
        var farAway = new Vector3(-1000, 0, 0);
        // The two prespawned copies are expected to sit at x = -1000, and a third Dequeue must
        // create a new copy at zero.
        Assert.Equal((farAway, farAway), (pool.Dequeue().transform.position, pool.Dequeue().transform.position));
        var bullet = pool.Dequeue();
        Assert.Equal(("bullet", Vector3.zero), (bullet.name, bullet.transform.position));
        bullet.transform.parent = new();
        pool.Enqueue(bullet);
        Assert.Equal((null, farAway), (bullet.transform.parent, bullet.transform.position));
        Assert.Same(bullet, pool.Dequeue());
    }
}
