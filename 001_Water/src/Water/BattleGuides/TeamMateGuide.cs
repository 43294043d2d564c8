/*
 * Tutorial step around a cutscene that introduces the team mates and the captain's SP skill.
 * OnStart finds the captain's first active SP skill and waits for a cutscene to start and end.
 * When it ends, the team is placed on InitPos_2, both in-field heroes are marked in field, and
 * captain Sp is set just below the skill cost. Each OnUpdate call then checks whether the skill is
 * usable and affordable; once it is, the battle pauses behind a forced tip that the SP click
 * clears. The next wave clear waits 3 s, plays cutscene 999006, and when that ends moves the team
 * to InitPos_4 and sets Success.
 */
using System;
using System.Collections;
using UnityEngine;
using Water.Battle;
using Water.Game;
using Water.Config;
using Game.Util;

namespace Water.BattleGuides
{
  public class TeamMateGuide : BattleGuide
  {
    private EventManager _eventMgr = null;
    private HeroTeam _playerTeam = null;
    private BattleSkill _spSkill = null;
    /// <summary>
    /// Set true once the team is placed after the first cutscene. While it is true, OnUpdate checks
    /// for the SP tip, and it is cleared as soon as the tip opens or the wave clears.
    /// </summary>
    private bool _isWaitTriggerSkill = false;
    private GuideStatus _isFinished = GuideStatus.BeforeStart;
    private GameObject _pathPosObj = null;
    private int _pausedUid = 0;

    public TeamMateGuide()
    {
    }

    public override void OnStart()
    {
      _pathPosObj = GameObject.Find("dibiao_root").transform.GetChild(0).gameObject;
      _pathPosObj.SetActive(true);

      _playerTeam = BattleProxy.instance.FindTeam(c => c.TeamID == BattleScene.Inst.teamID).HeroTeam as HeroTeam;
      // The captain must have an active SPSkill, since _spSkill.Cost and IsUsable are read later
      // without a null check.
      _spSkill = _playerTeam.CaptainHero.GetFirstSkillOf(c => c.Active && c.Type == ESkillType.SPSkill) as BattleSkill;

      _eventMgr = SingletonFactory<EventManager>.Instance;
      _eventMgr.AddEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      _eventMgr.AddEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);

      _isWaitTriggerSkill = false;
      _isFinished = GuideStatus.Running;
    }

    public override GuideStatus OnUpdate()
    {
      // The tip needs three things: the post-cutscene flag, the skill reporting itself usable, and
      // captain Sp at or above the cost. The flag is cleared at once, so the pause and the click
      // listener are added only once.
      if (_isWaitTriggerSkill && _spSkill.IsUsable && _playerTeam.CaptainHero.Sp >= _spSkill.Cost)
      {
        BattleUIManager.Inst.OpenGuideTipUI(new GuideTipParam()
        {
          ID = 99906,
          UIName = "MainHero",
          IsForce = true,
          HideJoyStick = true,
          ShowArrow = true
        });
        _isWaitTriggerSkill = false;
        _pausedUid = BattlePauseControl.Inst.PauseGame(EPauseTrigger.Guide);
        _eventMgr.AddEventListener("BATTLE_EVT_CLICK_SKILL", OnClickSpSkill);
      }
      return _isFinished;
    }

    private void OnCutScenePlayStart()
    {
      _eventMgr.RemoveEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      _pathPosObj.SetActive(false);
      ChannelManager.sendChannelEvent("chu_fa_di_er_duan_dong_hua_ju_qing_kai_shi");
    }

    private void OnCutScenePlayEnd()
    {
      _eventMgr.RemoveEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);
      BattleUIManager.Inst.OpenGuideUIComponent("iconlist_com");

      StageEditor se = BattleProxy.instance.StageEditor;
      var initSP = TransformUtil.FindChildAccurately(se.transform, "InitPos_2", false);
      // Sp starts 150 below the cost, floored at 0. With a cost of 400 it starts at 250; with a
      // cost of 100 it starts at 0.
      _playerTeam.CaptainHero.Sp = Mathf.Max(0, _spSkill.Cost - 150);
      _playerTeam.CaptainHero.moveAvatar.warp(initSP.GetChild(0).position, true);
      _playerTeam.InFieldHero1.moveAvatar.warp(initSP.GetChild(1).position, true);
      _playerTeam.InFieldHero2.moveAvatar.warp(initSP.GetChild(2).position, true);
      _playerTeam.CaptainHero.transform.rotation = initSP.GetChild(0).rotation;
      _playerTeam.InFieldHero1.transform.rotation = initSP.GetChild(1).rotation;
      _playerTeam.InFieldHero2.transform.rotation = initSP.GetChild(2).rotation;
      _playerTeam.InFieldHero1.InField = true;
      _playerTeam.InFieldHero2.InField = true;
      BattleScene.Inst.CameraCtrl.SetPos(_playerTeam.CaptainHero.transform.position);

