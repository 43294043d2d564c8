using System;

namespace Water.Game.Util
{
	/// <summary>
	/// A time on the server's clock: seconds since 1970-01-01 00:00 on the server's wall clock (its time zone).
	/// The server sends times in C++ form (UTC seconds since 1970); Init sets its clock and zone.
	/// The difference of two is a WaterDateTime whose seconds are the span.
	/// </summary>
	public class WaterDateTime
	{
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

		/// <summary>Server UTC seconds minus local UTC seconds, set by Init.</summary>
		private static long _serverOffset;
		/// <summary>The server's time zone, in hours from UTC.</summary>
		private static int _timeZone;

		private readonly long _seconds;

		public WaterDateTime(long seconds_)
		{
			_seconds = seconds_;
		}

		public WaterDateTime(WaterDateTime other_)
		{
			_seconds = other_._seconds;
		}

		public WaterDateTime(int year_, int month_, int day_, int hour_, int minute_, int second_)
		{
			_seconds = (long)(new DateTime(year_, month_, day_, hour_, minute_, second_) - Epoch).TotalSeconds;
		}

		/// <summary>
		/// Sets the server clock: its present time in C++ form, its zone (hours from UTC) and the zone's name.
		/// </summary>
		public static void Init(long serverNowCpp_, int timeZone_, string timeZoneName_)
		{
			_serverOffset = serverNowCpp_ - DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			_timeZone = timeZone_;
		}

		public static TimeZoneEnum GetTimeZone(int timeZone_)
		{
			return (TimeZoneEnum)timeZone_;
		}

		/// <summary>A C++ (UTC) time as the server's wall-clock time.</summary>
		public static WaterDateTime ConvertCppFormat(long cppSeconds_)
		{
			return new WaterDateTime(cppSeconds_ + _timeZone * 3600L);
		}

		/// <summary>Server wall-clock seconds back to C++ (UTC) form.</summary>
		public static long ConvertToCppFormat(long seconds_)
		{
			return seconds_ - _timeZone * 3600L;
		}

		public static long nowSeconds
		{
			get { return DateTimeOffset.UtcNow.ToUnixTimeSeconds() + _serverOffset + _timeZone * 3600L; }
		}

		public static WaterDateTime Now
		{
			get { return new WaterDateTime(nowSeconds); }
		}

		public DateTime GetDataTime { get { return Epoch.AddSeconds(_seconds); } }
		public long seconds { get { return _seconds; } }
		public long Ticks { get { return GetDataTime.Ticks; } }
		public int Year { get { return GetDataTime.Year; } }
		public int Month { get { return GetDataTime.Month; } }
		public int Day { get { return GetDataTime.Day; } }
		public int Hour { get { return GetDataTime.Hour; } }
		public int Minute { get { return GetDataTime.Minute; } }
		public int Second { get { return GetDataTime.Second; } }
		public DayOfWeek DayOfWeek { get { return GetDataTime.DayOfWeek; } }
		public int DaysInMonth { get { return DateTime.DaysInMonth(Year, Month); } }

		public WaterDateTime AddSeconds(long seconds_)
		{
			return new WaterDateTime(_seconds + seconds_);
		}

		/// <summary>Calendar days from other_ to this one (dates only, times of day ignored).</summary>
		public int DateDayDiff(WaterDateTime other_)
		{
			return (GetDataTime.Date - other_.GetDataTime.Date).Days;
		}

		public override string ToString()
		{
			return GetDataTime.ToString("yyyy-MM-dd HH:mm:ss");
		}

		public static WaterDateTime operator +(WaterDateTime a_, WaterDateTime b_)
		{
			return new WaterDateTime(a_._seconds + b_._seconds);
		}

		public static WaterDateTime operator -(WaterDateTime a_, WaterDateTime b_)
		{
			return new WaterDateTime(a_._seconds - b_._seconds);
		}
	}
}
