namespace Dortanix.WebCore.Common
{
	/// <summary>
	/// Disciplinary action.
	/// </summary>
	public enum DisciplinaryAction
	{
		/// <summary>
		/// Unknown.
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Mute the specified player.
		/// </summary>
		Mute = 100,
		/// <summary>
		/// Unmute the specified player.
		/// </summary>
		Unmute = 110,
		/// <summary>
		/// Warn the specified player.
		/// </summary>
		Warn = 120,
		/// <summary>
		/// Censor empire name.
		/// </summary>
		CensorEmpire = 130,
		/// <summary>
		/// Censor station names.
		/// </summary>
		CensorStations = 131
	}
}
