/*
 * Writes an APointOfInterest as a two-element MessagePack array: a type key, then the concrete
 * object's own encoding, with the formatter chosen by the value's exact runtime type. TopBattle,
 * TopRecentBattle and DestroyedStation are registered with keys 0, 1 and 2. These classes come
 * from a different namespace than the abstract type, and the casts in both methods require each to
 * be assignable to APointOfInterest. The constructor builds a type-to-key map for writing and a
 * key-to-branch map for reading. Nulls and unregistered types are written as nil.
 */
#pragma warning disable 105
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

#pragma warning restore 105

namespace MessagePack.Formatters.Dortanix.Commons.Entities.PointsOfInterest {
    public sealed class APointOfInterestFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest> {
        /// <summary>
        /// For each registered type handle, this holds the wire key and the branch taken in
        /// Serialize; all three pairs have the key equal to the branch.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        /// <summary>
        /// The reverse direction: wire key to the branch taken in Deserialize.
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;
        
        public APointOfInterestFormatter() {
            // Registering another subtype needs an entry here, one in keyToJumpMap and a case in
            // each switch, all using matching numbers.
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(3, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default){{ typeof(global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopBattle).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) }, { typeof(global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) }, { typeof(global::Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2) }};
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(3){{ 0, 0 }, { 1, 1 }, { 2, 2 }};
        }
        
        public void Serialize(ref global::MessagePack.MessagePackWriter writer, global::Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest value, global::MessagePack.MessagePackSerializerOptions options) {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // The lookup uses the exact runtime type: a class derived from TopBattle has its own
            // handle, finds no entry and is written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair)) {
                writer.WriteArrayHeader(2);
                // Readers use this key, not a type name, to pick the subtype, so a key already
                // written to stored data must keep pointing to the same class.
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value) {
                    case 0:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopBattle>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopBattle)value, options);
                        break;
                    case 1:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle)value, options);
                        break;
                    case 2:
                        options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation>().Serialize(ref writer, (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation)value, options);
                        break;
                    default:
                        break;
                }
            }
            else {
                writer.WriteNil();
            }
        }
        
        public global::Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest Deserialize(ref global::MessagePack.MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options) {
            if (reader.TryReadNil()) {
                return null;
            }
            
            // Non-nil data must be exactly a key followed by a payload; any other count throws
            // InvalidOperationException.
            if (reader.ReadArrayHeader() != 2) {
                throw new InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest");
            }
            
            // Depth tracking starts only after the header check; the decrement before the return
            // balances it.
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();
            // The wire key is replaced by its branch. Key 2 maps to branch 2 and is read as a
            // DestroyedStation, while an unregistered key such as 5 becomes -1.
            if (!this.keyToJumpMap.TryGetValue(key, out key)) {
                key = -1;
            }
            
            global::Dortanix.Commons.Entities.PointsOfInterest.APointOfInterest result = null;
            switch (key) {
                case 0:
                    // The formatter already returns a TopBattle, so the cast only restates the
                    // type before the conversion to APointOfInterest.
                    result = (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopBattle)options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopBattle>().Deserialize(ref reader, options);
                    break;
                case 1:
                    result = (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle)options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.TopRecentBattle>().Deserialize(ref reader, options);
                    break;
                case 2:
                    result = (global::Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation)options.Resolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.PointsOfInterest.DestroyedStation>().Deserialize(ref reader, options);
                    break;
                default:
                    // An unknown key skips the payload and leaves result null, keeping the reader
                    // aligned.
                    reader.Skip();
                    break;
            }
            
            reader.Depth--;
            return result;
        }
    }
}
