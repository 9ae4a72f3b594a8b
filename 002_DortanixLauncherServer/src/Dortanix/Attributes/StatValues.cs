/*
 * StatValues keeps a map from Attrib to double that is stored under the "attribs" element, and
 * reads and writes it through two indexers. The two-argument indexer returns the caller's fallback
 * for a missing key. The one-argument indexer uses XAttrib.Default as that fallback. The +
 * operator combines two instances into a new one without changing either operand.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons;
using Dortanix.Shared.Commons.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Attributes
{
    /// <summary>
    /// Wrapper to make sure that stats fall within the max allowed bounds
    /// </summary>
    public class StatValues : IStats, IModifiers
    {
        /// <summary>
        /// Stats and attribute bonus/penalties
        /// </summary>
        [BsonDictionaryOptions(MongoDB.Bson.Serialization.Options.DictionaryRepresentation.ArrayOfDocuments)]
        [BsonElement("attribs")]
        private Dictionary<Attrib, double> _modifiers;

        /// <inheritdoc />
        [BsonIgnore][IgnoreMember] public IEnumerable<Attrib> Stats => _modifiers.Keys;

        /// <inheritdoc/>
        public StatValues() => _modifiers = new Dictionary<Attrib, double>();

        /// <inheritdoc/>
        public StatValues(Dictionary<Attrib, double> stats) => _modifiers = stats;

        /// <summary>
        /// Get a stat
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        [BsonIgnore]
        public double this[Attrib attribute, double defaultValue]
        {
            get
            {
                // A missing key is never added on read, so reads leave the map unchanged.
                if (_modifiers.ContainsKey(attribute)) return _modifiers[attribute];
                return defaultValue;
            }
            set
            {
                // Writing adds a missing key or overwrites an existing one, so each attribute
                // holds one value. The defaultValue argument plays no part here.
                if (!_modifiers.ContainsKey(attribute))
                    _modifiers.Add(attribute, value);
                else
                    _modifiers[attribute] = value;
            }
        }

        /// <summary>
        /// Clears the stats
        /// </summary>
        public void Clear()
        {
            // After this, every read falls back to its default value.
            _modifiers.Clear();
        }

        /// <summary>
        /// The result holds the union of both key sets. Example: {A:2, B:1} + {A:3, C:4} gives
        /// {A:5, B:1, C:4}.
        /// </summary>
        public static StatValues operator +(StatValues rhs, StatValues lhs)
        {
            var newStatValues = new StatValues();

            // Summing all the matching values
            var commonAttributes = rhs._modifiers.Keys.Intersect(lhs._modifiers.Keys);
            foreach (var attribute in commonAttributes)
                newStatValues._modifiers.Add(attribute, rhs._modifiers[attribute] + lhs._modifiers[attribute]);

            // Keys found only in the first operand are copied unchanged.
            var leftAttributes = rhs._modifiers.Keys.Except(commonAttributes);
            foreach (var attribute in leftAttributes) newStatValues._modifiers.Add(attribute, rhs._modifiers[attribute]);

            // Keys found only in the second operand are copied unchanged. No key reaches Add
            // twice, because the three key groups do not overlap.
            var rightAttributes = lhs._modifiers.Keys.Except(commonAttributes);
            foreach (var attribute in rightAttributes) newStatValues._modifiers.Add(attribute, lhs._modifiers[attribute]);

            return newStatValues;
        }

        /// <summary>
        /// Gets a stat using the default value
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        [BsonIgnore]
        public double this[Attrib attribute]
        {
            // Unset attributes read as the default defined for that attribute, which may not be
            // zero.
            get => this[attribute, XAttrib.Default(attribute)];
            // The 0 only fills the unused parameter, so this simply stores the value.
            set => this[attribute, 0] = value;
        }
    }

}
