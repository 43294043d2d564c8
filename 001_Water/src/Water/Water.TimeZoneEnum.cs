namespace Water
{
	/// <summary>
	/// A time zone by its whole-hour offset from UTC (the value).
	/// </summary>
	public enum TimeZoneEnum
	{
		UTC_M12 = -12, UTC_M11, UTC_M10, UTC_M9, UTC_M8, UTC_M7, UTC_M6, UTC_M5, UTC_M4, UTC_M3, UTC_M2, UTC_M1,
		UTC = 0,
		UTC_P1, UTC_P2, UTC_P3, UTC_P4, UTC_P5, UTC_P6, UTC_P7, UTC_P8, UTC_P9, UTC_P10, UTC_P11, UTC_P12, UTC_P13, UTC_P14
	}
}
