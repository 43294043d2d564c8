using UnityEngine;
using Water.Config;
using Water.Game.Util;

public class TestModelResList : MonoBehaviour {
    public Water.ModelResList resList;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.M))
        {
            spawnEffs();
        }
    }

    void spawnEffs()
    {
        // resList must be assigned in the inspector before M is pressed.
        for(int i = 0; i < resList.resList.Length;++i)
        {
            // Each press loads and spawns every listed path again; a path that fails to load
            // yields null, and Instantiate throws.
            GameObject.Instantiate(Resources.Load(resList.resList[i]));
        }
    }
}
