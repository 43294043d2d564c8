/*
 * Filters a list of effect arguments down to those that apply to the current section and attack
 * index. OnStart passes the shared string and the withDefault flag by reference to the static
 * Execute and writes both back. The shared string is therefore replaced by its filtered list.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using GameBase.Util;
using Water;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks
{
    // 按技能被击次数过滤技能
    [TaskDescription("根据攻击次数过滤效果")]
    [TaskCategory("Custom/Skill")]
    public class FilterSkillArgs : Action
    {
        public SharedString argString;
        public SharedInt atkIdx;
        public SharedInt sectionIdx;
        public SharedBool withDefault;

        public override void OnStart()
        {
            if (argString == null || argString.IsNone) return;
            var str = argString.Value;

            var wd = withDefault.Value;
            Execute(ref str, sectionIdx.Value, atkIdx.Value, ref wd);
            argString.Value = str;
            withDefault.Value = wd;
        }

        static List<string> res = new List<string>();
        static HashSet<string> hash = new HashSet<string>();

        /// <summary>
        /// Each entry may carry a section prefix split by SYMBOL_SECOND, then an attack prefix
        /// split by SYMBOL_EIGHTH. A missing prefix leaves -1, which means any section, but an
        /// entry without an attack prefix is dropped at attack index 0. Kept values are
        /// deduplicated in first-seen order and joined with "|".
        /// </summary>
        public static void Execute(ref string argString, int sectionIdx, int atkIdx, ref bool withDefault)
        {
            if (string.IsNullOrEmpty(argString)) return;

            // res and hash are static, and every call reuses them.
            res.Clear();
            hash.Clear();

            var cs = argString.splitStringInPool(CSVUtil.SYMBOL_FOURTH[0]);
            cs.removeEmptyEntry();
            for (int i = 0, iend = cs.Count; i < iend; ++i)
            {
                var sect = -1;
                var atk = -1;
                var matchAnyAttack = false;
                var c = cs[i];
                var splits = c.splitStringBuilderInPool(CSVUtil.SYMBOL_SECOND[0]);
                splits.removeEmptyEntry();
                if (splits.Count == 2) {
                    sect = splits[0].convertStringBuilderToInt(defaultValue: -1);
                    c = splits[1];
                } else if (splits.Count != 1) {
                    // An entry in neither form is logged but is still processed as a whole.
                    Debug.LogError("invalid format "+cs[i].ToString());
                }
                splits = c.splitStringBuilderInPool(CSVUtil.SYMBOL_EIGHTH[0]);
                splits.removeEmptyEntry();
                if (splits.Count == 2) {
                    atk = splits[0].convertStringBuilderToInt(defaultValue: -1);
                    // A negative attack number still matches only its absolute value, but a kept
                    // match also clears withDefault; for example, -2 at attack index 2 keeps the
                    // value and sets withDefault to false.
                    if (atk < 0) {
                        matchAnyAttack = true;
                        atk = -atk;
                    }
                    c = splits[1];
                } else if (splits.Count != 1) {
                    Debug.LogError("invalid format "+cs[i].ToString());
                }
                if (sect != -1 && sect != sectionIdx) continue;
                if (atk != -1 && atk != atkIdx) continue;
                if (atk == -1 && atkIdx == 0) continue;
                var singleStr = c.ToString();
                if (hash.Add(singleStr)) {
                    res.Add(singleStr);
                }
                if (matchAnyAttack) {
                    withDefault = false;
                }
            }
            argString = string.Join("|", res.ToArray());
            GameTransientPools.RecycleStringBuilderList(cs);
        }
    }
}
