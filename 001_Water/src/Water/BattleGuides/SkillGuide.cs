/*
 * Scripted tutorial that walks the player through the normal attack and then the two CD skills
 * across the first three monster waves. Each handler removes its own listener and registers the
 * next one, forming a chain: a skill click, the next wave clear, the CD1 click, then the start and
 * clear of wave index 2. OnUpdate reports Running until that last clear sets Success. OnComplete
 * removes the chained listeners that may still be attached. A channel event is sent at each
 * milestone.
 */
using System;
using System.Collections;
using UnityEngine;
using Water.Battle;
using Water.Game;

namespace Water.BattleGuides
{
  public class SkillGuide : BattleGuide
  {
    private EventManager _eventMgr = null;
    private HeroTeam _playerTeam = null;
    private GuideStatus _isFinished = GuideStatus.BeforeStart;
    /// <summary>
    /// Token returned by PauseGame for the forced CD1 tip; it is passed back to ResumeGame when
    /// skill 1 is clicked.
    /// </summary>
    private int _pausedCD1Uid = 0;

    public SkillGuide()
    {
    }

    /// <summary>
    /// The first tip is not forced. It neither pauses the battle nor hides the joystick.
    /// </summary>
    public override void OnStart()
    {
      _playerTeam = BattleProxy.instance.FindTeam(c => c.TeamID == BattleScene.Inst.teamID).HeroTeam as HeroTeam;

      BattleUIManager.Inst.OpenGuideUIComponent("pugong_img");
      BattleUIManager.Inst.OpenGuideTipUI(new GuideTipParam()
      {
        ID = 99903,
        UIName = "pugong_img",
        IsForce = false,
        ShowArrow = true,
        HideJoyStick = false
      });
      _isFinished = GuideStatus.Running;
      _eventMgr = SingletonFactory<EventManager>.Instance;
      _eventMgr.AddEventListener("BATTLE_EVT_CLICK_SKILL", OnClickNormalSkill);
    }

    public override GuideStatus OnUpdate()
    {
      return _isFinished;
    }

    /// <summary>
    /// Takes no arguments, so any skill click moves the guide on, not only the normal attack.
    /// </summary>
    private void OnClickNormalSkill()
    {
      ChannelManager.sendChannelEvent("di_yi_ci_dian_ji_gong_ji_ji_neng");
      _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickNormalSkill);
      BattleUIManager.Inst.CloseGuideTipUI();
      _eventMgr.AddEventListener("EvtWaveClear", OnFirstWaveClear);
    }

    /// <summary>
    /// Fires on the first wave clear after that click, whatever its index, and starts the CD1 tip
    /// on a coroutine.
    /// </summary>
    private void OnFirstWaveClear()
    {
      ChannelManager.sendChannelEvent("di_yi_bo_guai_wu_ji_sha_wan_bi");
      _eventMgr.RemoveEventListener("EvtWaveClear", OnFirstWaveClear);
      new CoroutineTask<object>(CD1SkillGuide(), true, true);
    }

