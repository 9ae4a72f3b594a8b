/*
 * Player action recording a reward's card ids, prestige amount and resources, each stored under a
 * short BSON element name.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Achievements.Actions
{
	public class RewardRecieved : APlayerAction
	{
		[BsonElement( "c" )]
		public IEnumerable< int > Cards { get; set; }


		[BsonElement( "pr" )]
		public int PrestigeReward { get; set; }


		[BsonElement( "r" )]
		public DynamicResource Resources { get; set; }
	}
}
