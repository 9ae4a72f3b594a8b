/*
 * Base entity keyed by a MongoDB ObjectId, adding nothing to AEntity.
 */
using MongoDB.Bson;
using Dortanix.Commons.Entities;

namespace Dortanix.Entities
{
	public class MongoEntity : AEntity<ObjectId>
	{
	}
}
