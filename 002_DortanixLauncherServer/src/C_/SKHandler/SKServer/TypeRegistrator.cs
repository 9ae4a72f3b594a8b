/*
 * Registers a BSON class map for a type only when none is registered yet, and converts ObjectId
 * values to and from byte arrays.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace Dortanix
{
    public static partial class TypeRegistrator
    {
        public static void TryRegisterClassMap<T>(Action<BsonClassMap<T>> action)
        {
            if (BsonClassMap.IsClassMapRegistered(typeof(T)))
                return;
            BsonClassMap.RegisterClassMap<T>(action);
        }

        private static class ObjID
        {
            public static byte[] ToBytes(ObjectId obj) => obj.ToByteArray();
            public static ObjectId FromBytes(byte[] bytes) => new ObjectId(bytes);
        }
    }
}
