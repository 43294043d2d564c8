/*
 * Routes a battle sync update by its command number. Commands owned by senders with their own
 * static Unpack are handed to those senders first. Every other command is treated as a team
 * command for the team whose UID matches uids[0], and that team's HeroTeam applies it. A number
 * that matches neither switch is still looked up by team and is then dropped without effect.
 */
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.Basic.UnityGameObject;
using BehaviorDesigner.Runtime.Tasks.Basic.UnityTransform;
using Protocol;
using Protocol.S2C;

namespace Water.Battle
{
	/// <summary>
	/// Applies a received SC_BATTLE_MULTI_UPDATE through the Unpack of the sender its command names.
	/// Team commands (the bare numbers HeroTeam sends) go to the team whose UID is uids[0].
	/// </summary>
	public static class BattleUpdateUnpacker
	{
		public static void Unpack(SC_BATTLE_MULTI_UPDATE proto)
		{
			switch (proto.command) {
				case 2:
					SetActive.Unpack(proto);
					return;
				case (int)EMultiUpdateCommand.ChangeSoldierAlpha:
					ChangeSoldierAlpha.Unpack(proto);
					return;
				case (int)EMultiUpdateCommand.CollectNpc:
					CollectNpc.Unpack(proto);
					return;
				case (int)EUpdateCommandType.PlayAudio:
					CreateAudioEffect.Unpack(proto);
					return;
				case (int)EUpdateCommandType.ShakeCamera:
					ShakeCamera.Unpack(proto);
					return;
				case (int)BattleMultiUpdateCommend.ModelFade:
					ModelFade.Unpack(proto);
					return;
				case (int)BattleMultiUpdateCommend.ConstVelocity:
					SetConstVelocity.Unpack(proto);
					return;
				case (int)EBattleOperate.eOperate_ChangeStageEvt:
					BattleEventMgr.UnPack(proto);
					return;
			}
			// This lookup runs before the team command is matched, so proto.uids needs at least
			// one entry even for commands that are ignored.
			HeroTeam heroTeam = BattleProxy.instance.FindTeam(t => t.UID == proto.uids[0]).HeroTeam;
			switch (proto.command) {
				case 33: heroTeam.UnpackPVPMode(proto); break;
				case 34: heroTeam.UnpackUsePotion(proto); break;
				case 41: heroTeam.UnpackPlayerDead(proto); break;
				case 42: heroTeam.UnpackRelivePlayer(proto); break;
				case 45: heroTeam.UnpackSwitchMate(proto); break;
				case 48: heroTeam.UnpackLastHitTarget(proto); break;
				case 51: heroTeam.UnpackSwitchSingleMate(proto); break;
				case 52: heroTeam.UnpackDeadOne(proto); break;
				case 53: heroTeam.UnpackItemDrop(proto); break;
				case 62: heroTeam.UnpackAddOpenedCnt(proto); break;
			}
		}
	}
}
