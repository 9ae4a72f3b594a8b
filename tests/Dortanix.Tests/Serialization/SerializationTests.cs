using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dortanix.Attributes.Effects;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Achievements.Triggers;
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.ClientObjects.Notifications;
using Dortanix.Commons;
using Dortanix.Commons.Board.Galaxy;
using Dortanix.Messages;
using Dortanix.Serialization;
using Dortanix.Shared.Commons.Commodities;
using Dortanix.Shared.Commons.Entities.Alliances;
using Dortanix.Shared.Commons.Entities.Combat;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Shared.Commons.Networking.Responses;
using Dortanix.Shared.Commons.Serialization.Bson;
using Dortanix.Shared.Commons.Serialization.Custom;
using Dortanix.Shared.Commons.Serialization.CustomSerializers;
using DravaRix;
using MessagePack;
using MessagePack.Resolvers;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;
using Dortanix.Shared.All;
using Newtonsoft.Json;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using Xunit;

namespace Dortanix.Tests.Serialization
{
    public class SerializationTests
    {
        /// <summary>
        /// Generated formatters come first; StandardResolver covers types without one, such as
        /// CommodityProfile.
        /// </summary>
        private static readonly MessagePackSerializerOptions Options =
            MessagePackSerializerOptions.Standard.WithResolver(CompositeResolver.Create(GeneratedResolver.Instance, StandardResolver.Instance));

