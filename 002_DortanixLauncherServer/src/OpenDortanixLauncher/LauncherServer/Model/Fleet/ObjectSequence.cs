using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Attributes;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix
{
    /// <summary>
    /// Represents serializable loose sequence of objects that might not all be of the same type, in a specified order.
    /// </summary>
    public class ObjectSequence : IEnumerable<AObject>, ICollection<AObject>
    {
        /// <summary>
        /// The sequence.
        /// </summary>
        [BsonElement]
        public List<AObject> Sequence { get; set; }

        /// <summary>
        /// Represents the amount of entities in the sequence.
        /// </summary>
        [BsonIgnore]
        public int Count { get { return Sequence.Count; } }

        /// <summary>
        /// Not used.
        /// </summary>
        [BsonIgnore]
        public bool IsReadOnly { get { return true; } }

        /// <summary>
        /// Unpacks the sequence into an IEnumerable.
        /// </summary>
        /// <returns>The unpacked IEnumerable.</returns>
        public IEnumerable<AObject> Unpack() => Sequence;

        /// <summary>
        /// Creates a new <see cref="ObjectSequence"/>.
        /// </summary>
        [BsonConstructor]
        public ObjectSequence() => this.Sequence = new List<AObject>();
        /// <summary>
        /// Creates a new <see cref="ObjectSequence"/> from an enumerable collection.
        /// </summary>
        /// <param name="sequence"></param>
        public ObjectSequence(IEnumerable<AObject> sequence) => this.Sequence = sequence.ToList();

        /// <summary>
        /// Gets an enumerator that enumerates through the <see cref="Sequence"/>.
        /// </summary>
        /// <returns></returns>
        public IEnumerator<AObject> GetEnumerator() => this.Sequence.GetEnumerator();
        /// <summary>
        /// The non-generic form walks the same list, so both enumerators see items in Sequence
        /// order. Adding or removing during enumeration makes the List enumerator throw.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => this.Sequence.GetEnumerator();

        /// <summary>
        /// Serializes the collection into bytes.
        /// </summary>
        /// <typeparam name="T">The runtime type.</typeparam>
        /// <param name="mongoEntity">Item to serialize.</param>
        /// <returns>The bytes of the object.</returns>
        public static byte[] ToBytes<T>(T mongoEntity) => mongoEntity.ToBson();

        /// <summary>
        /// Deserializes the bytes into a collection.
        /// </summary>
        /// <param name="bytes">The bytes to deserialize.</param>
        /// <returns>The deserialized collection.</returns>
        public static ObjectSequence FromBytes(byte[] bytes) => BsonSerializer.Deserialize<ObjectSequence>(bytes);

        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(AObject item) => this.Sequence.Add(item);
        /// <summary>
        /// Clears the collection.
        /// </summary>
        public void Clear() => this.Sequence.Clear();
        /// <summary>
        /// Checks if the collection contains a specified item.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>true if the item is in the collection, false if it's not.</returns>
        public bool Contains(AObject item) => this.Sequence.Contains(item);
        /// <summary>
        /// Copies the collection to an array.
        /// </summary>
        /// <param name="array">The array to copy to.</param>
        /// <param name="arrayIndex">The first index the collection should start copying to.</param>
        public void CopyTo(AObject[] array, int arrayIndex) => this.Sequence.CopyTo(array, arrayIndex);
        /// <summary>
        /// Removes a specified item from the collection.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns>true if the item was removed, false if it was not found.</returns>
        public bool Remove(AObject item) => this.Sequence.Remove(item);
    }

    /// <summary>
    /// Defines an extension method for <see cref="IEnumerable{T}"/>.
    /// </summary>
    public static class AObjectExstensions
    {
        /// <summary>
        /// Creates an <see cref="ObjectSequence"/> from an enumerable collection.
        /// </summary>
        /// <typeparam name="T">The runtime type.</typeparam>
        /// <param name="collection">The collection.</param>
        /// <returns>The <see cref="ObjectSequence"/>.</returns>
        public static ObjectSequence AsSequence<T>(this IEnumerable<T> collection) where T : AObject => new ObjectSequence(collection);
    }
}
