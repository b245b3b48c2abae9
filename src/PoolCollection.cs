/*
 * Keeps a queue of spare instances of one prefab so they can be reused instead of created again.
 * Initialize prespawns PrespawnCountAtStart copies; Dequeue hands out a queued instance, or
 * instantiates a new one when the queue is empty. Enqueue takes an instance back by unparenting it
 * and moving it far away, and it leaves the object active.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class PoolCollection
{
    public GameObject Prefab;
    public int PrespawnCountAtStart;
    private Queue<GameObject> pool = new Queue<GameObject>();
    public PoolCollection()
    {}

    public void Initialize()
    {
        for (int i = 0; i < PrespawnCountAtStart; i++)
        {
            Enqueue(SpawnNewGameObject());
        }
    }

    public string Name
    {
        get
        {
            return Prefab.name;
        }
    }

    public void Enqueue(GameObject instance)
    {
        pool.Enqueue(instance);
        instance.transform.parent = null;
        instance.transform.position = FarAway;
    }

    private Vector3 FarAway
    {
        get
        {
            return new Vector3(-1000,0,0);
        }
    }
    private void DebugLog()
    {
        Debug.Log(Name + " - " + pool.Count);
    }

    public GameObject Dequeue()
    {
        GameObject instance;
        if (pool.Count > 0)
        {
            instance = pool.Dequeue();
        }
        else
        {
            instance = SpawnNewGameObject();
        }
        return instance;
    }

    private GameObject SpawnNewGameObject()
    {
        GameObject instance = Object.Instantiate(Prefab,Vector3.zero,Quaternion.identity) as GameObject;
        // This drops Unity's "(Clone)" suffix, so every copy carries the prefab's name, which Name
        // also reports.
        instance.name = Prefab.name;
        return instance;
    }
}