    /// <summary>
    /// After 1.2 s it pauses the battle and shows a forced tip with the joystick hidden. The pause
    /// lasts until OnClickCD1Skill resumes it with _pausedCD1Uid.
    /// </summary>
    private IEnumerator CD1SkillGuide()
    {
      yield return new WaitForSeconds(1.2f);

      BattleUIManager.Inst.OpenGuideUIComponent("skill_1_img");

      _pausedCD1Uid = BattlePauseControl.Inst.PauseGame(EPauseTrigger.Guide);
      BattleUIManager.Inst.OpenGuideTipUI(new GuideTipParam()
      {
        ID = 99904,
        UIName = "skill_1_img",
        IsForce = true,
        ShowArrow = true,
        HideJoyStick = true
      });
      _eventMgr.AddEventListener("EvtWaveClear", OnSecondWaveClear);
      _eventMgr.AddEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD1Skill);
    }

    private void OnClickCD1Skill(object sender, WaterEventArgs args)
    {
      // Clicks on other skill types are ignored, so the battle stays paused and this listener
      // stays attached.
      UISkillPlayParam arg = (UISkillPlayParam)sender;
      if (arg.Type == ESkillType.CDSkill1)
      {
        ChannelManager.sendChannelEvent("di_yi_ci_dian_ji_CD1");
        _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD1Skill);

        BattlePauseControl.Inst.ResumeGame(_pausedCD1Uid);
        BattleUIManager.Inst.CloseGuideTipUI();

        // The wave index 2 listeners are attached only once CD1 has been used.
        _eventMgr.AddEventListener("EvtWaveStart", OnThirdWaveStart);
        _eventMgr.AddEventListener("EvtWaveClear", OnThirdWaveClear);
      }
    }

    private void OnSecondWaveClear(object sender, WaterEventArgs args)
    {
      // Only the clear of wave index 1 sends the event and removes this listener; clears of other
      // waves leave it in place.
      MonsterWaveMsg arg = (MonsterWaveMsg)sender;
      if (arg.Index == 1)
      {
        ChannelManager.sendChannelEvent("di_er_bo_guai_wu_ji_sha_wan_bi");
        _eventMgr.RemoveEventListener("EvtWaveClear", OnSecondWaveClear);
      }
    }

    private void OnThirdWaveStart(object sender, WaterEventArgs args)
    {
      MonsterWaveMsg arg = (MonsterWaveMsg)sender;
      if (arg.Index == 2)
      {
        // Starting the CD2 tip does not remove this listener; OnComplete removes it.
        new CoroutineTask<object>(CD2SkillGuide(), true, true);
      }
    }

    /// <summary>
    /// Unlike the CD1 tip, this one is not forced and does not pause the battle.
    /// </summary>
    private IEnumerator CD2SkillGuide()
    {
      yield return new WaitForSeconds(1.2f);

      BattleUIManager.Inst.OpenGuideUIComponent("skill_2_img");

      _eventMgr.AddEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD2Skill);
      BattleUIManager.Inst.OpenGuideTipUI(new GuideTipParam()
      {
        ID = 99905,
        UIName = "skill_2_img",
        IsForce = false,
        ShowArrow = true,
        HideJoyStick = false
      });
    }

    private void OnClickCD2Skill(object sender, WaterEventArgs args)
    {
      UISkillPlayParam arg = (UISkillPlayParam)sender;
      if (arg.Type == ESkillType.CDSkill2)
      {
        ChannelManager.sendChannelEvent("di_yi_ci_dian_ji_CD2");
        _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD2Skill);
        BattleUIManager.Inst.CloseGuideTipUI();
      }
    }

    /// <summary>
    /// Completes the guide on the clear of wave index 2. It also removes the CD2 click listener in
    /// case skill 2 was never clicked, and closes any tip still open.
    /// </summary>
    private void OnThirdWaveClear(object sender, WaterEventArgs args)
    {
      MonsterWaveMsg arg = (MonsterWaveMsg)sender;
      if (arg.Index == 2)
      {
        ChannelManager.sendChannelEvent("di_san_bo_guai_wu_ji_sha_wan_bi");
        _eventMgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD2Skill);
        _eventMgr.RemoveEventListener("EvtWaveClear", OnThirdWaveClear);

        BattleUIManager.Inst.CloseGuideTipUI();
        _isFinished = GuideStatus.Success;
      }
    }

    public override void OnComplete()
    {
      EventManager mgr = SingletonFactory<EventManager>.Instance;
      mgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickNormalSkill);
      mgr.RemoveEventListener("EvtWaveClear", OnFirstWaveClear);
      mgr.RemoveEventListener("EvtWaveStart", OnThirdWaveStart);
      mgr.RemoveEventListener("EvtWaveClear", OnThirdWaveClear);
      mgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD2Skill);
      mgr.RemoveEventListener("BATTLE_EVT_CLICK_SKILL", OnClickCD1Skill);
    }
  }
}
