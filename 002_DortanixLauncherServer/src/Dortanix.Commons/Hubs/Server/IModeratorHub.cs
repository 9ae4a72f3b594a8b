using System.Threading.Tasks;
using Dortanix.Shared.Commons.Hubs.Server;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.BindingModels.Moderator;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For performing disciplinary actions on players.
	/// </summary>
	public interface IModeratorHub
      : IHub
	{
		/// <summary>
		/// Mutes the specified player.
		/// </summary>
		/// <returns>The mute.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> Mute(ModMuteBindingModel model);

		/// <summary>
		/// Unmutes the specified player.
		/// </summary>
		/// <returns>The unmute.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> Unmute(ModUnmuteBindingModel model);

		/// <summary>
		/// Censors station names belonging to the specified player.
		/// </summary>
		/// <returns>The station names.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> CensorStationNames(ModCensorStationsBindingModel model);

		/// <summary>
		/// Messages a player or an alliance.
		/// </summary>
		/// <returns>The message.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> ModMessage(ModMessageBindingModel model);

		/// <summary>
		/// Warns the specified player.
		/// </summary>
		/// <returns>The warn.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> ModWarn(ModWarnBindingModel model);

		/// <summary>
		/// Censors an empires name.
		/// </summary>
		/// <returns>The empire.</returns>
		/// <param name="model">Model.</param>
		Task<GameActionResult> ModCensorEmpire(ModCensorEmpireBindingModel model);

		/// <summary>
		/// Sends the local player a warning.
		/// </summary>
		/// <returns>The warning.</returns>
		Task Warning();
	}
}
