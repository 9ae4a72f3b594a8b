/*
 * Custom MongoDB BSON serializer that stores a DynamicResource as a subdocument of four doubles
 * under one-letter keys. It rebuilds the value through the four-argument constructor, so Serialize
 * and Deserialize have to agree on keys and order.
 */
using System;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;

namespace Dortanix {
    public class DynamicResourceSerializer : MongoDB.Bson.Serialization.Serializers.SerializerBase<DynamicResource>
    {
        private const string KeyDeuterium = "d", KeyMetals = "m", KeyGases = "g", KeyCrystals = "c";

        public Type ValueType { get; } = typeof(DynamicResource);

        public override DynamicResource Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        {
            IBsonReader reader = context.Reader;
            // Fields are read by name in the fixed order d, m, g, c, and the driver checks each
            // name, so a stored document with another order or a missing field fails to load.
            reader.ReadStartDocument();
            double deuterium = reader.ReadDouble(KeyDeuterium);
            double metals = reader.ReadDouble(KeyMetals);
            double gases = reader.ReadDouble(KeyGases);
            double crystals = reader.ReadDouble(KeyCrystals);
            reader.ReadEndDocument();
            var dynamicResource = new DynamicResource(deuterium,metals,gases,crystals);
            return dynamicResource;
        }

        public override void Serialize(BsonSerializationContext context, BsonSerializationArgs args, DynamicResource value)
        {
            var rs = (DynamicResource)value;
            IBsonWriter writer = context.Writer;
            // Writes in the same d, m, g, c order that Deserialize expects.
            writer.WriteStartDocument();
            writer.WriteDouble(KeyDeuterium, rs.Deuterium);
            writer.WriteDouble(KeyMetals, rs.Metals);
            writer.WriteDouble(KeyGases, rs.Gases);
            writer.WriteDouble(KeyCrystals, rs.Crystals);
            writer.WriteEndDocument();
        }
    }
}
