/*
 * Named accumulating timers on Time.realtimeSinceStartup. start opens a slice for a name, and end
 * adds the elapsed time to that name's running total and returns it, so repeated start/end pairs
 * add up.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Water
{
	public class ProfileTiming
	{	
		
		private class ProfileTimeSlice {
			/// <summary>
			/// -1 means the slice is not running; a non-negative value is its start time.
			/// </summary>
			public float start = -1f;
			public float total = 0;
		}

		//记录进入的时间
		static Dictionary<string, ProfileTimeSlice> _startTimes;

		//开始点
		public static void start(string name_) {
			if (_startTimes == null) {
				_startTimes = new Dictionary<string, ProfileTimeSlice>();
			}

			if (!_startTimes.ContainsKey(name_)) {
				_startTimes.Add(name_, new ProfileTimeSlice());
			}

			ProfileTimeSlice start_ = _startTimes[name_];
			if (start_.start < 0) {//不要还没stop就重置
				start_.start = Time.realtimeSinceStartup;
			}
		}

		//结束点
		public static float end(string name_) {
			if (_startTimes == null) {
				return 0;
			}
				
			if (_startTimes.ContainsKey(name_))
			{	
				ProfileTimeSlice slice = _startTimes[name_];

				if (slice.start >= 0f) {
					// Start at 1.0 and end at 1.5 gives 0.5. A later pair from 2.0 to 2.25 returns
					// 0.75, since total is never reset.
					slice.total += Time.realtimeSinceStartup - slice.start; ;
					slice.start = -1f;//结束，置为无效值
				}

				return slice.total;
			}

			return 0;
		}

		public static void print() {
			if (_startTimes == null) {
				return;
			}
		}
	}
}
