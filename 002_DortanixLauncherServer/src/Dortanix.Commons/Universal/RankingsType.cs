using System;

namespace Dortanix.Shared.Universal
{
	/// <summary>
	/// Rankings type. Decides what kind of rankings to be fetched.
	/// </summary>
	[Flags]
	public enum RankingsType
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown,
		/// <summary>
		/// Absolute empire leader boards.
		/// </summary>
		EmpiresAbsolute = 0x1,
		/// <summary>
		/// Weekly empire leader boards.
		/// </summary>
		EmpiresWeekly = 0x2,
		/// <summary>
		/// Absolute alliance leader boards.
		/// </summary>
		AlliancesAbsolute = 0x4,
		/// <summary>
		/// Weekly alliance leader boards.
		/// </summary>
		AlliancesWeekly = 0x8,
		/// <summary>
		/// Absolute sector leader boards.
		/// </summary>
		SectorsAbsolute = 0x10,
		/// <summary>
		/// Weekly sector leader boards.
		/// </summary>
		SectorsWeekly = 0x20
	}
}
