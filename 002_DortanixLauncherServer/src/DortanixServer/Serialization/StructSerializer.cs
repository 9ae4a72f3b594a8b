/*
 * Reads and writes a value as a BSON document by reflecting over the public instance fields and
 * writable properties of the nominal type. Deserialize creates an instance with the parameterless
 * constructor. It then matches each element name to a public field or property and deserializes
 * the value as that member's type, skipping names that match neither. Serialize writes all fields
 * first, then the settable properties, each under its member name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;

namespace Dortanix.Serialization
{
    public class StructBsonSerializer : IBsonSerializer
    {
        public object Deserialize(BsonDeserializationContext context, BsonDeserializationArgs args)
        {
            IBsonReader bsonReader = context.Reader;
            Type type = args.NominalType;
            // For a struct this is a boxed value, so the SetValue calls below change the box that
            // is finally returned.
            object structObj = Activator.CreateInstance(type);
            bsonReader.ReadStartDocument();
            while (bsonReader.ReadBsonType() != BsonType.EndOfDocument)
            {
                string fieldOrPropertyName = bsonReader.ReadName();

                FieldInfo fieldInfo = type.GetField(fieldOrPropertyName);
                if (fieldInfo != null)
                {
                    object fieldObj = BsonSerializer.Deserialize(bsonReader, fieldInfo.FieldType);
                    fieldInfo.SetValue(structObj, fieldObj);
                }


                // The SkipValue branch runs only when neither a field nor a property matched,
                // which keeps the reader positioned on the next element.
                PropertyInfo propInfo = type.GetProperty(fieldOrPropertyName);
                if (propInfo != null)
                {
                    object fieldObj = BsonSerializer.Deserialize(bsonReader, propInfo.PropertyType);
                    propInfo.SetValue(structObj, fieldObj, null);
                }
                else if (fieldInfo == null)
                {
                    bsonReader.SkipValue();
                }
            }
            bsonReader.ReadEndDocument();
            return structObj;
        }

        public void Serialize(BsonSerializationContext context, BsonSerializationArgs args, object value)
        {
            // Members come from the nominal type, not the runtime type of the value, so members
            // that exist only on a derived type are not written.
            Type type = args.NominalType;
            IBsonWriter bsonWriter = context.Writer;

            FieldInfo[] fields = type.GetFields(
                BindingFlags.Instance |
                BindingFlags.Public);

            PropertyInfo[] propInfos = type.GetProperties(
                BindingFlags.Instance |
                BindingFlags.Public);

            var properties = new List<PropertyInfo>();
            foreach (PropertyInfo pi in propInfos)
            {
                // Read-only properties are left out, so every property written here can be set
                // again by Deserialize.
                if (pi.CanWrite)
                {
                    properties.Add(pi);
                }
            }

            bsonWriter.WriteStartDocument();

            foreach (FieldInfo f in fields)
            {
                bsonWriter.WriteName(f.Name);
                BsonSerializer.Serialize(bsonWriter, f.FieldType, f.GetValue(value));
            }

            foreach (PropertyInfo p in properties)
            {
                bsonWriter.WriteName(p.Name);
                BsonSerializer.Serialize(bsonWriter, p.PropertyType, p.GetValue(value, null));
            }

            bsonWriter.WriteEndDocument();
        }

        public Type ValueType { get; }
    }
}
