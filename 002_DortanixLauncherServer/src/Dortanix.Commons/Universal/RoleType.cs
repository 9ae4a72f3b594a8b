namespace Dortanix.Shared.Universal
{
	/// <summary>
	/// Role type. For determining different permissions.
	/// </summary>
	public enum RoleType : byte
	{
		/// <summary>
		/// No unique permissions.
		/// </summary>
		None = 0,

		/// <summary>
		/// Normal user.
		/// </summary>
		User = 1,

		/// <summary>
		/// Tester for providing feedback.
		/// </summary>
		Tester = 2,

		/// <summary>
		/// Development for building the game.
		/// </summary>
		Developer = 3,

		/// <summary>
		/// Maintainer of the game.
		/// </summary>
		GameMaster = 4,

		/// <summary>
		/// Administrator of launcher.
		/// </summary>
		Administrator = 5,

		/// <summary>
		/// A game server.
		/// </summary>
		Server = 6,

		/// <summary>
		/// Load tester for testing the limitations of the game.
		/// </summary>
		LoadTester = 7,

		/// <summary>
		/// The website.
		/// </summary>
		Website = 8,

		/// <summary>
		/// Moderator of the game.
		/// </summary>
		Moderator = 9,

		/// <summary>
		/// Announcer of games, who joins without an empire.
		/// </summary>
		Announcer = 10,

		/// <summary>
		/// Player of the game.
		/// </summary>
		Player = 11,

		/// <summary>
		/// Player of a demo account.
		/// </summary>
		Demo = 12,

		/// <summary>
		/// Developer with access to every web API.
		/// </summary>
		Dev = 13,

		/// <summary>
		/// Support staff, with access to the test web API.
		/// </summary>
		Support = 14,

		/// <summary>
		/// Translator of the game's texts.
		/// </summary>
		LocText = 15,

		/// <summary>
		/// Tester of game servers, who sees their developer details.
		/// </summary>
		Test = 16,

		/// <summary>
		/// Commander of an empire in a game.
		/// </summary>
		Commander = 17
	}
}
