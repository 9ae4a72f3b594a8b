/*
 * Player action that holds the Alliance object involved rather than an id.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Alliances;

namespace Dortanix.Achievements.Actions
{
	public class AAllianceAction : APlayerAction
	{
		public Alliance Alliance { get; set; }
	}
}
