/*
 * Empty abstract base type; derived classes supply all state.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Bson;

namespace Dortanix
{
    public abstract class AObject
    {
        protected AObject() { }
    }
}
