/*
 * Tutorial step that teaches the player to switch in a bench hero after a cutscene. OnStart shows
 * the first child of the ground marker root and waits for a cutscene to start, which hides the
 * marker, and then to end. When the cutscene ends, the three field heroes are moved onto the
 * InitPos_3 points, both bench heroes' Sp is set to 0, and the camera is recentred. The battle
 * then pauses behind a forced tip on the switch panel. The first switch click resumes play and
 * sets Success, which OnUpdate returns.
 */
using UnityEngine;
using Water.Battle;
using Water.Game;
using Game.Util;

namespace Water.BattleGuides
{
  public class SwitchMateGuide : BattleGuide
  {
    private EventManager _eventMgr = null;
    private HeroTeam _playerTeam = null;
    private GameObject _pathPosObj = null;
    private GuideStatus _isFinished = GuideStatus.BeforeStart;
    /// <summary>
    /// Pause token from the forced switch tip, given back to ResumeGame on the switch click.
    /// </summary>
    private int _pausedUid = 0;

    public SwitchMateGuide()
    {
    }

    public override void OnStart()
    {
      // The scene must contain an object named dibiao_root with at least one child; otherwise this
      // line throws.
      _pathPosObj = GameObject.Find("dibiao_root").transform.GetChild(0).gameObject;
      _pathPosObj.SetActive(true);

      _playerTeam = BattleProxy.instance.FindTeam(c => c.TeamID == BattleScene.Inst.teamID).HeroTeam as HeroTeam;

      _eventMgr = SingletonFactory<EventManager>.Instance;

      _eventMgr.AddEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      _eventMgr.AddEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);
      _isFinished = GuideStatus.Running;
    }

    public override GuideStatus OnUpdate()
    {
      return _isFinished;
    }

    /// <summary>
    /// Runs once, on the first cutscene start after OnStart. The marker stays hidden for the rest
    /// of the guide.
    /// </summary>
    private void OnCutScenePlayStart()
    {
      ChannelManager.sendChannelEvent("chu_fa_di_si_duan_dong_hua_ju_qing_kai_shi");
      _eventMgr.RemoveEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      _pathPosObj.SetActive(false);
    }

    private void OnCutScenePlayEnd()
    {
      ChannelManager.sendChannelEvent("chu_fa_di_si_duan_dong_hua_ju_qing_jie_shu");
      _eventMgr.RemoveEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);
      BattleUIManager.Inst.OpenGuideUIComponent("qiehuan_panel");

      StageEditor se = BattleProxy.instance.StageEditor;
      // InitPos_3 needs at least three children: child 0 for the captain, and 1 and 2 for the
      // in-field heroes. Both position and rotation are taken from each child.
      var initSP = TransformUtil.FindChildAccurately(se.transform, "InitPos_3", false);
      _playerTeam.CaptainHero.moveAvatar.warp(initSP.GetChild(0).position, true);
      _playerTeam.InFieldHero1.moveAvatar.warp(initSP.GetChild(1).position, true);
      _playerTeam.InFieldHero2.moveAvatar.warp(initSP.GetChild(2).position, true);
      _playerTeam.CaptainHero.transform.rotation = initSP.GetChild(0).rotation;
      _playerTeam.InFieldHero1.transform.rotation = initSP.GetChild(1).rotation;
      _playerTeam.InFieldHero2.transform.rotation = initSP.GetChild(2).rotation;
      _playerTeam.BenchHero1.Sp = 0;
      _playerTeam.BenchHero2.Sp = 0;

      BattleScene.Inst.CameraCtrl.SetPos(_playerTeam.CaptainHero.transform.position);

      BattleUIManager.Inst.OpenGuideTipUI(new GuideTipParam()
      {
        ID = 99907,
        UIName = "qiehuan_panel",
        HideJoyStick = true,
        IsForce = true,
        ShowArrow = true
      });

      // The pause starts after the tip opens and lasts until OnClickSwtichMate.
      _pausedUid = BattlePauseControl.Inst.PauseGame(EPauseTrigger.Guide);
      _eventMgr.AddEventListener("BATTLE_EVT_CLICK_SWITCH_MATE", OnClickSwtichMate);
    }

    /// <summary>
    /// The payload is not inspected, so any switch click completes the guide.
    /// </summary>
    private void OnClickSwtichMate(object sender, WaterEventArgs args)
    {
      BattleUIManager.Inst.OpenGuideUIComponent("qiehuan_zhezhao_img");
      ChannelManager.sendChannelEvent("dian_ji_ti_bu_qie_huan");
      _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SWITCH_MATE", OnClickSwtichMate);
      BattlePauseControl.Inst.ResumeGame(_pausedUid);
      BattleUIManager.Inst.CloseGuideTipUI();
      _isFinished = GuideStatus.Success;
    }

    public override void OnComplete()
    {
      EventManager mgr = SingletonFactory<EventManager>.Instance;
      mgr.RemoveEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      mgr.RemoveEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);
      mgr.RemoveEventListener("BATTLE_EVT_CLICK_SWITCH_MATE", OnClickSwtichMate);
    }
  }
}
