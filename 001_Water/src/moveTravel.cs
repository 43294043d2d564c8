using UnityEngine;
using System.Collections;

/// <summary>
/// Slowly turns two transforms while movement is allowed. Movement is allowed while the right mouse
/// button is held, or while at least one GoNext timer is running. Update rotates rotatebase about
/// its local X axis at 20 degrees per second. Each LateUpdate starts a waitMove coroutine that, at
/// the end of the frame, lowers distant_view's local Y angle by 3 degrees per second.
/// </summary>
public class moveTravel : MonoBehaviour {
    [SerializeField]
    private bool isCanMoveDistance = false;//是否可以移动
    public Transform distant_view;  //绕X旋转物体
    public Transform rotatebase;
    [SerializeField]
    private const float rotation = 20f; //自转角度
    [SerializeField]
    private const float distant_rate = 10f; //自转角度
    public float moveDurTime = 3;//移动时间
    /// <summary>
    /// Counts the GoNext timers that are still running, so calls that overlap keep movement on
    /// until the last one finishes.
    /// </summary>
    private int timedMoveCount = 0;

    void LateUpdate()
    {
        StopCoroutine(waitMove());
        StartCoroutine(waitMove());
    }
    void Update()
    {
        //宏观移动
        if (Input.GetMouseButton(1))
        {
            isCanMoveDistance = true;
        }
        else
        {
            // After the button is released, movement stays on only while a timer is still
            // counting.
            isCanMoveDistance = timedMoveCount > 0;
        }

        //绕X旋转
        if (isCanMoveDistance && rotatebase != null)
            rotatebase.Rotate(Vector3.right, Time.deltaTime * rotation);

    }
    /// <summary>
    /// 情节下一步
    /// </summary>
    public void GoNext()
    {
        StartCoroutine(voidLateMove());
    }
    IEnumerator voidLateMove()
    {
        timedMoveCount++;
        isCanMoveDistance = true;
        yield return new WaitForSeconds(moveDurTime);
        timedMoveCount--;
        // Checks both conditions, so movement stops only when no timer is left and the right
        // button is up.
        isCanMoveDistance = timedMoveCount > 0 || Input.GetMouseButton(1);
    }

    IEnumerator waitMove()
    {
        yield return new WaitForEndOfFrame();
        //获取天体旋转
        if (isCanMoveDistance && distant_view != null)
        {
            Vector3 tmpVectAngular = distant_view.localEulerAngles;
            // At 60 frames per second deltaTime is about 0.0167, so each frame takes about 0.05
            // degrees, which adds up to 3 degrees per second.
            tmpVectAngular.y -= Time.deltaTime * 3f;
            distant_view.localEulerAngles = tmpVectAngular;
        }
    }
}
