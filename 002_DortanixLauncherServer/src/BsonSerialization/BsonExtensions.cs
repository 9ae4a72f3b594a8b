using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;

namespace Dortanix.Shared.Commons.Serialization.Bson
{
    /// <summary>
    /// Extension helpers for reading and writing BSON values in a fixed, positional order. Each
    /// reader call must mirror the writer call that produced the data, or later values are read
    /// from the wrong place.
    /// </summary>
    public static class XBson
    {
        /// <summary> 
        /// Reads the items contained in the Array from the BSON stream. T represents the type of the objects in the array.
        /// To perform custom deserialization on each individual item, supply your own action in the 'action' parameter. 
        /// For example, to deserialize an array of Point objects from a fictional BsonReader named 'r':
        /// <![CDATA[r.ReadItems<Point>(ar => new Point(ar.ReadInt32(), ar.ReadInt32()))]]>
        /// </summary>
        public static List<T> ReadItems<T>(this BsonReader reader, Func<BsonReader, T> readerAction )
        {
            // The array holds a leading Int32 count and then the items, which is the layout
            // WriteItems produces.
            var list = new List<T>();
            reader.ReadStartArray();
            // The count is what ends the loop, so an array with fewer values than its count fails
            // partway through reading.
            int count = reader.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                // readerAction must consume exactly one item's values. Reading more or less shifts
                // every item after it.
                var item = readerAction(reader);
                list.Add(item);
            }
            reader.ReadEndArray();
            return list;
        }

        /// <summary> 
        /// Reads a child object from the BSON stream which could be null. T represents the type of the object to deserialize.
        /// Optionally supply a name to use for reading the Value's stream name, or leave is unnamed to read it 'away'.
        /// To perform custom deserialization on the child object, supply your own action in the 'action' parameter. For example, 
        /// to deserialize a single Point child object from a fictional BsonReader named 'r':
        /// <![CDATA[r.ReadNullable(ar => new Point(ar.ReadInt32("X"), ar.ReadInt32("Y")), "FOO")]]>
        /// or simply read the entire object in namelessly:
        /// <![CDATA[r.ReadNullable(ar => new Point(ar.ReadInt32(), ar.ReadInt32()))]]>
        /// </summary>
        public static T ReadNullable<T>(this BsonReader reader, Func<BsonReader, T> readerAction, string name = null)
        {
            // A given name is checked against the element name in the stream. With null, the
            // reader is expected to already be positioned on the value.
            if (name != null)
                reader.ReadName(name);
            // If the current BSON stream data type is Null, read it as such, get out and assume your 'Value' is null.
            // If not null, call your function with the BSON reader to handle it. 
            T t;
            // This peeks at the type without consuming it, so both branches must still advance the
            // reader.
            if (reader.GetCurrentBsonType() == BsonType.Null)
            {
                // A Null marker must be consumed explicitly, otherwise the next read starts on it.
                reader.ReadNull();
                // default(T) is null only for reference types. A value-type T comes back as its
                // zero value, which cannot be told apart from a stored zero.
                t = default(T);
            }
            else
            {
                t = readerAction(reader);
            }
            return t;
        }

        /// <summary> 
        /// Deserializes an object from the BSON stream. 
        /// T represents the type of the object to deserialize.
        /// Optionally supply a name to use for reading the Value's stream name, or leave is unnamed to read it 'away'.
        /// </summary>
        public static T Deserialize<T>(this BsonReader reader, string name = null)
        {
            if (name != null)
                reader.ReadName(name);
            // The cast throws InvalidCastException if the registered serializer yields a type not
            // assignable to T.
            var item = (T)BsonSerializer.Deserialize(reader, typeof(T));
            return item;
        }

        /// <summary> 
        /// Deserializes an enumeration (stored as a byte) from the BSON stream. T represents the type of the enumeration.
        /// Optionally supply a name to use for reading the Value's stream name, or leave is unnamed to read it 'away'.
        /// For example, to read an Enumeration from a byte stream in a fictitious BSON reader named 'ar', using a stream 
        /// element name "FOO":
        /// <![CDATA[XBson.ReadEnum<AEnum>(ar, "FOO")]]>
        /// or to take the first element in the stream without needing a name:
        /// <![CDATA[XBson.ReadEnum<AEnum>(ar)]]>
        /// </summary>
        public static T ReadEnum<T>(this BsonReader reader, string name = null)
        {
            if (name != null)
                reader.ReadName(name);
            // Only the first byte is used, which matches WriteEnum writing a single byte. An empty
            // byte array throws IndexOutOfRangeException.
            var datum = reader.ReadBytes();
            var item = (T)Enum.ToObject(typeof(T), datum[0]);
            return item;

        }

