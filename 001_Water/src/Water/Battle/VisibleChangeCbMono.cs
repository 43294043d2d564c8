/*
 * Checks each frame whether this object's position is on Camera.main's screen and calls changeCb
 * with host and the new state whenever that changes.
 */
using System;
using Water.Game.Util;
using UnityEngine;
using Water.Game;
using Protocol.S2C;

namespace Water.Battle
{
  /// <summary>
  /// 可添加到模型物体上的脚本，提供onbecamevisable，oninvisable的消息
  /// </summary>
  public class VisibleChangeCbMono : MonoBehaviour
  {
    // visable区域变化回调，false出visable, true进入visible区域
    public System.Object host;
    public System.Action<System.Object, bool> changeCb;
    private bool isInScreen;

    private void Awake()
    {
      changeCb = null;
    }

    public void VisibleStart() {
      if (!enabled) {
        enabled = true;
      }
      // Reports the current state once right away, even if it did not change.
      isInScreen = IsInScreen();
      OnInOutScreen(isInScreen);
    }

    /// <summary>
    /// 检测物体是否符合屏幕坐标变化
    /// </summary>
    void Update()
    {
      // XOR is true only when the stored and current states differ.
      if (isInScreen ^ IsInScreen()) {
        isInScreen = !isInScreen;
        OnInOutScreen(isInScreen);
      }
    }

    void OnInOutScreen(bool _isInScreen)
    {
      if (changeCb != null) {
        changeCb(host, _isInScreen);
      }
    }

    public void OnDie() {
      enabled = false;
    }

    void OnDisable()
    {
      // Disabling, including through OnDie, reports true (in screen) to the callback.
      OnInOutScreen(true);
    }

    bool IsInScreen()
    {
      return UnityMathUtil.IsInCameraScreen(Camera.main, this.transform.position);
    }
  }
}
