namespace Dortanix.WebCore.Common
{
	/// <summary>
	/// The type of a game. Determines much of the foundation and mechanics of the game.
	/// </summary>
	public enum ServerType
	{
		/// <summary>
		/// A 30-60 day game.
		/// </summary>
		Standard = 0,

		/// <summary>
		/// A five hour game.
		/// </summary>
		Tournament = 1,

		/// <summary>
		/// A game for fun where players can experiment as much as they want.
		/// </summary>
		Practice = 2,

		/// <summary>
		/// A game where users are free to attack each other on preset starting locations.
		/// </summary>
		DeadZone = 3,
		/// <summary>
		/// Alias of DeadZone with the same value 3; both names parse to it, and ToString may return
		/// either name.
		/// </summary>
		DeadZones = DeadZone,
		/// <summary>
		/// A game that teaches a new player the basics.
		/// </summary>
		Tutorial = 4
	}
}