        /// <summary>
        /// UTC dates come back with the same value and kind, so the JSON comparison below stays
        /// equal.
        /// </summary>
        public static IEnumerable<object[]> OneModelOfEachGroup()
        {
            yield return new object[] { new CancelAllianceOperationBindingModel { OperationId = 7 } };
            yield return new object[] { new CurrentTimeResponse { ClientTicks = 1, ServerTicks = 2 } };
            yield return new object[] { new AchievementCompletedNotification { AchievementId = 12 } };
            yield return new object[] { new MessageHeader { Id = 4, Title = "Report", SenderName = "Vega", Date = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc), Read = true } };
            yield return new object[] { new StationCaptureStatus(55, 1000, 400, 50, new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc)) };
            yield return new object[] { new SectorInfo { Id = 2, Name = "Outer Reach", PlayerCount = 3, OpenSlotsLeft = 7 } };
            var departure = new MovementDepartureDataModel { Id = 10, EmpireId = 3, BaseSpeed = 1.5, DateCreated = DateTime.UnixEpoch };
            // ArrivalTime is set by reflection so the round trip also covers it.
            typeof(MovementDepartureDataModel).GetProperty("ArrivalTime").SetValue(departure, new DateTime(2026, 12, 2, 0, 0, 0, DateTimeKind.Utc));
            yield return new object[] { departure };
        }

        [Theory]
        [MemberData(nameof(OneModelOfEachGroup))]
        public void GeneratedFormattersWriteWhatStandardResolverWritesAndReadItBack(object model)
        {
            var type = model.GetType();
            var bytes = MessagePackSerializer.Serialize(type, model, Options);

            // This fails if GeneratedResolver has no formatter for the type, so a pass cannot come
            // from the fallback alone.
            Assert.NotNull(typeof(IFormatterResolver).GetMethod("GetFormatter").MakeGenericMethod(type).Invoke(GeneratedResolver.Instance, null));
            // The generated formatter must write byte for byte what StandardResolver writes.
            Assert.Equal(MessagePackSerializer.Serialize(type, model, MessagePackSerializerOptions.Standard), bytes);
            var back = MessagePackSerializer.Deserialize(type, bytes, Options);
            // The models are compared through their JSON so the test does not depend on Equals.
            Assert.Equal(JsonConvert.SerializeObject(model), JsonConvert.SerializeObject(back));
        }

        [Fact]
        public void WireBytesOfTheDocumentedModels()
        {
            // 0x92 is a two-element array, followed by the positive fixints 1 and 2.
            Assert.Equal(new byte[] { 0x92, 0x01, 0x02 }, MessagePackSerializer.Serialize(new CurrentTimeResponse { ClientTicks = 1, ServerTicks = 2 }, Options));
            // A union is written as [key, payload]: key 2 as int32 (0xd2), then a one-element
            // array holding true (0xc3).
            Assert.Equal(new byte[] { 0x92, 0xd2, 0, 0, 0, 2, 0x91, 0xc3 }, MessagePackSerializer.Serialize<ICondition>(new CapitalCondition { Condition = true }, Options));
            var condition = MessagePackSerializer.Deserialize<ICondition>(new byte[] { 0x92, 0xd2, 0, 0, 0, 2, 0x91, 0xc3 }, Options);
            Assert.True(Assert.IsType<CapitalCondition>(condition).Condition);
            var trigger = new ProduceUnitsOfType { Needed = 20, Progress = 20, Completed = true, Type = UnitType.HeavyAssault };
            // Union key 0x69 is followed by a five-element payload: true, 20, 20, nil, and
            // HeavyAssault written as 3.
            Assert.Equal(new byte[] { 0x92, 0x69, 0x95, 0xc3, 0x14, 0x14, 0xc0, 0x03 }, MessagePackSerializer.Serialize<AGenericTrigger>(trigger, Options));
        }

        [Fact]
        public void ModelWithoutAGeneratedFormatterKeepsItsKeys()
        {
            var profile = new CommodityProfile(3) { Id = 5 };

            var back = MessagePackSerializer.Deserialize<CommodityProfile>(MessagePackSerializer.Serialize(profile, Options), Options);

            Assert.Equal((5, 3), (back.Id, back.EmpireId));
        }

        [Fact]
        public void LongerArrayIsReadWithTheExtraElementSkipped()
        {
            // The array has a second element, a one-character string, which the reader skips.
            var model = MessagePackSerializer.Deserialize<CancelAllianceOperationBindingModel>(new byte[] { 0x92, 0x07, 0xa1, 0x78 }, Options);

            Assert.Equal(7, model.OperationId);
        }

        [Fact]
        public void ClassMapsAreRegisteredOnce()
        {
            // The second call must not throw, even though BsonClassMap refuses to register the
            // same type twice.
            TypeRegistrator.RegisterSerializations();
            TypeRegistrator.RegisterSerializations();

            Assert.True(BsonClassMap.IsClassMapRegistered(typeof(Player)));
            Assert.True(BsonClassMap.IsClassMapRegistered(typeof(ChangeAvatar)));
        }

        [Fact]
        public void CustomBsonSerializersRoundTrip()
        {
            var document = new DynamicResource(1.5, 2, 3, 4.123456).ToBsonDocument();
            // Each part is stored under a one-letter name, in this order.
            Assert.Equal(new[] { "d", "m", "g", "c" }, document.Names);
            // Values are stored to four decimals, so 4.123456 is read back as 4.1235.
            Assert.Equal(new[] { 1.5, 2, 3, 4.1235 }, document.Values.Select(v => Math.Round(v.AsDouble, 10)));
            Assert.Equal(new DynamicResource(1.5, 2, 3, 4.1235), BsonSerializer.Deserialize<DynamicResource>(document));

            var crest = new AllianceCrest { IconId = "star", IconColorId = "red", BackgroundColorId = "black", FrameColorId = "gold" };
            var bytes = BsonAObjectSerializer<AllianceCrest>.ToBytes(crest);
            Assert.Equal(crest.ToJson(), BsonAObjectSerializer<AllianceCrest>.FromBytes(bytes).ToJson());
            // Empty input gives null instead of throwing.
            Assert.Null(BsonAObjectSerializer<AllianceCrest>.FromBytes(Array.Empty<byte>()));
            var relation = new Dortanix.Entities.Alliances.AllianceRelation { AllianceTargetId = 4 };
            Assert.Equal(4, BsonAObjectSerializer<Dortanix.Entities.Alliances.AllianceRelation>.FromBytes(BsonAObjectSerializer<Dortanix.Entities.Alliances.AllianceRelation>.ToBytes(relation)).AllianceTargetId);
        }

        [Fact]
        public void BsonStreamHelpersWriteItemsAndEnums()
        {
            var stream = new MemoryStream();
            using (var writer = new BsonBinaryWriter(stream))
            {
                writer.WriteStartDocument();
                writer.WriteItems(new[] { 10, 20, 30 }, (w, i) => w.WriteInt32(i));
                writer.WriteEnum("ct", ClientType.Launcher);
                writer.WriteEnum("day", DayOfWeek.Monday);
                writer.WriteEndDocument();
            }
            // The writer is disposed before this point so the document is complete when it is read
            // from the start.
            stream.Position = 0;
            using (var reader = new BsonBinaryReader(stream))
            {
                reader.ReadStartDocument();
                Assert.Equal(new[] { 10, 20, 30 }, reader.ReadItems(r => r.ReadInt32()));
                Assert.Equal(ClientType.Launcher, reader.ReadEnum<ClientType>("ct"));
                Assert.Equal(DayOfWeek.Monday, reader.ReadEnum<DayOfWeek>("day"));
            }
        }

        [Fact]
        public void NameBindersShortenKnownTypesAndResolveFormattedNames()
        {
            // Types added to the binder are written under their short name, as the $type below
            // shows.
            var binder = new KnownTypesBinder(ClientType.Launcher);
            binder.AddType<CurrentTimeResponse>();
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Objects, SerializationBinder = binder };

            var json = JsonConvert.SerializeObject(new CurrentTimeResponse { ClientTicks = 1, ServerTicks = 2 }, settings);

            Assert.Equal("{\"$type\":\"CurrentTimeResponse\",\"ClientTicks\":1,\"ServerTicks\":2}", json);
            Assert.Equal(2, JsonConvert.DeserializeObject<CurrentTimeResponse>(json, settings).ServerTicks);
            // The short name fills {0} to form the full type name.
            var formatted = new ConditionalNameBinder("Dortanix.Shared.Commons.Networking.Responses.{0}, DortanixLauncherServer");
            Assert.Equal(typeof(CurrentTimeResponse), formatted.BindToType(null, "CurrentTimeResponse"));
        }

        [Fact]
        public void ConditionalFormatPicksTheWordForTheNumber()
        {
            // The part before the slash is used for 1, and the part after it for other numbers.
            Assert.Equal("fleets", "{0:fleet/fleets}".Format(2));
            Assert.Equal("fleet", "{0:fleet/fleets}".Format(1));
            // A leading comparison such as >1 or =0 picks the text after the question mark.
            Assert.Equal("3 ships", "{0:>1?0 ships}".Format(3));
            Assert.Equal("none", "{0:=0?none}".Format(0));
        }

        [Fact]
        public void ObservedEffectsSumTheModifiersOfEachTier()
        {
            var effects = new IEffect[]
            {
                new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, 0.1),
                new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, 0.2),
                new SerializedEffect(Attrib.UNIT_FIREPOWER, EffectTarget.Station, 0.5, tier: 1),
            };

            var observed = effects.GetObservedEffects().ToList();

            // Effects with the same attribute, target and tier are summed (0.1 + 0.2). Tier 1
            // stays separate.
            Assert.Equal(new[] { 0.1 + 0.2, 0.5 }, observed.Select(e => e.Modifier));
            Assert.All(observed, e => Assert.Equal(EffectOrigin.Unknown, e.Origin));
        }

        [Fact]
        public void GalaxyMapPacksAStartingZone()
        {
            var serializer = new DortanixSerializer(64);
            serializer.Serialize(new StartingZone { Center = new HexIndex(1, 2), ID = 7, Name = "A", SuperStructureLocation = new HexIndex(3, 4) });

            // Little-endian int32 values in order: center 1 and 2, ID 7, a name length of 1
            // followed by its byte, then the super-structure location 3 and 4.
            Assert.Equal(Convert.FromHexString("0100000002000000070000000100000041" + "0300000004000000"), serializer.SerializedBytes);
            var zone = new DortanixSerializer(serializer.SerializedBytes).GetStartingZone();
            Assert.Equal((7, "A", new HexIndex(3, 4)), (zone.ID, zone.Name, zone.SuperStructureLocation));
        }
    }
}
