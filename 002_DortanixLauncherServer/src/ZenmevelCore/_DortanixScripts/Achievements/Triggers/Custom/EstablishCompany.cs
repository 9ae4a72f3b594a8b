/*
 * Counts newly constructed buildings whose rule definition has the Organization role, checking
 * completion after each one.
 */
using MessagePack;
using Dortanix.Achievements.Actions;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;

namespace Dortanix.Achievements.Triggers
{
	[MessagePackObject]
	[MongoDB.Bson.Serialization.Attributes.BsonIgnoreExtraElements]
	public class EstablishCompany : ASingleTrigger<BuildingUpgraded>
	{
		public EstablishCompany() : base() {}
		public EstablishCompany(EstablishCompany other) : base(other) {}

		public override AGenericTrigger GetCopy()
		{
			return new EstablishCompany(this);
		}

		protected sealed override bool Trigger(BuildingUpgraded action)
		{
			// Short-circuiting means the definition lookup happens only for actions that were
			// constructions. Upgrades and buildings with any other role are rejected.
			if (!action.WasConstruction() || BuildingRules.GetDefinition(action.TypeId).Role != BuildingRole.Organization)
				return false;

			this.AddProgress(1);
			// Completion is checked immediately after each counted construction.
			this.CheckIfCompleted();
			return true;
		}

		public override string ToString()
		{
			if (this.Needed > 1)
				return $"Establish {this.Needed} companies.";
			else
				return $"Establish a company.";
		}
	}
}
