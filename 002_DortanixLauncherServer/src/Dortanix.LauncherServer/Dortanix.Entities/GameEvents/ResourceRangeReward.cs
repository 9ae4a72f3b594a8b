/*
 * Holds a reward range stored under short BSON names. GetRewards picks one resource id at random
 * and gives it a random amount from that range.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using System;

namespace Dortanix.GameEvents
{
	public class ResourceRangeReward : AObject
	{
		[BsonElement("_minR")]
		public int MinReward;

		[BsonElement("_maxR")]
		public int MaxReward;

		public ResourceRangeReward(int minReward, int maxReward)
		{
			MinReward = minReward;
			MaxReward = maxReward;
		}

		public DynamicResource GetRewards()
		{
			Random r = new Random();
			// Random.Next excludes its upper bound, so the id is 1, 2 or 3, and the amount is at
			// least MinReward and below MaxReward.
			int resourceId = r.Next(1, 4);
			DynamicResource rewards = new DynamicResource
			{
				[resourceId] = r.Next(MinReward, MaxReward)
			};
			return rewards;
		}
	}
}
