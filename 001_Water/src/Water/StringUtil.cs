/*
 * Parsing helpers that scan characters directly instead of allocating strings. Text is split into
 * pooled StringBuilders, or numbers are read from separator-delimited text. The split-to-number
 * methods count separators to reach a section, then hand off to the convert methods. Those stop at
 * the first character that is not a digit or sign (or point, for floats), so each parse ends on
 * the next separator.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Water
{
	public static class StringUtil
	{
		//fix:heap
		public static List<StringBuilder> splitStringInPool(this string str, char sep, System.StringSplitOptions opt = System.StringSplitOptions.None, int limit = -1) {
			// The list and every builder in it come from GameTransientPools. With None, empty
			// segments are kept, so "a,,b" gives "a", "", "b"; with RemoveEmptyEntries it gives
			// "a", "b". A positive limit caps the number of parts.
			List<StringBuilder> list = GameTransientPools.sbListPool.Get();
			list.Clear();

			StringBuilder sb = GameTransientPools.sbPool.Get();
			sb.Length = 0;

			for (int i = 0, imax = str.Length; i < imax; ++i) {
				char c = str[i];
				if (c == sep) {
					// Once limit-1 parts exist, further separators are kept as text in the last
					// part. "a,b,c" with limit 2 gives "a" and "b,c"; limit 1 returns the whole
					// string as one part.
					if (limit > 0 && list.Count >= limit - 1) {
						sb.Append(c);
						continue;
					}
						
					// When empty segments are dropped, the current empty builder is kept and
					// reused for the next segment instead of taking another from the pool.
					if (opt == System.StringSplitOptions.None || sb.Length > 0) {
						list.Add(sb);
						sb = GameTransientPools.sbPool.Get();
						sb.Length = 0;
					}
				} else {
					sb.Append(c);
				}
			}

			// The trailing segment is added here. An empty input with None yields one empty
			// builder.
			if (opt == System.StringSplitOptions.None || sb.Length > 0) {
				list.Add(sb);
			}

			return list;
		}

		//fix:heap
		public static List<StringBuilder> splitStringBuilderInPool(this StringBuilder str, char sep, System.StringSplitOptions opt = System.StringSplitOptions.None, int limit = -1) {
			// Same splitting rules as splitStringInPool, reading from a StringBuilder instead of a
			// string.
			List<StringBuilder> list = GameTransientPools.sbListPool.Get();
			list.Clear();

			StringBuilder sb = GameTransientPools.sbPool.Get();
			sb.Length = 0;
		
			for (int i = 0, imax = str.Length; i < imax; ++i) {
				char c = str[i];
				if (c == sep) {
					if (limit > 0 && list.Count >= limit - 1) {
						sb.Append(c);
						continue;
					}
					if (opt == System.StringSplitOptions.None || sb.Length > 0) {
						list.Add(sb);
						sb = GameTransientPools.sbPool.Get();
						sb.Length = 0;
					}
				} else {
					sb.Append(c);
				}
			}

			if (opt == System.StringSplitOptions.None || sb.Length > 0) {
				list.Add(sb);
			}

			return list;
		}

		/// <summary>
		/// Returns the number at section idx_, or 0 when the text has fewer sections. For
		/// "10,20,30" with idx_ 1, i reaches 3 just after the first comma, and the parse reads "20"
		/// and stops at the next comma. A trailing empty section such as idx_ 2 of "1,2," also
		/// gives 0, because the loop ends first.
		/// </summary>
		public static int splitStringToInt(string str_, char seperator_, int idx_) {
			int curSectionIdx = 0;
			for (int i = 0, imax = str_.Length; i < imax; ++i) {
				// This check comes before reading str_[i], so parsing starts right after the
				// separator that opened the section.
				if (curSectionIdx == idx_) {
					int endCheck = -1;
					return convertStringToInt(str_, i, imax, ref endCheck);
				}

				char c = str_[i];
				if (c == seperator_) {
					//进入下一个部分
					++curSectionIdx;
				}
			}

			return 0;
		}

		/// <summary>
		/// Same lookup as splitStringToInt on a StringBuilder. An empty or non-numeric section
		/// gives the default value of convertStringBuilderToInt, which is 0.
		/// </summary>
		public static int splitStringBuilderToInt(StringBuilder str_, char seperator_, int idx_) {
			int curSectionIdx = 0;
			for (int i = 0, imax = str_.Length; i < imax; ++i) {
				if (curSectionIdx == idx_) {
					return convertStringBuilderToInt(str_, i, imax);
				}

				char c = str_[i];
				if (c == seperator_) {
					//进入下一个部分
					++curSectionIdx;
				}
			}

			return 0;
		}

		/// <summary>
		/// Fills up to four ints from consecutive sections, leaving the refs of sections that are
		/// absent unchanged. It switches between parsing a new section and stepping one character.
		/// For "1,,3": v0 is 1 and startCheck stops on the first comma. The comma moves to section
		/// 1, and v1 parses an empty run and gets 0. The next comma moves to section 2, and v2 is
		/// 3.
		/// </summary>
		public static void splitStringToInts(string str_, char seperator_, ref int v0_, ref int v1_, ref int v2_, ref int v3_) {
			int curSectionIdx = 0;
			int curExportSectionIdx = -1;

			int startCheck = 0;
			int imax = str_.Length;
			while (startCheck < imax) {

				//依次向下
				if (curSectionIdx > curExportSectionIdx) {
					curExportSectionIdx = curSectionIdx;

					if (curExportSectionIdx == 0) {
						// The parse sets startCheck to the character it stopped on, usually the
						// separator, and the else branch then consumes it.
						v0_ = convertStringToInt(str_, startCheck, imax, ref startCheck);
					} else if (curExportSectionIdx == 1) {
						v1_ = convertStringToInt(str_, startCheck, imax, ref startCheck);
					} else if (curExportSectionIdx == 2) {
						v2_ = convertStringToInt(str_, startCheck, imax, ref startCheck);
					} else if (curExportSectionIdx == 3) {
						v3_ = convertStringToInt(str_, startCheck, imax, ref startCheck);
					} else {
						// A fifth section ends the scan, since only four values can be returned.
						return;//不会再有数据了
					}

				//读取数据到一定次数结束
				} else {
					char c = str_[startCheck];
					if (c == seperator_) {
						//进入下一个部分
						++curSectionIdx;
					}
					++startCheck;
				}
			}
		}

		/// <summary>
		/// Float version of splitStringToInt; it returns 0 when section idx_ does not exist.
		/// </summary>
		public static float splitStringToFloat(string str_, char seperator_, int idx_) {
			int curSectionIdx = 0;
			for (int i = 0, imax = str_.Length; i < imax; ++i) {
				if (curSectionIdx == idx_) {
					int endCheck = 0;
					return convertStringToFloat(str_, i, imax, ref endCheck);
				}

				char c = str_[i];
				if (c == seperator_) {
					//进入下一个部分
					++curSectionIdx;
				}
			}

            return 0;
        }

        /// <summary>
        /// The integer part is built as value*10+digit. After '.', each digit adds digit times a
        /// step that shrinks tenfold. A '+' or '-' anywhere in the run sets the sign, and the last
        /// one wins. For "-12.5": value 12, fraction 0.5, sign -1, giving -12.5. endCheckIdx_ gets
        /// the index of the stopping character, or endIdx_.
        /// </summary>
        public static float convertStringToFloat(string str_, int startIdx_, int endIdx_, ref int endCheckIdx_) {
            float value = 0;

            float valueFrac = 0;
            float fracStep = 0.1f;
            bool isFrac = false;

            int sign = 1;

            //先+"+",-"-"后的1
            for (int i = startIdx_; i < endIdx_; ++i) {
                char c = str_[i];
                if ((c >= '0') && (c <= '9')) {
                    if (isFrac) {
                        valueFrac += (float)(c - '0') * fracStep;
                        fracStep *= 0.1f;
                    }
                    else {
                        value = value * 10 + (c - '0');
                    }
                }
                else if (c == '+') {
                    sign = 1;
                }
                else if (c == '-') {
                    sign = -1;
                }
                else if (c == '.') {
                    isFrac = true;
                }
                else {
                    endCheckIdx_ = i;
                    return (value + valueFrac) * sign;
                }
            }

            endCheckIdx_ = endIdx_;
            return (value + valueFrac) * sign;
        }

        /// <summary>
        /// Same parse as convertStringToFloat on a StringBuilder. An endIdx_ of -1 means the
        /// builder's length, and no stop index is reported.
        /// </summary>
        public static float convertStringBuilderToFloat(StringBuilder str_, int startIdx_ = 0, int endIdx_ = -1) {
            float value = 0;

            float valueFrac = 0;
            float fracStep = 0.1f;
            bool isFrac = false;

            int sign = 1;

            if (endIdx_ == -1) {
                endIdx_ = str_.Length;
            }
            //先+"+",-"-"后的1
            for (int i = startIdx_; i < endIdx_; ++i) {
                char c = str_[i];
                if ((c >= '0') && (c <= '9')) {
                    if (isFrac) {
                        valueFrac += (float)(c - '0') * fracStep;
                        fracStep *= 0.1f;
                    } else {
                        value = value * 10 + (c - '0');
                    }
                } else if (c == '+') {
                    sign = 1;
                } else if (c == '-') {
                    sign = -1;
                } else if (c == '.') {
                    isFrac = true;
                } else {
                    return (value + valueFrac) * sign;
                }
            }
            return (value + valueFrac) * sign;
        }

        public static int convertStringToInt(string str_, int startIdx_, int endIdx_, ref int endCheckIdx_) {
			// Digits accumulate as value*10+digit, and the last sign character seen applies to the
			// whole result. An empty run returns 0, with endCheckIdx_ set to endIdx_.
			int value = 0;
			int sign = 1;

			//先+"+",-"-"后的1
			for (int i = startIdx_; i < endIdx_; ++i) {
				char c = str_[i];
				if ((c >= '0') && (c <= '9')) {
					value = value * 10 + (c - '0');
				} else if (c == '+') {
					sign = 1;
				} else if (c == '-') {
					sign = -1;
				} else {
					endCheckIdx_ = i;
					return value * sign;
				}
			}

			endCheckIdx_ = endIdx_;
			return value * sign;
		}

        public static int convertStringToInt(string str_, int startIdx_, int endIdx_) {
            // Same parse as the overload above, without reporting where it stopped.
            int value = 0;
            int sign = 1;

            //先+"+",-"-"后的1
            for (int i = startIdx_; i < endIdx_; ++i) {
                char c = str_[i];
                if ((c >= '0') && (c <= '9')) {
                    value = value * 10 + (c - '0');
                }
                else if (c == '+') {
                    sign = 1;
                }
                else if (c == '-') {
                    sign = -1;
                }
                else {
                    return value * sign;
                }
            }

            return value * sign;
        }

        /// <summary>
        /// endIdx_ of -1 means up to the end of the builder; text without a digit gives defaultValue.
        /// </summary>
        public static int convertStringBuilderToInt(this StringBuilder str_, int startIdx_ = 0, int endIdx_ = -1, int defaultValue = 0) {
            int value = 0;
            int sign = 1;
            // hasDigit tells an explicit 0 apart from no number at all: "0" returns 0, while "-"
            // or "x" returns defaultValue.
            bool hasDigit = false;

            if (endIdx_ == -1) {
                endIdx_ = str_.Length;
            }
            //先+"+",-"-"后的1
            for (int i = startIdx_; i < endIdx_; ++i) {
                char c = str_[i];
                if ((c >= '0') && (c <= '9')) {
                    value = value * 10 + (c - '0');
                    hasDigit = true;
                } else if (c == '+') {
                    sign = 1;
                } else if (c == '-') {
                    sign = -1;
                } else {
                    return hasDigit ? value * sign : defaultValue;
                }
            }

            return hasDigit ? value * sign : defaultValue;
        }

        public static bool isStringBuilderNullOrEmptyOrZero(StringBuilder str_) {
			// Only a single "0" counts as zero; "00" or "0.0" returns false.
			if (str_ == null) {
				return true;
			}

			if (str_.Length == 0) {
			    return true;
			}

			if (str_.Length == 1 && str_[0] == '0') {
			    return true;
			}

			return false;
		}

		public static bool isStringBuilderNullOrEmpty(StringBuilder str_) {
			if (str_ == null) {
				return true;
			}

			if (str_.Length == 0) {
				return true;
			}

			return false;
		}

		//移除空字符串
		//fix:heap
		public static void removeEmptyEntry(this List<StringBuilder> sbList_) {
			// i advances only when an entry is kept, because RemoveAt shifts the later entries
			// down into slot i.
			int i = 0;
			while (i < sbList_.Count) {
				StringBuilder sb = sbList_[i];
				if (isStringBuilderNullOrEmpty(sb)) {
					GameTransientPools.sbPool.Recycle(sb);
					sbList_.RemoveAt(i);
				} else {
					++i;
				}
			}
		}

		//sb比较时不手动创建str1，减少heap
		public static bool isStringEqual(string str1_, StringBuilder str2_) {
			// Compares char by char with no culture rules; the length check settles unequal
			// lengths before the loop.
			if (str1_.Length != str2_.Length) {
				return false;
			}

			for (int i = 0, imax = str1_.Length; i < imax; ++i) {
				if (str1_[i] != str2_[i]) {
					return false;
				}
			}

			return true;
		}

		//效率更高的StartsWith实现
		public static bool ExtendStartsWith(this string l_, string r_)
		{
			// Ordinal char-by-char prefix test, unlike string.StartsWith(string), which compares
			// by culture. An empty r_ always matches.
			int l_len = l_.Length;
			int r_len = r_.Length;
			if (l_len < r_len)
			{
				return false;
			}
			for (int i = 0; i < r_len; i++)
			{
				if (l_[i] != r_[i])
				{
					return false;
				}	
			}
			return true;
		}
		
		// 基于逆序查找EndsWith实现
		public static bool ExtendEndsWith(this string l_, string r_)
		{
			int l_len = l_.Length;
			int r_len = r_.Length;
			if (l_len < r_len)
			{
				return false;
			}
			// i counts back from the end of both strings: for "abc" and "bc", i=1 compares c with
			// c and i=2 compares b with b.
			for (int i = 1; i <= r_len; i++)
			{
				if (l_[l_len - i] != r_[r_len - i])
				{
					return false;
				}
			}
			return true;
		}

		public static bool stringStartsWith(string l_, string r_)
		{
			// Same ordinal prefix test as ExtendStartsWith, but as a plain static method rather
			// than an extension.
			int l_len = l_.Length;
			int r_len = r_.Length;
			if (l_len < r_len)
			{
				return false;
			}
			for (int i = 0; i < r_len; i++)
			{
				if (l_[i] != r_[i])
				{
					return false;
				}	
			}
			return true;
		}
		
		// 基于逆序查找EndsWith实现
		public static bool stringEndsWith(string l_, string r_)
		{
			// Same back-to-front comparison as ExtendEndsWith, but as a plain static method.
			int l_len = l_.Length;
			int r_len = r_.Length;
			if (l_len < r_len)
			{
				return false;
			}
			for (int i = 1; i <= r_len; i++)
			{
				if (l_[l_len - i] != r_[r_len - i])
				{
					return false;
				}
			}
			return true;
		}
	}

}
