/*
 * Converts a MissionModel to and from a nine-element MessagePack array with each property at a
 * fixed index. The numeric ids and the level are written directly. The name, faction, date, hex
 * position, mission type and attached cache are delegated to formatters supplied by the options'
 * resolver, so the cache is encoded as a nested value inside this array. Deserialize reads the
 * elements in index order into locals, skips any extras, and assigns them to a new MissionModel
 * only once the array is fully read.
 */
using System;
using System.Buffers;
using MessagePack;


using Dortanix.GameEvents;
using Dortanix.Shared.Networking.DataModels;


#pragma warning disable 282			// C# language specification does not define initialization order between fields in partial class
#pragma warning disable 169			// 'field' is never used
#pragma warning disable CS0618		// 'ExportAttribute' is obsolete: This attribute is used internally for generated code.

namespace MessagePack.Formatters.Dortanix.Shared.Networking.DataModels
{
    public sealed class MissionModelFormatter : global::MessagePack.Formatters.IMessagePackFormatter<global::Dortanix.Shared.Networking.DataModels.MissionModel>
    {

        public void Serialize(ref MessagePackWriter writer, global::Dortanix.Shared.Networking.DataModels.MissionModel value, global::MessagePack.MessagePackSerializerOptions options)
        {
            if (value == null)
            {
                writer.WriteNil();
                return;
            }

            var formatterResolver = options.Resolver;
            // Nine elements: Id, Name, Level, DateCreated, Faction, GameEventId, Position,
            // MissionType and Cache, at indices 0 to 8.
            writer.WriteArrayHeader(9);
            writer.Write(value.Id);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Name, options);
            writer.Write(value.Level);
            formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Serialize(ref writer, value.DateCreated, options);
            formatterResolver.GetFormatterWithVerify<string>().Serialize(ref writer, value.Faction, options);
            writer.Write(value.GameEventId);
            // Position is encoded by the resolver's HexIndex formatter, so its layout inside the
            // array is defined there.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Serialize(ref writer, value.Position, options);
            formatterResolver.GetFormatterWithVerify<global::Dortanix.GameEvents.MissionType>().Serialize(ref writer, value.MissionType, options);
            // Cache is nested as the last element. Its encoding, including that of a null cache,
            // is up to the resolver's CacheModel formatter.
            formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Networking.DataModels.CacheModel>().Serialize(ref writer, value.Cache, options);
        }

        public global::Dortanix.Shared.Networking.DataModels.MissionModel Deserialize(ref MessagePackReader reader, global::MessagePack.MessagePackSerializerOptions options)
        {
            // A nil token means a null mission, and the method returns before DepthStep, so the
            // depth is left unchanged.
            if (reader.TryReadNil())
            {
                return null;
            }

            // Raises the depth before the loop, so nested values such as Position and Cache are
            // read while this level is still counted. The Depth-- at the end lowers it.
            options.Security.DepthStep(ref reader);
            var formatterResolver = options.Resolver;
            // The count comes from the payload, which can be shorter or longer than the nine
            // elements Serialize writes.
            var length = reader.ReadArrayHeader();
            var __Id__ = default(int);
            var __Name__ = default(string);
            var __Level__ = default(int);
            var __DateCreated__ = default(global::System.DateTime);
            var __Faction__ = default(string);
            var __GameEventId__ = default(int);
            // If the payload ends before index 6, the mission gets default(HexIndex) as its
            // Position.
            var __Position__ = default(global::Dortanix.HexIndex);
            var __MissionType__ = default(global::Dortanix.GameEvents.MissionType);
            var __Cache__ = default(global::Dortanix.Shared.Networking.DataModels.CacheModel);

            for (int i = 0; i < length; i++)
            {
                switch (i)
                {
                    case 0:
                        __Id__ = reader.ReadInt32();
                        break;
                    case 1:
                        __Name__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 2:
                        __Level__ = reader.ReadInt32();
                        break;
                    case 3:
                        __DateCreated__ = formatterResolver.GetFormatterWithVerify<global::System.DateTime>().Deserialize(ref reader, options);
                        break;
                    case 4:
                        __Faction__ = formatterResolver.GetFormatterWithVerify<string>().Deserialize(ref reader, options);
                        break;
                    case 5:
                        __GameEventId__ = reader.ReadInt32();
                        break;
                    case 6:
                        __Position__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.HexIndex>().Deserialize(ref reader, options);
                        break;
                    case 7:
                        __MissionType__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.GameEvents.MissionType>().Deserialize(ref reader, options);
                        break;
                    case 8:
                        // The last known element. A payload of eight elements leaves Cache null.
                        __Cache__ = formatterResolver.GetFormatterWithVerify<global::Dortanix.Shared.Networking.DataModels.CacheModel>().Deserialize(ref reader, options);
                        break;
                    default:
                        // Elements after index 8 are skipped.
                        reader.Skip();
                        break;
                }
            }

            // The model is created only once every element is consumed, so an exception during any
            // read leaves no partly built MissionModel.
            var ____result = new global::Dortanix.Shared.Networking.DataModels.MissionModel();
            ____result.Id = __Id__;
            ____result.Name = __Name__;
            ____result.Level = __Level__;
            ____result.DateCreated = __DateCreated__;
            ____result.Faction = __Faction__;
            ____result.GameEventId = __GameEventId__;
            ____result.Position = __Position__;
            ____result.MissionType = __MissionType__;
            ____result.Cache = __Cache__;
            reader.Depth--;
            return ____result;
        }

    }

}


#pragma warning restore 168
#pragma warning restore 414
#pragma warning restore 659
#pragma warning restore 282

#pragma warning restore 169
#pragma warning restore CS0618
