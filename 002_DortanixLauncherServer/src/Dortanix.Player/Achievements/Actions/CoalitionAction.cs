/*
 * Abstract alliance action that also carries the Coalition object involved.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;

namespace Dortanix.Achievements.Actions
{
	public abstract class CoalitionAction : AAllianceAction
	{
		public Coalition Coalition { get; set; }
	}
}
