/*
 * Draws a flat warning shape into this object's mesh: a rectangle, thin line, trapezoid or ring
 * sector. The shape is placed 0.1 above the given position and lies in local x-z, with its near
 * edge at z = 0, extending toward +z. By default, lastTime seconds later the mesh is cleared and
 * the whole GameObject destroyed, so each instance serves one warning. WaitForBattleTime is a
 * yield instruction that counts battle time instead of Unity time.
 */
using UnityEngine;
using Water.Game.Util;
using System.Collections;
using System.Collections.Generic;

namespace Water.Battle
{
  /// <summary>
  /// 范围预警图形
  /// </summary>
  public class RangeGraphic : MonoBehaviour
  {
    private Mesh mesh;
    /// <summary>
    /// Seconds a drawn shape stays before ClearMeshInfo removes it and the object.
    /// </summary>
    private float lastTime = 1.0f;

    void Awake()
    {
      // Reading filter.mesh gives this renderer its own mesh instance, so edits here do not change
      // a shared mesh asset.
      MeshFilter filter = GetComponent<MeshFilter>();

      if (filter.mesh != null)
        mesh = filter.mesh;
      else
        mesh = filter.mesh = new Mesh();
    }

    void AdjustPosition(Vector3 pos) {
      // Vector3 is a struct, so raising y here does not change the caller's vector.
      pos.y += 0.1f;
      transform.position = pos;
    }

