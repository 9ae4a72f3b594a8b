/*
 * Converts PlayerDataModel values to and from MessagePack as a 16-element array in which each
 * property has a fixed index from 0 to 15. Serialize writes the numeric and boolean properties
 * directly and hands the Guid, name, avatar assembly and date values to formatters from the
 * options' resolver. Deserialize reads the array back by index into locals and only then fills a
 * new model. Both sides depend on the same index order and element types.
 */
using System;
using System.Runtime.CompilerServices;
using MessagePack;
using MessagePack.Formatters;
using Dortanix;
using Dortanix.Shared.Commons.Entities.Avatars;


// ReSharper disable RedundantExplicitCollectionCreationExpression
// ReSharper disable RedundantNameQualifier
// ReSharper disable LocalizableElement
#pragma warning disable 169
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Shared.Commons.Networking.DataModels;
    using System;

    public sealed class PlayerDataModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            
            // The count must equal the sixteen values written below; a new property goes at index
            // 16, with this count raised and a matching case added in Deserialize.
            writer.WriteArrayHeader(16);
            
            // Index 0. Id is written with the writer overload for its declared type, but
            // Deserialize reads it back with ReadInt16, so the stored value must lie within -32768
            // to 32767 for a round trip.
            writer.Write(value.Id);
            // Indexes 1 to 6 go through resolver formatters; Guid, String, AvatarAssembly and
            // DateTime must be encoded the same way by the reading side's resolver.
            formatterResolver.GetFormatterWithVerify<System.Guid>().Serialize(ref writer, value.GlobalId, options);
            // Name goes through the string formatter, which writes nil for a null name; the
            // matching read stores null back.
            formatterResolver.GetFormatterWithVerify<System.String>().Serialize(ref writer, value.Name, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>().Serialize(ref writer, value.AvatarAssembly, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TimeLastLoggedIn, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.TimeLastLoggedOff, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime>().Serialize(ref writer, value.DateJoined, options);
            // Indexes 7 to 12 are plain booleans, each encoded as a single byte.
            writer.Write(value.IsNpc);
            writer.Write(value.IsAdmin);
            writer.Write(value.IsAccountConfirmed);
            writer.Write(value.IsEstablishedPlayer);
            writer.Write(value.HasCompanionApp);
            writer.Write(value.IsRude);
            // Indexes 13 and 14 are optional dates; a null keeps its slot as nil, so
            // IsAlreadyBeingRemoved stays at index 15.
            formatterResolver.GetFormatterWithVerify<System.DateTime?>().Serialize(ref writer, value.MuteExpires, options);
            formatterResolver.GetFormatterWithVerify<System.DateTime?>().Serialize(ref writer, value.DatePremiumAccountStateExpires, options);
            writer.Write(value.IsAlreadyBeingRemoved);
        }

        public global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth checked against options.Security; the Depth-- before
            // returning restores the caller's level.
            options.Security.DepthStep(ref reader);
            
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the data, so arrays shorter or longer than sixteen still load.
            var length = reader.ReadArrayHeader();
            // Locals start at their defaults and keep them for any index the array does not reach;
            // for example an 8-element array reads indexes 0 to 7, so IsAdmin and every later flag
            // stay false and both optional dates stay null.
            var __Id__ = default(System.Int16);
            var __GlobalId__ = default(System.Guid);
            var __Name__ = default(System.String);
            var __AvatarAssembly__ = default(global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly);
            var __TimeLastLoggedIn__ = default(System.DateTime);
            var __TimeLastLoggedOff__ = default(System.DateTime);
            var __DateJoined__ = default(System.DateTime);
            var __IsNpc__ = default(System.Boolean);
            var __IsAdmin__ = default(System.Boolean);
            var __IsAccountConfirmed__ = default(System.Boolean);
            var __IsEstablishedPlayer__ = default(System.Boolean);
            var __HasCompanionApp__ = default(System.Boolean);
            var __IsRude__ = default(System.Boolean);
            var __MuteExpires__ = default(System.DateTime?);
            var __DatePremiumAccountStateExpires__ = default(System.DateTime?);
            var __IsAlreadyBeingRemoved__ = default(System.Boolean);
            
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt16 throws when the encoded integer is outside the Int16 range or
                        // the token is not an integer, and that ends the whole deserialization.
                        __Id__ = reader.ReadInt16();
                        break;
                    case 1:
                        __GlobalId__ = formatterResolver.GetFormatterWithVerify<System.Guid>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Name__ = formatterResolver.GetFormatterWithVerify<System.String>().Deserialize(ref reader, options);
                        break;
                    case 3:
                        __AvatarAssembly__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Commons.Entities.Avatars.AvatarAssembly>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        // Indexes 4 to 6 all use the DateTime formatter, so their values depend on
                        // how that formatter encodes a date.
                        __TimeLastLoggedIn__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __TimeLastLoggedOff__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 6:
                        __DateJoined__ = formatterResolver.GetFormatterWithVerify<System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __IsNpc__ = reader.ReadBoolean();
                        break;
                    case 8:
                        __IsAdmin__ = reader.ReadBoolean();
                        break;
                    case 9:
                        __IsAccountConfirmed__ = reader.ReadBoolean();
                        break;
                    case 10:
                        __IsEstablishedPlayer__ = reader.ReadBoolean();
                        break;
                    case 11:
                        __HasCompanionApp__ = reader.ReadBoolean();
                        break;
                    case 12:
                        __IsRude__ = reader.ReadBoolean();
                        break;
                    case 13:
                        // A nil here comes back as null, so a player without a mute expiry reads
                        // back without one.
                        __MuteExpires__ = formatterResolver.GetFormatterWithVerify<System.DateTime?>().Deserialize(ref reader, options);
                        break;
                    case 14:
                        __DatePremiumAccountStateExpires__ = formatterResolver.GetFormatterWithVerify<System.DateTime?>().Deserialize(ref reader, options);
                        break;
                    case 15:
                        __IsAlreadyBeingRemoved__ = reader.ReadBoolean();
                        break;
                    default:
                        // Indexes past 15 are skipped whole, so an array with extra trailing
                        // elements still loads and the reader stays aligned.
                        reader.Skip();
                        break;
                }
            }

            // The model is created with its parameterless constructor and filled through setters,
            // so every property assigned below must remain settable.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.PlayerDataModel();
            ____result.Id = __Id__;
            ____result.GlobalId = __GlobalId__;
            ____result.Name = __Name__;
            ____result.AvatarAssembly = __AvatarAssembly__;
            ____result.TimeLastLoggedIn = __TimeLastLoggedIn__;
            ____result.TimeLastLoggedOff = __TimeLastLoggedOff__;
            ____result.DateJoined = __DateJoined__;
            ____result.IsNpc = __IsNpc__;
            ____result.IsAdmin = __IsAdmin__;
            ____result.IsAccountConfirmed = __IsAccountConfirmed__;
            ____result.IsEstablishedPlayer = __IsEstablishedPlayer__;
            ____result.HasCompanionApp = __HasCompanionApp__;
            ____result.IsRude = __IsRude__;
            ____result.MuteExpires = __MuteExpires__;
            ____result.DatePremiumAccountStateExpires = __DatePremiumAccountStateExpires__;
            ____result.IsAlreadyBeingRemoved = __IsAlreadyBeingRemoved__;
            // Balances the DepthStep made at entry before the finished model is returned.
            reader.Depth--;
            return ____result;
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 649
