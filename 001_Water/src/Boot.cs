/*
 * Holds battle tuning values as a scene singleton and can add on-screen debug buttons and text
 * labels through Water.DebugUtils. Awake stores the component in a static field that GetInst
 * returns, so GetInst gives null until a Boot has woken, and the most recent Awake wins. The
 * Debuging coroutine records each id returned by DebugUtils in btnIds or txtIds, and OnDisable
 * walks both lists to remove those widgets again.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;
using BehaviorDesigner.Runtime;

public class Boot : MonoBehaviour
{
    public List<int> playerHeroId;
    public int BattleType = 0;
    public int playerHeroSlot = 0;

    private static Boot instance = null;

    public float skillReleaseDis = 80;
    public int moveSpeed = 8;
    public float formSpace = 1.2f;
    public float skillTotalTime = 2;
    public float playerHp = 1000;
    public float enemyHp = 1000;
    public float coverEnableRadiu = 20;
	public float AttackIntervalTime = 0.5f;
    public int[] nanzhuSkill = {1001401,1001407,1001412};
    public int[] nanzhuTalisman = {1,7,12};
    public float playerColliderPriority = 1;
    public float enemyColliderPriority = 1.8f;
    public List<WaveItem> enemyWaves = new List<WaveItem>();
    [Serializable]
	public class WaveItem
    {
        public List<int> monsterIds;
    }

    public float hitFlashMultiplier = 5f;
    private List<int> btnIds = new List<int>();
    private List<int> txtIds = new List<int>();
    private bool showFPS = true;
    private float fpsFreshInterval = 3;
    private float fpsTime = 99;
    private bool lightOpen = true;

    public static Boot GetInst()
    {
        return instance;
    }

    void Awake()
    {
        instance = this;
    }
    // Use this for initialization
    void Start()
    {
        
    }

    IEnumerator Debuging()
    {
        // Yielding a plain value makes Unity resume the coroutine on the next frame, so the
        // widgets are added one frame after the coroutine starts.
        yield return 1;
        // Flips lightOpen and applies it to every direct child of LightRoot; if LightRoot is not
        // found the flag still flips, so a later press can show the lights.
        btnIds.Add(Water.DebugUtils.AddButton("Light!", this, Vector2.right * 100 + Vector2.up * 500, ()=> {
            lightOpen = !lightOpen;
            GameObject obj = GameObject.Find("LightRoot");
            if(null != obj)
            {
                for(int i = 0, iend = obj.transform.childCount; i < iend; ++i)
                {
                    obj.transform.GetChild(i).gameObject.SetActive(lightOpen);
                }
            }
        }));
        btnIds.Add(Water.DebugUtils.AddButton("Kill", this, Vector2.right * 100 + Vector2.up * 400, () => {
            GameObject obj = GameObject.Find("BattleRoot/TeamRoot1");
            if (obj)
            {
                for (int i = 0, iend = obj.transform.childCount; i < iend; ++i)
                {
                    // Zeroes the Hp of the first TeamRoot1 child whose SoldierProxy still has Hp
                    // above zero, and the break limits each press to one soldier.
                    if (obj.transform.GetChild(i) && obj.transform.GetChild(i).GetComponent<SoldierProxy>().Hp > 0)
                    {
                        obj.transform.GetChild(i).GetComponent<SoldierProxy>().Hp = 0;
                        break;
                    }
                }
            }
        }));
        btnIds.Add(Water.DebugUtils.AddButton("Win", this, Vector2.right * 100 + Vector2.up * 300, () => {
            GameObject battleRoot = GameObject.Find("BattleRoot");
            if(battleRoot)
            {
                BehaviorTree btree = battleRoot.GetComponent<BehaviorTree>();
                if(btree)
                {
                    // Ends the battle by sending the BATTLE_END event with argument 1 to the
                    // BehaviorTree on BattleRoot; without that tree the press does nothing.
                    btree.SendEvent<object>("BATTLE_END", 1);
                }
            }
        }));
        // Both labels sit 100 px in from the right edge, at 100 and 200 px below the screen
        // height, using the screen size read when the coroutine runs.
        txtIds.Add(Water.DebugUtils.AddTxt(string.Empty, Vector2.right * (Screen.width - 100) + Vector2.up * (Screen.height - 100)));
        txtIds.Add(Water.DebugUtils.AddTxt(string.Empty, Vector2.right * (Screen.width - 100) + Vector2.up * (Screen.height - 200)));
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnDisable()
    {
        // Text labels are removed first, then buttons, using every id recorded by Debuging.
        for (int i = 0; i < txtIds.Count; ++i)
        {
            Water.DebugUtils.RemoveText(txtIds[i]);
        }

        for (int i = 0; i < btnIds.Count; ++i)
        {
            Water.DebugUtils.RemoveButton(btnIds[i]);
        }
    }
}
