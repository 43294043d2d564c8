/*
 * Evaluates formula text by recursive descent. Calc builds the name table and starts Sum; Sum
 * handles + and -, Product handles * and /, and Factor reads unary minus, brackets, numbers and
 * names. All of them share one string and one position passed by ref, which Peek moves past
 * spaces, so each step resumes where the last one stopped. Operators of equal rank group to the
 * left, and any text after the first complete expression is never read, so "2 3" gives 2.
 */
using System.Collections.Generic;
using UnityEngine;
using Water.Config;

namespace Water.Battle
{
	/// <summary>
	/// Evaluates a row of the Formula table. Its Formula text is arithmetic (+ - * / and brackets)
	/// over numbers and names: arg1 to arg10 of the row, skillLv, and the extra values given.
	/// </summary>
	public static class BattleFormula
	{
		public static float Calc(int formulaId, BuffData buff, SkillData skill, int skillLv, SoldierProxy attacker, SoldierProxy target, Dictionary<string, float> extra, bool debug)
		{
			// A missing row logs an error and gives 0 instead of throwing.
			var data = FormulaData.GetData((uint)formulaId);
			if (data == null) {
				Debug.LogError("formula " + formulaId + " not found");
				return 0f;
			}
			var names = new Dictionary<string, float>();
			int[] args = { data.arg1, data.arg2, data.arg3, data.arg4, data.arg5, data.arg6, data.arg7, data.arg8, data.arg9, data.arg10 };
			for (int i = 0; i < args.Length; ++i) {
				names["arg" + (i + 1)] = args[i];
			}
			names["skillLv"] = skillLv;
			// Extra values are copied in last, so a key such as arg1 or skillLv in extra overrides
			// the row's value.
			if (extra != null) {
				foreach (var kv in extra) {
					names[kv.Key] = kv.Value;
				}
			}
			int at = 0;
			// Example: with arg1 = 5, "arg1*2+3" gives Product 5*2 = 10, and Sum then adds 3 for
			// 13.
			float value = Sum(data.Formula ?? string.Empty, ref at, names);
			if (debug) {
				Debug.Log("formula " + formulaId + ": " + data.Formula + " = " + value);
			}
			return value;
		}

		private static float Sum(string s, ref int at, Dictionary<string, float> names)
		{
			float value = Product(s, ref at, names);
			while (Peek(s, ref at) == '+' || Peek(s, ref at) == '-') {
				char op = s[at++];
				float right = Product(s, ref at, names);
				value = op == '+' ? value + right : value - right;
			}
			return value;
		}

		private static float Product(string s, ref int at, Dictionary<string, float> names)
		{
			float value = Factor(s, ref at, names);
			while (Peek(s, ref at) == '*' || Peek(s, ref at) == '/') {
				char op = s[at++];
				float right = Factor(s, ref at, names);
				value = op == '*' ? value * right : value / right;
			}
			return value;
		}

		private static float Factor(string s, ref int at, Dictionary<string, float> names)
		{
			char c = Peek(s, ref at);
			if (c == '-') {
				++at;
				// Unary minus binds tighter than * and /, so -2*3 is (-2)*3 and --2 is 2.
				return -Factor(s, ref at, names);
			}
			if (c == '(') {
				++at;
				float inner = Sum(s, ref at, names);
				// A missing closing bracket is accepted, and the result is the bracket's value so
				// far.
				if (Peek(s, ref at) == ')') {
					++at;
				}
				return inner;
			}
			int start = at;
			while (at < s.Length && (char.IsLetterOrDigit(s[at]) || s[at] == '.' || s[at] == '_')) {
				++at;
			}
			string token = s.Substring(start, at - start);
			float number;
			// Numbers are read with the invariant culture, so "1.5" parses the same on every
			// locale.
			if (float.TryParse(token, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out number)) {
				return number;
			}
			if (names.TryGetValue(token, out number)) {
				return number;
			}
			Debug.LogError("formula: unknown '" + token + "' in " + s);
			// An empty token means the current character cannot start a factor. Stepping over it
			// moves the position on before 0 is returned.
			if (token.Length == 0 && at < s.Length) {
				++at;
			}
			return 0f;
		}

		private static char Peek(string s, ref int at)
		{
			while (at < s.Length && s[at] == ' ') {
				++at;
			}
			return at < s.Length ? s[at] : '\0';
		}
	}
}
