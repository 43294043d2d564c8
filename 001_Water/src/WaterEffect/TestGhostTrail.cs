using UnityEngine;

namespace WaterEffect
{
    public class TestGhostTrail : MonoBehaviour
    {
        private GhostTrailHost ghostTrailHost;

        // Use this for initialization
        void Start()
        {
            // GhostTrailHost must be on the same GameObject, or pressing M throws.
            ghostTrailHost = this.GetComponent<GhostTrailHost>();
        }

        // Update is called once per frame
        void Update()
        {
            if (Input.GetKeyDown(KeyCode.M))
            {
                ghostTrailHost.enableGhostTrail(10f);
            }
        }
    }
}
