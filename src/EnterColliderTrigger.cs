using UnityEngine;

public class EnterColliderTrigger : TriggerBase
{
	// forward OnTriggerEnter to our Trigger()
	void OnTriggerEnter(Collider other)
	{
        Debug.Log("HIT");
		// Fires for every entering collider, because other is never checked.
		Trigger();
	}
}
