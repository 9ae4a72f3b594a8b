/*
 * Groups several update bundles into a single bundle persisted under "_u"; Apply calls each
 * contained bundle's Apply in the order the bundles were passed to the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.ClientObjects.UpdateBundles
{
    public class UpdateCollection : AObject, IUpdateBundle
    {
        [BsonElement("_u")]
        public List<IUpdateBundle> Updates { get; set; }
        public UpdateCollection(params IUpdateBundle[] bundles)
        {
            Updates = bundles.ToList();
        }
        public void Apply()
        {
            foreach(var u in Updates)
            {
                u.Apply();
            }
        }
    }
}