      // The OnUpdate check and the wave-clear listener are armed together. If the wave clears
      // before the skill becomes affordable, OnWaveClear turns the check off and no tip appears.
      _isWaitTriggerSkill = true;
      _eventMgr.AddEventListener("EvtWaveClear", OnWaveClear);
      ChannelManager.sendChannelEvent("chu_fa_di_er_duan_dong_hua_ju_qing_jie_shu");
    }

    private void OnClickSpSkill(object sender, WaterEventArgs args)
    {
      // Clicks on non-SP skills are ignored, which keeps the battle paused and the listener
      // attached.
      UISkillPlayParam arg = (UISkillPlayParam)sender;
      if (arg.Type == ESkillType.SPSkill)
      {
        _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickSpSkill);
        BattlePauseControl.Inst.ResumeGame(_pausedUid);
        BattleUIManager.Inst.CloseGuideTipUI();
        ChannelManager.sendChannelEvent("di_yi_ci_shi_fa_zhu_jue_bi_sha");
      }
    }

    private void OnWaveClear()
    {
      _eventMgr.RemoveEventListener("EvtWaveClear", OnWaveClear);

      // This only stops a tip that has not yet appeared. A tip already shown is still closed by
      // OnClickSpSkill.
      _isWaitTriggerSkill = false;
      new CoroutineTask<object>(WaitTime(), true, true);
    }

    private IEnumerator WaitTime()
    {
      yield return new WaitForSeconds(3f);
      // Only DisplayType and ID are set; the other fields keep their defaults, such as IsFinished
      // false and Wave 0.
      CutSceneData cutScene = new CutSceneData();
      cutScene.DisplayType = StoryDisplayType.CutScene;
      cutScene.ID = 999006;
      _eventMgr.AddEventListener("EvtCutSceneEnd", OnFinished);
      ChannelManager.sendChannelEvent("chu_fa_di_san_duan_dong_hua_ju_qing_kai_shi");
      BattleCutSceneMgr.Inst.Play(new System.Collections.Generic.List<CutSceneData>() { cutScene });
    }

    /// <summary>
    /// Fires on the first cutscene end after WaitTime registers it. The team moves onto InitPos_4,
    /// which also needs three children, and only then is Success reported.
    /// </summary>
    private void OnFinished()
    {
      _eventMgr.RemoveEventListener("EvtCutSceneEnd", OnFinished);
      StageEditor se = BattleProxy.instance.StageEditor;
      var initSP = TransformUtil.FindChildAccurately(se.transform, "InitPos_4", false);
      _playerTeam.CaptainHero.moveAvatar.warp(initSP.GetChild(0).position, true);
      _playerTeam.InFieldHero1.moveAvatar.warp(initSP.GetChild(1).position, true);
      _playerTeam.InFieldHero2.moveAvatar.warp(initSP.GetChild(2).position, true);
      _playerTeam.CaptainHero.transform.rotation = initSP.GetChild(0).rotation;
      _playerTeam.InFieldHero1.transform.rotation = initSP.GetChild(1).rotation;
      _playerTeam.InFieldHero2.transform.rotation = initSP.GetChild(2).rotation;
      BattleScene.Inst.CameraCtrl.SetPos(_playerTeam.CaptainHero.transform.position);

      _isFinished = GuideStatus.Success;
      ChannelManager.sendChannelEvent("chu_fa_di_san_duan_dong_hua_ju_qing_jie_shu");
    }

    public override void OnComplete()
    {
      EventManager mgr = SingletonFactory<EventManager>.Instance;
      mgr.RemoveEventListener("EvtCutScenePlayStart", OnCutScenePlayStart);
      mgr.RemoveEventListener("EvtCutSceneEnd", OnCutScenePlayEnd);
      mgr.RemoveEventListener("EvtWaveClear", OnWaveClear);
      mgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickSpSkill);
      mgr.RemoveEventListener("EvtCutSceneEnd", OnFinished);
    }
  }
}