        /// <summary> 
        /// Writes the items contained in the Array to the BSON stream. T represents the type of the objects in the array.
        /// To perform custom serialization on each individual item, supply your own action in the 'action' parameter. 
        /// For example, to serialize an array of Point objects to a fictional BsonWriter named 'w':
        /// <![CDATA[w.WriteItems<Point>(myPoints, (neww, o) => { neww.WriteInt32(o.X); neww.WriteInt32(o.Y); });]]>
        /// </summary>
        public static void WriteItems<T>( this BsonWriter writer, IEnumerable<T> items, Action<BsonWriter, T> writerAction )
        {
            // This will iterate the items in the array, invoking the func to handle it specifically.
            var itemArray = items.ToArray();
            // ToArray enumerates a lazy sequence once, so the count written below matches the
            // items actually written.
            writer.WriteStartArray("items");
            // The count comes before the items so ReadItems knows how many to read.
            writer.WriteInt32(itemArray.Length);
            foreach (var item in itemArray)
            {
                writerAction(writer, item);                
            }
            writer.WriteEndArray();
        }

        /// <summary> 
        /// Writes a child object to the BSON stream which could be null. T represents the type of the object to serialize.
        /// Optionally supply a name to use for writing the Value's stream name, or leave is unnamed to write it 'away'.
        /// To perform custom serialization on the child object, supply your own action in the 'action' parameter. For example, 
        /// to serialize a single Point child object to a fictional BsonWriter named 'w':
        /// <![CDATA[w.WriteNullable(point, neww => { neww.WriteInt32("X", point.X); neww.WriteInt32("Y", point.Y); }, "FOO");]]>
        /// or write the child object without a name:
        /// <![CDATA[w.WriteNullable(point, neww => { neww.WriteInt32(point.X); neww.WriteInt32(point.Y); });]]>
        /// </summary>
        public static void WriteNullable<T>( this BsonWriter writer,  T item, Action<BsonWriter> writerAction, string name = null )
        {
            // The name is written before the null check, so a null item still produces a named
            // Null element.
            if (name != null)
                writer.WriteName(name);

            // If the current BSON stream data item is null, write it as such as get out and consider your 'Value' written.
            // If not null, call your action with the BSON writer to handle it. 
            if (item == null)
                writer.WriteNull();
            else
                writerAction(writer);
        }

        /// <summary> 
        /// Serializes the specified item to the BSON stream without a name. T represents the type of the object to serialize.
        /// </summary>
        public static void Serialize<T>(this BsonWriter writer, T item)
        {
            Serialize(writer, null, item);
        }

        /// <summary> 
        /// Serializes the specified item to the BSON stream. T represents the type of the object to serialize.
        /// Optionally supply a name to use to serialize the Value's stream name, or leave is unnamed to write it 'away'.
        /// </summary>
        public static void Serialize<T>(this BsonWriter writer,string name, T item)
        {
            if (name != null)
                writer.WriteName(name);

            // typeof(T) is passed as the nominal type, so the serializer is chosen by the declared
            // type rather than the runtime type.
            BsonSerializer.Serialize(writer, typeof(T), item);
        }

        /// <summary> 
        /// Serializes the specified enumeration to the stream without a name, writing it as a compact byte-based enumeration. 
        /// For example, to write the contents of an Enumeration (stored as a byte) to a fictitious BsonWriter named 'writer':
        /// <![CDATA[XBson.WriteEnum(writer, item)]]>
        /// </summary>
        public static void WriteEnum<T>(this BsonWriter writer, T item)
        {
            WriteEnum( writer, null, item );
        }

        /// <summary> 
        /// Serializes the specified enumeration to the stream, writing it as a compact byte-based enumeration. 
        /// Optionally supply a name to use to serialize the Value's stream name, or leave is unnamed to write it 'away'.
        /// For example, to write the contents of an Enumeration (stored as a byte) to a fictitious BsonWriter named 'writer':
        /// <![CDATA[XBson.WriteEnum(writer, "FOO", item)]]>
        /// </summary>
        public static void WriteEnum<T>(this BsonWriter writer, string name, T item)
        {
            if (name != null)
                writer.WriteName(name);
            // Convert.ToByte throws OverflowException for enum values outside 0 to 255. For
            // example, a value of 300 or -1 cannot be written.
            var datum = new[] { Convert.ToByte(item) };
            writer.WriteBytes(datum);
        }
    }
}
