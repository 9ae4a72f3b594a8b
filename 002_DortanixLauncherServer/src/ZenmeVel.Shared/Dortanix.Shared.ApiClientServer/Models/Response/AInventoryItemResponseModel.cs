/*
 * Writes and reads AInventoryItemResponseModel values as a MessagePack union of five concrete
 * types; each value becomes nil or a two-element array [key, body]. Serialize takes the key and
 * switch case from the exact runtime type in typeToKeyAndJumpMap and passes the cast value to that
 * type's formatter from the resolver. Deserialize maps the key it reads through keyToJumpMap to
 * the same case numbers. Keys 0 to 4 form part of the wire format.
 * ClaimableGenericItemResponseModel travels under key 3 here but under key 0 through the
 * AClaimableItemResponseModel formatter, so its key depends on the declared type being serialized.
 */
using System;
using MessagePack;
using System.Collections.Generic;

namespace MessagePack.Formatters.Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary> Formatter for MessagePack. </summary>
    public sealed class AInventoryItemResponseModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel> 
    {
        /// <summary>
        /// Maps an exact runtime type handle to a pair of wire key and switch case. Keys and cases
        /// are equal here; for example, AvatarAssemblyItemModel maps to (2, 2).
        /// </summary>
        readonly global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>> typeToKeyAndJumpMap;
        readonly global::System.Collections.Generic.Dictionary<int, int> keyToJumpMap;

        /// <summary> Zero-parameter constructor function. </summary>
        public AInventoryItemResponseModelFormatter()
        {
            this.typeToKeyAndJumpMap = new global::System.Collections.Generic.Dictionary<global::System.RuntimeTypeHandle, global::System.Collections.Generic.KeyValuePair<int, int>>(5, global::MessagePack.Internal.RuntimeTypeHandleEqualityComparer.Default)
            {
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageItemModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(0, 0) },
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentItemModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(1, 1) },
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(2, 2) },
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(3, 3) },
                { typeof(global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel).TypeHandle, new global::System.Collections.Generic.KeyValuePair<int, int>(4, 4) },
            };
            // Maps each wire key to its switch case for decoding. It must list the same keys as
            // typeToKeyAndJumpMap, or values written under a missing key come back as null.
            this.keyToJumpMap = new global::System.Collections.Generic.Dictionary<int, int>(5)
            {
                { 0, 0 },
                { 1, 1 },
                { 2, 2 },
                { 3, 3 },
                { 4, 4 },
            };
        }

        /// <summary> Serialization call for custom MessagePack implementation. </summary>
        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            global::System.Collections.Generic.KeyValuePair<int, int> keyValuePair;
            // Matching uses the exact runtime type. A null value, or a subclass of any listed
            // model, is not found and is written as nil instead of a union array.
            if (value != null && this.typeToKeyAndJumpMap.TryGetValue(value.GetType().TypeHandle, out keyValuePair))
            {
                // Writes the frame that Deserialize checks for: exactly two elements, the key
                // first and the body second.
                writer.WriteArrayHeader(2);
                writer.WriteInt32(keyValuePair.Key);
                // The switch case selects the concrete formatter. The cast holds because the case
                // was chosen from the value's own type.
                switch (keyValuePair.Value)
                {
                    case 0: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageItemModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageItemModel)value, options); break;
                    case 1: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentItemModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentItemModel)value, options); break;
                    case 2: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel)value, options); break;
                    case 3: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel)value, options); break;
                    case 4: global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel>(options.Resolver).Serialize(ref writer, (global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel)value, options); break;
                    default: break;
                }
            }
            else
            {
                writer.WriteNil();
            }
        }

        /// <summary> Deserialization call for custom MessagePack implementation. </summary>
        public global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil marker decodes to null, which matches what Serialize writes for null or
            // unlisted types.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Anything other than a two-element array throws InvalidOperationException.
            if (reader.ReadArrayHeader() != 2)
            {
                throw new global::System.InvalidOperationException("Invalid Union data was detected. Type:global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel");
            }

            // Counts this union as one nesting level against the security options' depth limit.
            // The Depth-- below releases it.
            options.Security.DepthStep(ref reader);
            var key = reader.ReadInt32();

            // A failed lookup sets key to 0 through the out parameter, so the reset to -1 is
            // needed. Without it, a key such as 9 would have its body decoded as
            // AvatarImageItemModel.
            if (!this.keyToJumpMap.TryGetValue(key, out key))
            {
                key = -1;
            }

            global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel value = null;
            // Each case reads the body with the concrete type's formatter and casts the result up
            // to the declared base type.
            switch (key)
            {
                case 0: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarImageItemModel>(options.Resolver).Deserialize(ref reader, options); break;
                case 1: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarComponentItemModel>(options.Resolver).Deserialize(ref reader, options); break;
                case 2: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.AvatarAssemblyItemModel>(options.Resolver).Deserialize(ref reader, options); break;
                case 3: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.ClaimableGenericItemResponseModel>(options.Resolver).Deserialize(ref reader, options); break;
                case 4: value = (global::Dortanix.Shared.ApiClientServer.Models.Response.AInventoryItemResponseModel)global::MessagePack.FormatterResolverExtensions.GetFormatterWithVerify<global::Dortanix.Shared.ApiClientServer.Models.Response.PermanentItemModel>(options.Resolver).Deserialize(ref reader, options); break;
                // An unknown key skips the body element so the reader stays aligned with what
                // follows, and the result is null.
                default: reader.Skip(); break;
            }

            reader.Depth--;
            return value;
        }
    }

}
