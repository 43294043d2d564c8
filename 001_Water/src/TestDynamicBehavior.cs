/*
 * Pressing M toggles the BehaviorTree on this GameObject, which must already have one. The toggles
 * alternate enable and disable, six enables against five disables, so the tree always ends up
 * enabled. createBT follows the same pattern on a new "bt" GameObject whose tree is loaded through
 * BehaviorTreeCache under the name "MainTestBehavior".
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using Water.Game.Component;
using Water.Game.Util;

public class TestDynamicBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    
    }

    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.M))
        {
            startBT();
        }
    }

    void startBT()
    {
        BehaviorDesigner.Runtime.BehaviorTree bt = gameObject.GetComponent<BehaviorDesigner.Runtime.BehaviorTree>();

        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
    }

    void createBT()
    {
        Debug.Log("begin bt");
        GameObject bt_ = new GameObject("bt");
        BehaviorTree bt = bt_.AddComponent<BehaviorDesigner.Runtime.BehaviorTree>();
        // This is set before the tree is loaded and enabled, so starting the tree is left to the
        // explicit EnableBehavior calls below.
        bt.StartWhenEnabled = false;
        BehaviorTreeCache.Instance.initBehaviorTree("MainTestBehavior", bt);

        // Like startBT, this run of calls ends on an enable, with four enables against three
        // disables.
        bt.EnableBehavior();

        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();
        bt.DisableBehavior();
        bt.EnableBehavior();

        Debug.Log("end bt");
    }
}
