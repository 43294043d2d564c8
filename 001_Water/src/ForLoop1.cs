/*
 * Times two loops of one million float multiply-and-divide steps each and logs the elapsed real
 * time of each as a warning. The first loop reuses an x declared outside it and the second
 * declares x inside it, and Start always runs them in that order.
 */
using Observers;
using Observers.Interfaces;
using UnityEngine;
using UnityEngine.UI;

public class ForLoop1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
        test1();
        test2();
    }

    // Update is called once per frame
    void Update () {
		
	}

    private void test1()
    {
        // Time.realtimeSinceStartup is wall-clock time, so the logged difference is in seconds and
        // is not affected by time scaling.
        float beginTime = Time.realtimeSinceStartup;

        float x;
        for(int i =0;i< 1000000; ++i)
        {
            x = 0;
            x = x * i / 2;
        }

        Debug.LogWarning(Time.realtimeSinceStartup - beginTime);
    }

    private void test2()
    {
        float beginTime = Time.realtimeSinceStartup;

        for (int i = 0; i < 1000000; ++i)
        {
            float x = 0;
            x = x * i / 2;
        }

        Debug.LogWarning(Time.realtimeSinceStartup - beginTime);
    }
}
