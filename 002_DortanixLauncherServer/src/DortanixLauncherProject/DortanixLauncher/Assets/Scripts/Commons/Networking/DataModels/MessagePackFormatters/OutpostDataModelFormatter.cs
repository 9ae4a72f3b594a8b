/*
 * Converts OutpostDataModel values to and from MessagePack as a 12-element array in which each
 * property has a fixed index from 0 to 11. Serialize writes integers and booleans directly and
 * hands the outpost enums, the hex position and the optional visibility to formatters from the
 * options' resolver. Deserialize reads the array back by index into locals and then fills a new
 * model. Both methods depend on the same index order, so a change in one must be mirrored in the
 * other.
 */
using System;
using System.Runtime.CompilerServices;
using MessagePack;
using MessagePack.Formatters;
using Dortanix;
using Dortanix.Commons.Detection;
using Dortanix.Entities.Outposts;


// ReSharper disable RedundantExplicitCollectionCreationExpression
// ReSharper disable RedundantNameQualifier
// ReSharper disable LocalizableElement
#pragma warning disable 169
#pragma warning disable 649

namespace MessagePack.Formatters.Dortanix.Shared.Commons.Networking.DataModels
{
    using Dortanix.Shared.Commons.Networking.DataModels;
    using System;

    public sealed class OutpostDataModelFormatter : IMessagePackFormatter<global::Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel value, MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            IFormatterResolver formatterResolver = options.Resolver;
            
            // The count must equal the twelve values written below; new properties go after
            // Visibility at index 12, with this count raised and a case added in Deserialize.
            writer.WriteArrayHeader(12);
            
            // Indexes 0 to 2. writer.Write picks its overload from each property's static type and
            // uses the shortest integer encoding, so small ids take a single byte.
            writer.Write(value.Id);
            writer.Write(value.EmpireId);
            writer.Write(value.StationId);
            // Index 3. OutpostType, OutpostState and OutpostAugmentation at indexes 3, 8 and 9 are
            // encoded by resolver formatters, so both sides need the same formatters registered
            // for them.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Serialize(ref writer, value.Type, options);
            writer.Write(value.SlotId);
            writer.Write(value.IsObservedOutpost);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            writer.Write(value.Level);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostState>().Serialize(ref writer, value.State, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Serialize(ref writer, value.Augmentation, options);
            writer.Write(value.HasHpAugmentation);
            // Index 11, the last element. The nullable formatter keeps a missing visibility in its
            // slot as nil instead of dropping the element.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Detection.Visibility?>().Serialize(ref writer, value.Visibility, options);
        }

        public global::Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel Deserialize(ref MessagePackReader reader, MessagePackSerializerOptions options)
        {
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the nesting depth checked against options.Security; the Depth-- before
            // returning undoes it so the caller's reader is back at its own level.
            options.Security.DepthStep(ref reader);
            
            IFormatterResolver formatterResolver = options.Resolver;
            // The length comes from the data, so arrays shorter or longer than twelve still load.
            var length = reader.ReadArrayHeader();
            // Locals start at their defaults, and the result keeps them for any index the array
            // does not reach; for example an 11-element array leaves Visibility null, and a
            // 6-element array also leaves Level at 0 and HasHpAugmentation false.
            var __Id__ = default(System.Int32);
            var __EmpireId__ = default(System.Int32);
            var __StationId__ = default(System.Int32);
            var __Type__ = default(global::Dortanix.Entities.Outposts.OutpostType);
            var __SlotId__ = default(System.Int32);
            var __IsObservedOutpost__ = default(System.Boolean);
            var __Position__ = default(global::Dortanix.HexIndex);
            var __Level__ = default(System.Int32);
            var __State__ = default(global::Dortanix.Entities.Outposts.OutpostState);
            var __Augmentation__ = default(global::Dortanix.Entities.Outposts.OutpostAugmentation);
            var __HasHpAugmentation__ = default(System.Boolean);
            var __Visibility__ = default(global::Dortanix.Commons.Detection.Visibility?);
            
            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        // ReadInt32 throws if the token is not an integer that fits in 32 bits,
                        // which ends the read.
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __EmpireId__ = reader.ReadInt32();
                        break;
                    case 2:
                        __StationId__ = reader.ReadInt32();
                        break;
                    case 3:
                        __Type__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostType>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __SlotId__ = reader.ReadInt32();
                        break;
                    case 5:
                        __IsObservedOutpost__ = reader.ReadBoolean();
                        break;
                    case 6:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __Level__ = reader.ReadInt32();
                        break;
                    case 8:
                        __State__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostState>().Deserialize(ref reader, options);
                        break;
                    case 9:
                        __Augmentation__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Entities.Outposts.OutpostAugmentation>().Deserialize(ref reader, options);
                        break;
                    case 10:
                        __HasHpAugmentation__ = reader.ReadBoolean();
                        break;
                    case 11:
                        __Visibility__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Commons.Detection.Visibility?>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Indexes past 11 are skipped whole, nested content included, so the
                        // reader stays aligned on the next value.
                        reader.Skip();
                        break;
                }
            }

            // The model is built through its parameterless constructor and property setters, so
            // every property assigned here must stay settable.
            var ____result = new global::Dortanix.Shared.Commons.Networking.DataModels.OutpostDataModel();
            ____result.Id = __Id__;
            ____result.EmpireId = __EmpireId__;
            ____result.StationId = __StationId__;
            ____result.Type = __Type__;
            ____result.SlotId = __SlotId__;
            ____result.IsObservedOutpost = __IsObservedOutpost__;
            ____result.Position = __Position__;
            ____result.Level = __Level__;
            ____result.State = __State__;
            ____result.Augmentation = __Augmentation__;
            ____result.HasHpAugmentation = __HasHpAugmentation__;
            ____result.Visibility = __Visibility__;
            reader.Depth--;
            return ____result;
        }
    }
}

#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore 649
