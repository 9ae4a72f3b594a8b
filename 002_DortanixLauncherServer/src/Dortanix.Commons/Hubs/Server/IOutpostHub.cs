using System.Collections.Generic;
using System.Threading.Tasks;
using Dortanix.Shared.Commons.Hubs.Server;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;

namespace Dortanix.Shared.Commons.Hubs.Server
{
	/// <summary>
	/// For fetching data about outposts.
	/// </summary>
	public interface IOutpostHub
      : IHub
	{
		/// <summary>
		/// Gets the outposts.
		/// </summary>
		/// <returns>The outposts.</returns>
		Task<GameActionResult<IEnumerable<OutpostDataModel>>> GetOutposts();
	}
}
