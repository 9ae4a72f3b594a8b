/*
 * Writes and reads AClaimableItemResponseModel values as a MessagePack union: either nil, or a
 * two-element array holding an integer key and then the body from the concrete type's own
 * formatter. Serialize looks up the key and switch case from the runtime type in
 * typeToKeyAndJumpMap. Deserialize turns the key back into the same case number through
 * keyToJumpMap. The only type listed is ClaimableGenericItemResponseModel, under key 0.
 */
using MessagePack;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AClaimableItemResponseModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel> 
    {
        /// <summary>
        /// Maps an exact runtime type handle to a pair of wire key and switch case. The single
        /// entry maps ClaimableGenericItemResponseModel to (0, 0).
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        /// <summary> Zero-parameter constructor function. </summary>
        public AClaimableItemResponseModelFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(1, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
            };
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(1)
            {
                { 0, 0 },
            };
        }

        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // The lookup matches the exact runtime type. A null value, or an instance of any class
            // not listed, even one derived from the listed type, is written as nil.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                switch (keyValuePair.Value)
                {
                    case 0: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel)value, options); break;
                    default: break;
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // A union must be exactly [key, body]. Any other length throws before the key is read.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel");
            }

            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();

            // A failed lookup leaves key at 0 through the out parameter. Resetting it to -1 is
            // what stops an unknown key such as 5 from decoding as the key-0 type.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel value = null;
            switch (key)
            {
                case 0: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AClaimableItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel>(options.Resolver).Deserialize(ref reader, options); break;
                // An unknown key skips the body and yields null instead of throwing.
                default: reader.Skip(); break;
            }

            // Undoes the depth increment from DepthStep once the body has been read.
            reader.Depth--;
            return value;
        }
    }

}