    /// <summary>
    /// 设置预警颜色
    /// </summary>
    /// <param name="c"></param>
    public void SetColor(Color c)
    {
      var meshRender = GetComponent<MeshRenderer>();
      // Renderer.material returns this renderer's own material copy, so other warnings keep their
      // color.
      meshRender.material.SetColor("_TintColor", c);
    }
    /// <summary>
    /// 绘制矩形预警区域
    /// </summary>
    /// <param name="pos">原点位置</param>
    /// <param name="pRectWidth">矩形宽度</param>
    /// <param name="pRectHeight">矩形高度</param>
    public void DrawRect(Vector3 pos, float pRectWidth, float pRectHeight)
    {
      mesh.Clear();
      AdjustPosition(pos);

      Vector3[] vectors = new Vector3[4];
      // Width 2 and height 5 give corners (1,0,0), (-1,0,0), (-1,0,5) and (1,0,5); triangles 0-1-2
      // and 0-2-3 cover the quad.
      vectors[0] = new Vector3(pRectWidth / 2, 0, 0);
      vectors[1] = new Vector3(-pRectWidth / 2, 0, 0);
      vectors[2] = new Vector3(-pRectWidth / 2, 0, pRectHeight);
      vectors[3] = new Vector3(pRectWidth / 2, 0, pRectHeight);

      int[] triangles = new int[6];
      triangles[0] = 0;
      triangles[1] = 1;
      triangles[2] = 2;
      triangles[3] = 0;
      triangles[4] = 2;
      triangles[5] = 3;

      mesh.vertices = vectors;
      mesh.triangles = triangles;
      mesh.RecalculateBounds();

      // Each draw call starts its own removal timer, and the first timer to finish destroys the
      // object.
      StartCoroutine(ClearMeshInfo());
    }
    /// <summary>
    /// 绘制直线
    /// </summary>
    /// <param name="pos">原点位置</param>
    /// <param name="pLineLenth">直线长度</param>
    public void DrawLine(Vector3 pos, float pLineLenth)
    {
      // A line is a rectangle 0.1 wide.
      DrawRect(pos, 0.1f, pLineLenth);
    }
    /// <summary>
    /// 绘制梯形
    /// </summary>
    /// <param name="pos">原点位置</param>
    /// <param name="pRectWidth">梯形长度</param>
    /// <param name="pRectHeight">梯形高度</param>
    /// <param name="cutLength">两底的差</param>
    public void DrawTrapezoid(Vector3 pos, float pRectWidth, float pRectHeight, float cutLength)
    {
      mesh.Clear();
      AdjustPosition(pos);

      Vector3[] vectors = new Vector3[4];
      // The near edge is shortened by cutLength on each side. Width 4 with cut 1 gives a near edge
      // from -1 to 1 and a far edge from -2 to 2.
      vectors[0] = new Vector3(pRectWidth / 2 - cutLength, 0, 0);
      vectors[1] = new Vector3(-pRectWidth / 2 + cutLength, 0, 0);
      vectors[2] = new Vector3(-pRectWidth / 2, 0, pRectHeight);
      vectors[3] = new Vector3(pRectWidth / 2, 0, pRectHeight);

      int[] triangles = new int[6];
      triangles[0] = 0;
      triangles[1] = 1;
      triangles[2] = 2;
      triangles[3] = 0;
      triangles[4] = 2;
      triangles[5] = 3;

      mesh.vertices = vectors;
      mesh.triangles = triangles;
      mesh.RecalculateBounds();

      StartCoroutine(ClearMeshInfo());
    }
    /// <summary>
    /// 扇形预警区域
    /// </summary>
    /// <param name="pos">原点位置</param>
    /// <param name="radiusLong">外围半径</param>
    /// <param name="radiusShort">内围半径</param>
    /// <param name="angle">扇形角度</param>
    public void DrawSector(Vector3 pos,float radiusLong,float radiusShort,float angle,bool isDestroy = true)
    {
      mesh.Clear();
      AdjustPosition(pos);

      // A 1-degree rotation about Y, applied repeatedly, so the arc is built one degree per
      // segment.
      Matrix4x4 m = GetYAxisMatrix(1f);
      var start = new Vector3(radiusShort, 0, 0);
      var end = new Vector3(radiusLong, 0, 0);

      var fan = new List<Vector3>(); //用于存储图形逆时针绘制的点
      fan.Add(start);
      fan.Add(end);

      // For a positive angle this runs ceil(angle) times: 90 gives 90 steps and 90.5 gives 91. An
      // angle of 0 gives none and leaves no triangles. Each step adds one inner and one outer
      // point.
      for (int i = 0; i < angle / 1f; i++)
      {
        var s = m.MultiplyVector(start);
        var e = m.MultiplyVector(end);

        fan.Add(s);
        fan.Add(e);

        start = s;
        end = e;
      }

      List<Vector3> newVertices = new List<Vector3>(); //图形的顶点列表
      List<int> newTriangles = new List<int>();        //图形的三角形索引列表,GPU图形绘制顶点需顺时针

      // The fan is a strip of alternating inner and outer points, and each window of three becomes
      // its own triangle. For angle 90 that is 182 points, 180 triangles and 540 vertices.
      for (int i=2; i<fan.Count; i++)
      {
        newVertices.Add(fan[i - 2]);  //2第一个点
        newVertices.Add(fan[i - 1]);  //1第二个点
        newVertices.Add(fan[i]);      //  第三个点
      }

      for (int i=0; i< newVertices.Count / 3; i++)
      {
        // In a strip, every second triangle has reversed order, so odd ones are written backwards
        // to make all triangles face the same way.
        if (i%2==0)
        {
          newTriangles.Add(i * 3);
          newTriangles.Add(i * 3 + 1);
          newTriangles.Add(i * 3 + 2);
        }
        else
        {
          newTriangles.Add(i * 3 + 2);
          newTriangles.Add(i * 3 + 1);
          newTriangles.Add(i * 3);
        }
      }

      //补正角度偏移
      for (int i = 0; i < newVertices.Count; i++)
      {
        // The arc spans yaw 0..angle from +x. Rotating by 270 - angle/2 centres it on yaw 270,
        // which is local +z, the direction the rectangle extends. Example: angle 60 rotates by
        // 240, giving 240..300.
        newVertices[i] = Quaternion.Euler(0, 270 - angle / 2, 0) * newVertices[i];//如果不是这个面{CCW: 120, CW: 120}
      }

      mesh.vertices = newVertices.ToArray();
      mesh.triangles = newTriangles.ToArray();
      mesh.RecalculateBounds(); //添加这行, 渲染器才可以自动剔除掉不需要渲染的部分。

      // With isDestroy false, the sector stays until something else clears or destroys it.
      if (isDestroy) {
        StartCoroutine(ClearMeshInfo());
      }

    }

    /// <summary>
    /// Same layout as Unity's Y rotation: (1,0,0) maps to (cos a, 0, -sin a).
    /// </summary>
    Matrix4x4 GetYAxisMatrix(float angle)
    {
      Matrix4x4 m = new Matrix4x4();
      m.m00 = Mathf.Cos(angle / 180f * Mathf.PI);
      m.m02 = Mathf.Sin(angle / 180f * Mathf.PI);
      m.m20 = 0 - Mathf.Sin(angle / 180f * Mathf.PI);
      m.m22 = Mathf.Cos(angle / 180f * Mathf.PI);
      m.m11 = 1;
      return m;
    }

    IEnumerator ClearMeshInfo()
    {
      yield return new WaitForSeconds(lastTime);
      mesh.Clear(); //清空
      Destroy(gameObject);
    }

  }

  public class WaitForBattleTime : CustomYieldInstruction
    {
        float waitTime;
        public WaitForBattleTime(float time)
        {
            // The target is fixed at construction and measured in BattleProxy.instance.Ts, not
            // Time.time.
            waitTime = BattleProxy.instance.Ts + time;
        }

        public override bool keepWaiting
        {
            get { return BattleProxy.instance.Ts < waitTime; }
        }
    }
}
