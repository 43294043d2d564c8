using UnityEngine;

/// <summary>
/// Each frame a single-pass loop calls doFunc three times, and doFunc only checks aa, which stays
/// false.
/// </summary>
public class TestBehaviorSpeed : MonoBehaviour {

    bool aa = false;

	// Update is called once per frame
	void Update () {
        for (int i = 0; i < 1; i++)
        {
            doFunc();
            doFunc();
            doFunc();
        }
    }

    void doFunc()
    {

        if (aa)
        {
            return;
        }
    }
}
