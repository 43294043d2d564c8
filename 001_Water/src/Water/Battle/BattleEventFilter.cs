/*
 * Parses a battle condition expression into groups of integer-argument conditions and tests battle
 * event arguments against them. The constructor splits the text into alternative groups, each
 * group into conditions, and each condition into a key followed by its arguments. Bracketed
 * arguments are resolved through BattleFormula once, at construction time. Filter passes when any
 * group passes, and a group passes only when every one of its conditions passes. Conditions read
 * the event's argument dictionary by EBattleEventArgKey values, and the event id decides whether
 * the host or the target entry is used for HP checks.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using GameBase.Util;
using UnityEngine;
using Water.Config;
using Water.Game;
using Water.Game.Util;

namespace Water.Battle
{
    /// <summary>
    /// 战斗事件过滤器
    /// </summary>
    public class BattleEventFilter
    {
        /// <summary>
        /// One parsed condition: key selects the branch in Satisfy(Cond), and args holds
        /// already-resolved integers whose count and meaning depend on that key.
        /// </summary>
        private struct Cond
        {
            /// <summary>
            /// 过滤器的关键字
            /// </summary>
            public EBattleConditionKey key;
            /// <summary>
            /// 参数值
            /// </summary>
            public int[] args;
        }

        /// <summary>
        /// A conjunction of conditions; a group whose conditions were all skipped as empty has no
        /// entries and is satisfied vacuously.
        /// </summary>
        private struct OneOf
        {
            public List<Cond> conds;
        }

        /// <summary>
        /// 所有过滤条件命中 总过滤器
        /// </summary>
        private List<OneOf> filters;

        /// <summary>
        /// skillId, buffId, host and target only feed bracketed formula arguments, so the resolved
        /// values are fixed here and later changes to skill level or unit state are not reflected.
        /// </summary>
        public BattleEventFilter(string filterExpr,int skillId = 0,int buffId = 0,SoldierProxy host = null,SoldierProxy target = null)
        {
			filters = new List<OneOf>();
            if (string.IsNullOrEmpty (filterExpr)) {
				return;
			}
            var strs = StringUtil.splitStringInPool(filterExpr, CSVUtil.SYMBOL_FOURTH[0]);
            // Dropping empty entries means repeated or trailing group separators add no empty
            // groups; an empty group would otherwise make Filter pass unconditionally.
            StringUtil.removeEmptyEntry (strs);
            var count = strs.Count;
            for (int i = 0; i < count; i++) {
                filters.Add (ParseOneOf(strs[i], skillId, buffId, host, target));
			}
            // The pooled list goes back to the pool here, so none of its StringBuilders may be
            // kept past this point.
            GameTransientPools.RecycleStringBuilderList(strs);
        }
        
		private OneOf ParseOneOf(StringBuilder str, int skillId, int buffId,SoldierProxy host,SoldierProxy target) {
            var oneOf = new OneOf();
			oneOf.conds = new List<Cond> ();
            // Conditions within a group are separated by the fifth-level symbol, and each
            // condition's tokens by the second-level symbol.
            var conds = StringUtil.splitStringBuilderInPool(str, CSVUtil.SYMBOL_FIFTH[0]);
            for (int i = 0, count = conds.Count; i < count; i++) {
                if(StringUtil.isStringBuilderNullOrEmpty(conds[i]))
                    continue;
                var args = StringUtil.splitStringBuilderInPool(conds[i], CSVUtil.SYMBOL_SECOND[0]);
                StringUtil.removeEmptyEntry (args);
                if(args.Count == 0)
                    continue;
                var c = new Cond();
                // The first token is the key and the rest become args in order, so tokens "k,a,b"
                // give a Cond with args of length 2.
                c.key = (EBattleConditionKey)StringUtil.convertStringBuilderToInt(args[0],0);
                c.args = new int[args.Count -1];
                for (int j = 1, length = args.Count; j < length; j++) {
                    c.args[j - 1] = getArgValue(args[j].ToString(), buffId, skillId, host, target);
				}
				oneOf.conds.Add (c);
                GameTransientPools.RecycleStringBuilderList(args);
            }
            GameTransientPools.RecycleStringBuilderList(conds);
			return oneOf;
		}

		/// <summary>
		/// 通过传入的字符串参数获得判断值
		/// </summary>
		/// <param name="strArag">参数配置值(默认的只是数值,如果传入的的是一个表达式以'[xxxX]'的形式标记)</param>
		/// <param name="hostSp">我方武将（用于获得几个关键项）</param>
		public static int getArgValue(string strArag,int buffId,int skillId,SoldierProxy hostSp,SoldierProxy targetSp){

			//方括号中为表达式编号
			if(Regex.IsMatch(strArag,"\\[\\d{1,5}\\]")){
				//将传入的表达式去掉'[]'用于传递给关键数据 所需要的值类型就是int 
				string s_equation = Regex.Replace(strArag,@"\[|\]","");
				// Example: "[123]" becomes 123 and is passed to BattleFormula.Calc as the formula
				// number together with the buff, the skill and its level; a plain "50" skips this
				// block and is parsed directly below.
				int f_equation = int.Parse(s_equation);

				int base_value = f_equation;//正常情况传入的就是表达式对应的原始值
				BuffData hostCrtBuff = BuffData.GetData((uint)buffId);//当前的所buff数据
				SkillData hostCrtSkill = SkillData.GetData((uint)skillId);//当前释放的技能ID号
				// The skill level is read from hostSp, so a host must be supplied whenever any
				// argument uses the bracket form.
				int hostCrtSkill_lv = hostSp.GetSkillLv(skillId);//当前技能的等级
				SoldierProxy attacker_hostSp = hostSp;
				SoldierProxy target_targetSp = targetSp;
				bool isDebug = BattleDebugContext.Inst.SHOW_EXPRESSION;

				var _cond_value = BattleFormula.Calc(base_value,hostCrtBuff,hostCrtSkill,hostCrtSkill_lv,attacker_hostSp,target_targetSp,null,isDebug);
				strArag = _cond_value.ToString();
			}

		    return int.Parse(strArag);
		}

		/// <summary>
		/// Groups are OR-ed, and the first group that passes ends the search.
		/// </summary>
		public bool Filter(Dictionary<int, ObjectBox> args,string id) {
			for (int i = 0, count = filters.Count; i < count; i++) {
				if(Satisfy(filters[i],args,id))
					return true;
			}
			// An expression with no groups places no restriction, so every event passes.
			return filters.Count == 0 ? true : false;
		}
		
		private bool Satisfy(OneOf one,Dictionary<int, ObjectBox> args,string id) {
			// Conditions are AND-ed, and the first failing one ends the check.
			for (int i = 0, count = one.conds.Count; i < count; i++) {
				if(!Satisfy(one.conds[i],args,id))
					return false;
			}
			return true;
		}
		
		private bool Satisfy(Cond cond,Dictionary<int, ObjectBox> args,string id) {
			switch (cond.key) {
			case EBattleConditionKey.SkillType:
				SkillData skill = FindSkillData(args);
				// Skill type 8 also requires the IsBuff flag to be set, while any other type
				// requires it unset or absent, because CompareBool treats a missing flag as false.
				if(cond.args[0] == 8)
					return skill != null && skill.Skill_Type == cond.args[0] && CompareBool(args,EBattleEventArgKey.IsBuff,true);
				else
					return skill != null && skill.Skill_Type == cond.args[0] && CompareBool(args,EBattleEventArgKey.IsBuff,false);
			case EBattleConditionKey.SkillDamageType:
//				SkillDmg_Type	技能伤害类型	1：物理系， 2：法术系，3：治疗
				skill = FindSkillData(args);
				return skill != null && skill.SkillDmg_Type == cond.args[0];
			case EBattleConditionKey.SkillRangeType:
//				SkillRange_Type	技能范围类型	0 无范围， 1 有范围
				skill = FindSkillData(args);
				return skill != null && skill.SkillRange_Type == cond.args[0];
			case EBattleConditionKey.IsCrit:
				//是暴击攻击
				return CompareBool(args, EBattleEventArgKey.IsCrit, cond.args[0] > 0);
			case EBattleConditionKey.IsCure:
				// 是治疗
				return CompareBool(args, EBattleEventArgKey.IsCure, cond.args[0] > 0);
			case EBattleConditionKey.IsBuff:
				// 是buff类技能
				return CompareBool(args, EBattleEventArgKey.IsBuff, cond.args[0] > 0);
			case EBattleConditionKey.Possibility:
				// 几率（发动这个技能某个效果的概率）
				return Random.Range(0, 10000) <= cond.args[0];
			case EBattleConditionKey.SelfHpGt:
				// 拥有者血量大于多少%
				return CompareHp(args, getHost(id), ">", cond.args[0]);
			case EBattleConditionKey.SelfHpLt:
				// 拥有者血量小于某个血量%
				return CompareHp(args, getHost(id), "<", cond.args[0]);
			case EBattleConditionKey.TargetHpGt:
				return CompareHp(args, getTarget(id), ">", cond.args[0]);
			case EBattleConditionKey.TargetHpLt:
				return CompareHp(args, getTarget(id), "<", cond.args[0]);
			case EBattleConditionKey.TargetHasBuff:
				// 敌人拥有某类型的状态
				return CompareHasBuff(cond, args, EBattleEventArgKey.Target);
			case EBattleConditionKey.HostHasBuff:
				// 拥有者拥有某类型的状态
				return CompareHasBuff(cond,args,EBattleEventArgKey.Host);
			case EBattleConditionKey.DistWithHost:
				// 和怪物波的距离不大于某个值
				return CompareDistance (cond,args);
			case EBattleConditionKey.SkillID:
				// Matches only an exact skill id; it is false when the event carries no SkillId.
				return CompareSkillId (cond.args[0],args);
            default:
                // Unknown keys never match, so a condition with an unsupported key makes its whole
                // group fail.
                Debug.LogError("condition type " + cond.key + " not support yet");
                return false;
			}
		}

		/// <summary>
		/// For the SOL_HIT_BE_* events the filter's owner is stored under Target, so the keys swap;
		/// every other id, listed or not, keeps Host.
		/// </summary>
		private EBattleEventArgKey getHost(string id){
			EBattleEventArgKey argKey = EBattleEventArgKey.Host;
			switch (id){
			case "SOL_BEFORE_SKILL":
			case "SOL_AFTER_SKILL":
			case "SOL_DYING":
			case "SOL_DEAD":
				argKey = EBattleEventArgKey.Host;
				break;
			case "SOL_HIT_MISS":
			case "SOL_HIT_DAMAGING":
			case "SOL_HIT_DAMAGED":
			case "SOL_HIT_HEALING":
			case "SOL_HIT_HEALED":
				argKey = EBattleEventArgKey.Host;
				break;
			case "SOL_HIT_BE_MISS":
			case "SOL_HIT_BE_DAMAGING":
			case "SOL_HIT_BE_DAMAGED":
			case "SOL_HIT_BE_HEALING":
			case "SOL_HIT_BE_HEALED":
				argKey = EBattleEventArgKey.Target;
				break;
			default:
				break;
			}
			return argKey;
		}
		
		/// <summary>
		/// Mirror of getHost: Host is returned only for the SOL_HIT_BE_* ids, and Target is
		/// returned otherwise.
		/// </summary>
		private EBattleEventArgKey getTarget(string id){
			EBattleEventArgKey argKey = EBattleEventArgKey.Target;
			switch (id) {
			case "SOL_BEFORE_SKILL":
			case "SOL_AFTER_SKILL":
			case "SOL_DYING":
			case "SOL_DEAD":
				argKey = EBattleEventArgKey.Target;
				break;
			case "SOL_HIT_MISS":
			case "SOL_HIT_DAMAGING":
			case "SOL_HIT_DAMAGED":
			case "SOL_HIT_HEALING":
			case "SOL_HIT_HEALED":
				argKey = EBattleEventArgKey.Target;
				break;
			case "SOL_HIT_BE_MISS":
			case "SOL_HIT_BE_DAMAGING":
			case "SOL_HIT_BE_DAMAGED":
			case "SOL_HIT_BE_HEALING":
			case "SOL_HIT_BE_HEALED":
				argKey = EBattleEventArgKey.Host;
				break;
			default:
				break;
			}
			return argKey;
		}


		/// <summary>
		/// 比较技能ID
		/// </summary>
		/// <returns><c>true</c>, if skill identifier was compared, <c>false</c> otherwise.</returns>
		/// <param name="skillid">Skillid.</param>
		/// <param name="args">Arguments.</param>
		private bool CompareSkillId(int skillid,Dictionary<int, ObjectBox> args){
			ObjectBox obj;
			if(!args.TryGetValue((int)EBattleEventArgKey.SkillId, out obj))
				return false;
			if(obj.iValue == skillid)
				return true;
			return false;
		}

		private SkillData FindSkillData(Dictionary<int, ObjectBox> args) {
			ObjectBox sk;
			if (!args.TryGetValue((int)EBattleEventArgKey.SkillId, out sk))
				return null;
			// Returns null when the event has no SkillId entry; every caller treats null as not
			// matching.
			return SkillData.GetData((uint)sk.iValue);
		}

		/// <summary>
		/// A missing flag counts as false, so asking for false succeeds and asking for true fails.
		/// </summary>
		private bool CompareBool(Dictionary<int, ObjectBox> args,EBattleEventArgKey key, bool value){
			if (args.ContainsKey((int)key))
				return args[(int)key].bValue == value;
			// default return !value
			return !value;
		}

		//比较condtion的buff数据与实际的buff数据是否吻合
		private bool CompareHasBuff(Cond cond, Dictionary<int, ObjectBox> args, EBattleEventArgKey keyWho) {
			
			if (!args.ContainsKey((int)keyWho))
				return false;
			
			// The entry's oValue is cast to SoldierProxy, and a null unit yields false below.
			SoldierProxy sol = (SoldierProxy)args[(int)keyWho].oValue;
			//conds->args[0] 有此set表明按哪个类型来判断  conds->args[1]是表明哪个类型的值是多少

			if (sol != null) {
				var buffs = sol.buffs;//实际具备的所有buff列表

				// Any cond_type outside 0 to 3 matches no buff, so the check returns false.
				int cond_type = cond.args [0] ;//如果0 表明按照buffID 如果类型为1 表明按照buffType判断 类型为2表示按照buffType与SubType判断 类型为3表示按照debuff判断
				for(int i = 0, count = buffs.Count; i < count; i++) {
					switch(cond_type){
					case 0:
						if(cond.args[1] == buffs[i].buffId)
							return true;
						break;
					case 1:
						if(cond.args[1] == buffs[i].buffType)
							return true;
						break;
					case 2:
						// Mode 2 reads args[1] and args[2], so the condition needs three
						// arguments.
						if (cond.args [1] == buffs [i].buffType && cond.args [2] == buffs [i].buffSubType)
							return true;
						break;
					case 3:
						if (cond.args [1] == buffs [i].isDebuffs)
							return true;
						break;
					}
				}
			}
			
			return false;

		}

		/// <summary>
		/// 比较HP属性是否满足
		/// </summary>
		/// <returns>true表示满足</returns>
		/// <param name="args">事件参数.</param>
		/// <param name="keyWho">我们仅仅关心输出与输入的任意一个值.</param>
		private bool CompareHp(Dictionary<int, ObjectBox> args, EBattleEventArgKey keyWho,string opr,int rate){
			if (args.ContainsKey((int)keyWho)) {
				SoldierProxy sol = (SoldierProxy)args[(int)keyWho].oValue;
				float cur_hp = sol.Hp / sol.HpMax;

				switch(opr){
				case "<":
					// rate is in ten-thousandths: 3000 means 0.3. The comparisons are strict, so a
					// ratio exactly equal to the threshold fails both "<" and ">".
					return cur_hp < (rate/10000.0f);
				case ">":
					return cur_hp > (rate/10000.0f);
                default:
                    Debug.LogError("invalid opr '" + opr + "'");
                    return false;
				}
			}else{
				// The HP checks require the chosen unit entry in the event; without it they log an
				// error and fail.
				Debug.LogError("missing '" + keyWho + "' to filter event");
				return false;
			}
		}

		/// <summary>
		/// 比较距离属性是否满足
        /// 从筛选事件中找技能施法者和生成波的英雄的位置，比较距离是否满足
		/// </summary>
		private bool CompareDistance(Cond cond, Dictionary<int, ObjectBox> args){
			// Both GenerateMonsterWave and Host entries must be present, since the dictionary
			// indexer throws KeyNotFoundException for a missing key.
			GameObject wave_go = ((SoldierProxy)args[(int)EBattleEventArgKey.GenerateMonsterWave].oValue).gameObject;
			GameObject host_go = ((SoldierProxy)args[(int)EBattleEventArgKey.Host].oValue).gameObject;
			float distance = cond.args[0];
			var pos_wave = wave_go.transform.position;
			var pos_host = host_go.transform.position;
		    // Comparing squared XZ distance against the squared limit avoids a square root and
		    // ignores height. For example, args[0] = 5 passes when the squared distance is 25 or
		    // less.
		    var dis = UnityMathUtil.CalXZDistanceSquare(pos_host, pos_wave);
			var dis_flag = dis <= distance * distance;
			return dis_flag;
		}
        
    }
}
