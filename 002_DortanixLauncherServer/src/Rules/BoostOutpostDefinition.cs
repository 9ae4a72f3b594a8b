/*
 * MessagePack-serialized requirements for an outpost type and augmentation pair: attribute pairs
 * and unit-type pairs.
 */
using MessagePack;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.Attributes;
using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
	[MessagePackObject]
	public class BoostOutpostDefinition : IRequireAttributes, IRequireFleets
	{
		/// <summary>
		/// Integer keys fix each property's position in the serialized array; renumbering breaks
		/// reading of existing data.
		/// </summary>
		[Key(0)]
		public OutpostType OutpostType { get; set; }
		[Key(1)]
		public OutpostAugmentation OutpostAugmentation { get; set; }
		[Key(2)]
		public List<AttributePair> AttributeRequirements { get; set; }
		[Key(3)]
		public List<UnitTypePair> UnitTypeRequirements { get; set; }
	}
}
