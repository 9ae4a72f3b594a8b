/*
 * Packs a galaxy Map and related game data into a compact, hand-ordered binary layout and reads it
 * back. Every Serialize overload and its matching Get method share one byte array and one Index
 * cursor. Writers copy BitConverter bytes at Index and advance it; readers decode at Index and
 * advance by the same width, so each reader must run in exactly the order its writer ran. Nested
 * data (systems, stars, orbiting bodies) is written depth first, with Int32 counts before lists
 * and one-byte type tags before polymorphic items. Achievements and other arbitrary objects are
 * embedded as length-prefixed BSON.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using Newtonsoft.Json;
using Dortanix.Achievements;
using Dortanix.Commons.Board.Galaxy;
using Dortanix.Commons.Board.NPCs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AchievementDictionary = System.Collections.Generic.Dictionary<short, Dortanix.Achievements.IAchievement>;

namespace Dortanix.Shared.Commons.Serialization.Custom
{
    /// <summary>
    /// An instance built with a buffer size is used for writing, and one built from existing bytes
    /// is used for reading. Both start their cursor at zero.
    /// </summary>
    [Obsolete("Go go go")]
    public class DortanixSerializer
    {
        // Vars
        protected int Index;
        /// <summary>
        /// Bytes is either the write buffer or the data being read. Index is the next position in
        /// it, and every write or read moves Index forward by the bytes it handled.
        /// </summary>
        protected byte[] Bytes;


        #region "Custom" Map Serialization (DATA TIGHT - the superstar)
        /// <summary>
        /// The buffer is fixed at 12,580,000 bytes and is never grown, so the encoded map must fit
        /// inside it. The as cast yields null for anything that is not a Map.
        /// </summary>
        public static byte[] MapToBytes(object obj)
        {
            var serializer = new DortanixSerializer(12580000);
            serializer.Serialize(obj as Map);
            var bytes = serializer.SerializedBytes;

            return bytes;
        }

        /// <summary>
        /// Reads from offset zero. The input must be a complete MapToBytes result, because GetMap
        /// reads systems, then sectors, then zones.
        /// </summary>
        public static Map MapFromBytes(byte[] bytes)
        {
            var serializer = new DortanixSerializer(bytes);
            var map = serializer.GetMap();
            return map;
        }
        #endregion

        public byte[] SerializedBytes
        {
            get
            {
                // Copies only the written prefix. For example, a 12,580,000-byte buffer holding
                // 3,000 written bytes yields a 3,000-byte array.
                return Bytes.Take(Index).ToArray();
            }
        }

        public DortanixSerializer(int bufferSize)
        {
            Index = 0; 
            Bytes = new byte[bufferSize]; 
        }
        public DortanixSerializer(byte[] bytes)
        {
            Index = 0;
            Bytes = bytes;
        }

        public void Serialize(byte value)
        {
            Bytes[Index] = value;
            Index += 1;
        }

        public byte GetByte()
        {
            var bite = Bytes[Index];
            Index += 1;
            return bite;
        }

        /// <summary>
        /// BitConverter writes one byte for a bool: 1 for true and 0 for false.
        /// </summary>
        public void Serialize(Boolean value)
        {
            byte[] bytez = BitConverter.GetBytes(value);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public Boolean GetBool()
        {
            var value = GetByte();
            // Any byte other than 1 reads as false.
            return value == 1;
        }

        /// <summary>
        /// Writes 2 bytes in the machine's byte order, matching GetShort. Every numeric overload
        /// relies on the writer and reader sharing that byte order.
        /// </summary>
        public void Serialize(Int16 value)
        {
            byte[] bytez = BitConverter.GetBytes(value);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public Int16 GetShort()
        {
            var value = BitConverter.ToInt16(Bytes, Index);
            Index += 2;
            return value;
        }

        public void Serialize(Int32 value)
        {
            byte[] bytez = BitConverter.GetBytes(value);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public Int32 GetInt()
        {
            var value = BitConverter.ToInt32(Bytes, Index);
            Index += 4;
            return value;
        }

        /// <summary>
        /// Writes 8 bytes, which GetLong, further down, reads back.
        /// </summary>
        public void Serialize(Int64 value)
        {
            byte[] bytez = BitConverter.GetBytes(value);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public void Serialize(Double value)
        {
            byte[] bytez = BitConverter.GetBytes(value);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public Double GetDouble()
        {
            var value = BitConverter.ToDouble(Bytes, Index);
            Index += 8;
            return value;
        }

        /// <summary>
        /// Writes a one-byte presence flag, followed by the 8-byte value only when one is present.
        /// So null takes 1 byte and 2.5 takes 9 bytes.
        /// </summary>
        public void Serialize(Double? value)
        {
            Serialize(value.HasValue);
            if (value.HasValue)
                Serialize(value.Value);
        }

        public Double? GetNullableDouble()
        {
            var hasValue = GetBool();

            if (!hasValue)
                return null;

            var value = GetDouble();
            return value;
        }

        public void Serialize(String value)
        {
            // The stored length is an Int32 count of UTF-8 bytes, not characters, followed by the
            // bytes themselves. "Sol" takes 4 + 3 = 7 bytes, while "é" stores a length of 2. A
            // null string is written as empty and so reads back as "".
            byte[] bytez = Encoding.UTF8.GetBytes(value ?? String.Empty);
            Serialize(bytez.Length);
            bytez.CopyTo(Bytes, Index);
            Index += bytez.Length;
        }

        public String GetString()
        {
            var length = GetInt();
            // Takes exactly the stored number of bytes from the cursor before decoding them, so
            // the next read starts right after the string.
            var bytez = Bytes.Skip(Index).Take(length).ToArray();
            Index += length;
            var value = Encoding.UTF8.GetString(bytez);
            return value;
        }
        
        // Hexes
        public void Serialize(List<HexIndex> hexes)
        {
            // Writes an Int32 count followed by each hex in list order. GetHexList reads the count
            // and then that many hexes.
            Serialize(hexes.Count);
            foreach (var hex in hexes)
            {
                Serialize(hex);
            }
        }

        public List<HexIndex> GetHexList()
        {
            var hexes = new List<HexIndex>();
            var count = GetInt();

            for (var i = 0; i < count; i++)
            {
                var hex = GetHex();
                hexes.Add(hex);
            }

            return hexes;
        }

        public void Serialize(HexIndex position)
        {
            // Q is written first and R second. GetHex reads them back as two 4-byte ints, so each
            // hex takes 8 bytes.
            Serialize(position.Q);
            Serialize(position.R);
        }

        public void Serialize(HexIndex? position)
        {
            // A marker byte comes first: 1 followed by Q and R when a value is present, or 0 alone
            // for null. GetNullableHex treats any nonzero marker as present.
            if (position != null)
            {
                Serialize((byte)1);
                Serialize(position.Value.Q);
                Serialize(position.Value.R);
                return;
            }

            Serialize((byte)0);
        }

        public HexIndex GetHex()
        {
            var q = GetInt();
            var r = GetInt();
            var hex = new HexIndex(q, r);
            return hex;
        }

        public HexIndex? GetNullableHex()
        {
            var nullCheck = GetByte();
            if (nullCheck > 0)
            {
                var q = GetInt();
                var r = GetInt();
                var hex = new HexIndex(q, r);
                return hex;
            }

            return null;
        }
        
        public void Serialize(DynamicResource resource)
        {
            // Field order is Metals, Gases, Crystals, Deuterium. GetDynamicResource reads four
            // doubles back in this same order.
            Serialize(resource.Metals);
            Serialize(resource.Gases);
            Serialize(resource.Crystals);
            Serialize(resource.Deuterium);
        }

        public void Serialize(DateTime value)
        {
            // Only the ticks are stored. GetDateTime rebuilds the value with new DateTime(ticks),
            // so its Kind comes back as Unspecified.
            Serialize(value.Ticks);
        }

        public void Serialize(Guid guid)
        {
            // The Guid is stored as its text form through the length-prefixed string writer, and
            // GetGuid parses that text back.
            Serialize(guid.ToString());
        }

        public Guid GetGuid()
        {
            var guideString = GetString();
            var guid = new Guid(guideString);
            return guid;
        }

        public Int64 GetLong()
        {
            var value = BitConverter.ToInt64(Bytes, Index);
            Index += 8;
            return value;
        }

        public DateTime GetDateTime()
        {
            var ticks = GetLong();
            return new DateTime(ticks);
        }

        public DynamicResource GetDynamicResource()
        {
            // Object initializer assignments run top to bottom, so the order of these properties
            // is the order of the reads. Reordering them would misalign the stream.
            var resource = new DynamicResource
            {
                Metals = GetDouble(),
                Gases = GetDouble(),
                Crystals = GetDouble(), 
                Deuterium = GetDouble(), 
            };

            return resource;
        }

        // Units
        public void Serialize(Unit unit)
        {
            // Layout is Count, DateCreated ticks, Id, StationId, then Type narrowed to a single
            // byte. DeserializeUnit reads the fields in exactly this order.
            Serialize(unit.Count);
            Serialize(unit.DateCreated);
            Serialize(unit.Id);
            Serialize(unit.StationId);
            Serialize((byte)unit.Type);
        }

        public Unit DeserializeUnit()
        {
            var unit = new Unit
            {
                Count = GetInt(),
                DateCreated = new DateTime(GetLong()),
                Id = GetInt(),
                StationId = GetInt(),
                Type = (UnitType)GetByte()
            };

            return unit;
        }

        // Dictionaries
        public void Serialize(Dictionary<int, Double> dictionary)
        {
            // Writes an Int32 count followed by key/value pairs in the dictionary's enumeration
            // order. GetDoubleByIntDictionary reads each key as an int and each value as a double.
            Serialize(dictionary.Count);
            foreach (var item in dictionary)
            {
                Serialize(item.Key);
                Serialize(item.Value);
            }
        }

        public void Serialize(AchievementDictionary dictionary)
        {
            // Each entry is a 2-byte short key followed by a length-prefixed BSON value.
            // GetShortAchievementDictionary reads entries back the same way and casts each value
            // to IAchievement.
            Serialize(dictionary.Count);
            foreach (var item in dictionary)
            {
                Serialize(item.Key);
                SerializeOldSchoolBson(item.Value);
            }
        }
        public AchievementDictionary GetShortAchievementDictionary()
        {
            var dictionary = new AchievementDictionary();

            var count = GetInt();
            for (var i = 0; i < count; i++)
            {
                var key = GetShort();
                var val = (IAchievement)DeSerializeOldSchoolBson();
                // Dictionary.Add throws if the stream contains the same key twice.
                dictionary.Add(key, val);
            }

            return dictionary;
        }

        public Dictionary<int, Double> GetDoubleByIntDictionary()
        {
            var dict = new Dictionary<int, Double>();

            var count = GetInt();
            for(var i = 0; i < count; i++)
            {
                var key = GetInt();
                var val = GetDouble();
                dict.Add(key, val);
            }

            return dict;
        }

        public void Serialize(Dictionary<int, int> dictionary)
        {
            // Writes an Int32 count followed by int key/int value pairs, which
            // GetIntByIntDictionary reads back.
            Serialize(dictionary.Count);
            foreach (var item in dictionary)
            {
                Serialize(item.Key);
                Serialize(item.Value);
            }
        }

        public Dictionary<int, int> GetIntByIntDictionary()
        {
            var dict = new Dictionary<int, int>();

            var count = GetInt();
            for (var i = 0; i < count; i++)
            {
                var key = GetInt();
                var val = GetInt();
                dict.Add(key, val);
            }

            return dict;
        }

        // Map
        public void Serialize(Map map)
        {
            // The top-level order is systems, then starting sectors, then starting zones. GetMap
            // must read them in the same order.
            Serialize(map.Systems);
            Serialize(map.Sectors);
            Serialize(map.Zones);
        }
        public Map GetMap()
        {
            var map = new Map
            {
                Systems = GetSystems(),
                Sectors = GetStartingSectors(),
                Zones = GetStartingZones(),
            };
            return map;
        }

        public void Serialize(Dictionary<int, ASystem> dictionary)
        {
            // Each entry is an Int32 key followed by the full system record. GetSystems rebuilds
            // the dictionary with the same keys.
            Serialize(dictionary.Count);
            foreach (var item in dictionary)
            {
                Serialize(item.Key);
                Serialize(item.Value);
            }
        }

        public Dictionary<int, ASystem> GetSystems()
        {
            var dictionary = new Dictionary<int, ASystem>();
            var count = GetInt();
            for (var i = 0; i < count; i++)
            {
                var key = GetInt();
                var value = GetSystem();
                dictionary.Add(key, value);
            }

            return dictionary;
        }
        public void Serialize(ASystem system)
        {
            // The star-system type tag comes first so that GetSystem can choose the class before
            // reading fields. Next come ID, SectorId, SectorOrder, TemplateId and the Type byte.
            // After that, a SolarSystem writes one star and a BinarySystem writes two.
            Serialize((byte)system.GetStarSystemType()); // type
            Serialize(system.ID);
            Serialize(system.SectorId);
            Serialize(system.SectorOrder);
            Serialize(system.TemplateId);
            Serialize((byte)system.Type);
            if (system is SolarSystem solarSystem)
            {
                Serialize(solarSystem.Star);
            }
            else if (system is BinarySystem binarySystem)
            {
                Serialize(binarySystem.StarA);
                Serialize(binarySystem.StarB);
            }
        }

        public ASystem GetSystem()
        {
            var type = (StarSystemType)GetByte();
            // A tag of Unknown throws. SolarSystem builds a SolarSystem, and any other tag builds
            // a BinarySystem.
            if (type == StarSystemType.Unknown)
                throw new InvalidOperationException("Invalid system type: " + type);
            var rSystem = type == StarSystemType.SolarSystem ? (ASystem)new SolarSystem() : new BinarySystem();
            rSystem.ID = GetInt();
            rSystem.SectorId = GetInt();
            rSystem.SectorOrder = GetInt();
            rSystem.TemplateId = GetInt();
            rSystem.Type = (SystemType)GetByte();
            // The stars are read only after the shared fields, mirroring the writer: one star for
            // a SolarSystem, and StarA then StarB for a BinarySystem.
            switch (rSystem)
            {
                case SolarSystem solarSystem:
                    solarSystem.Star = GetStar();
                    return solarSystem;
                case BinarySystem binarySystem:
                    binarySystem.StarA = GetStar();
                    binarySystem.StarB = GetStar();
                    return binarySystem;
            }

            return rSystem;
        }

        public void Serialize(Star star)
        {
            // The star's whole body tree is written before its own ContentId, Name, Position,
            // Radius and TemplateId, and GetStar reads these fields back in the same order.
            Serialize(star.Bodies);
            Serialize(star.ContentId);
            Serialize(star.Name);
            Serialize(star.Position);
            Serialize(star.Radius);
            Serialize(star.TemplateId);
        }

        public Star GetStar()
        {
            var star = new Star
            {
                Bodies = GetOrbitingBodies(),
                ContentId = GetInt(),
                Name = GetString(),
                Position = GetHex(),
                Radius = GetInt(),
                TemplateId = GetInt(),
            };

            return star;
        }

        public void Serialize(List<ABody> bodies)
        {
            // Writes an Int32 count followed by each body, and each body carries its own nested
            // list.
            Serialize(bodies.Count);
            foreach (var body in bodies)
            {
                Serialize(body);
            }
        }

        public List<ABody> GetOrbitingBodies()
        {
            var bodies = new List<ABody>();
            var count = GetInt();
            for(var i = 0; i < count; i++)
            {
                var body = GetOrbitingBody();
                bodies.Add(body);
            }

            return bodies;
        }
        public void Serialize(ABody body)
        {
            // The body-type tag comes first, then the child bodies recursively, then ContentId,
            // Position, Radius and TemplateId. A Planet then adds its name and an NpcLocation its
            // strength byte. The tree is written depth first: a planet with one moon writes the
            // planet tag, a count of 1, the moon's full record, and only then the planet's own
            // ContentId and the fields after it.
            Serialize((byte)body.GetBodyType()); // type
            Serialize(body.Bodies);
            Serialize(body.ContentId);
            Serialize(body.Position);
            Serialize(body.Radius);
            Serialize(body.TemplateId);
            if(body is Planet planet)
                Serialize(planet.Name);
            if (body is NpcLocation npcLocation)
                Serialize((byte)npcLocation.Strength);
        }

        public ABody GetOrbitingBody()
        {
            // The tag selects the class. Each case reads its child bodies before its own fields
            // and reads any type-specific field last, matching the writer. A tag outside the four
            // cases throws ArgumentException.
            var type = (OrbitingBodyType)GetByte();
            switch (type)
            {
                case OrbitingBodyType.OrbitingBody:
                    return new OrbitingBody
                    {
                        Bodies = GetOrbitingBodies(),
                        ContentId = GetInt(),
                        Position = GetHex(),
                        Radius = GetInt(),
                        TemplateId = GetInt(),
                    };
                case OrbitingBodyType.Planet:
                    return new Planet
                    {
                        Bodies = GetOrbitingBodies(),
                        ContentId = GetInt(),
                        Position = GetHex(),
                        Radius = GetInt(),
                        TemplateId = GetInt(),
                        Name = GetString(),
                    };
                case OrbitingBodyType.NpcLocation:
                    return new NpcLocation
                    {
                        Bodies = GetOrbitingBodies(),
                        ContentId = GetInt(),
                        Position = GetHex(),
                        Radius = GetInt(),
                        TemplateId = GetInt(),
                        Strength = (NPCStrength)GetByte(),
                    };
                case OrbitingBodyType.StartingLocation:
                    return new StartingLocation
                    {
                        Bodies = GetOrbitingBodies(),
                        ContentId = GetInt(),
                        Position = GetHex(),
                        Radius = GetInt(),
                        TemplateId = GetInt(),
                    };
            }
            throw new ArgumentException("Unexpected OrbitingBodyType");
        }

        public void Serialize(List<StartingSector> sectors)
        {
            Serialize(sectors.Count);
            foreach (var sector in sectors)
            {
                Serialize(sector);
            }
        }

        public List<StartingSector> GetStartingSectors()
        {
            var sectors = new List<StartingSector>();
            var count = GetInt();

            for (var i = 0; i < count; i++)
            {
                var sector = GetStartingSector();
                sectors.Add(sector);
            }

            return sectors;
        }
        public void Serialize(StartingSector sector)
        {
            // Sector layout is Centroid hex, ID, Name, SectorId, SectorOrder, which
            // GetStartingSector reads in the same order.
            Serialize(sector.Centroid);
            Serialize(sector.ID);
            Serialize(sector.Name);
            Serialize(sector.SectorId);
            Serialize(sector.SectorOrder);
        }
        public StartingSector GetStartingSector()
        {
            var sector = new StartingSector
            {
                Centroid = GetHex(),
                ID = GetInt(),
                Name = GetString(),
                SectorId = GetInt(),
                SectorOrder = GetInt(),
            };

            return sector;
        }

        public void Serialize(List<StartingZone> zones)
        {
            Serialize(zones.Count);
            foreach (var zone in zones)
            {
                Serialize(zone);
            }
        }

        public List<StartingZone> GetStartingZones()
        {
            var zones = new List<StartingZone>();
            var count = GetInt();

            for(var i = 0; i < count; i++)
            {
                var zone = GetStartingZone();
                zones.Add(zone);
            }

            return zones;
        }

        public void Serialize(StartingZone zone)
        {
            // Zone layout is Center hex, ID, Name, then the SuperStructureLocation hex, which
            // GetStartingZone reads in the same order.
            Serialize(zone.Center);
            Serialize(zone.ID);
            Serialize(zone.Name);
            Serialize(zone.SuperStructureLocation);
        }

        public StartingZone GetStartingZone()
        {
            var zone = new StartingZone
            {
                Center = GetHex(),
                ID = GetInt(),
                Name = GetString(),
                SuperStructureLocation = GetHex(),
            };

            return zone;
        }


        public void SerializeOldSchoolBson(object inputObject)
        {
            // Encodes the object as BSON and prefixes it with its length as an Int32, then copies
            // both at the cursor. For example, a 30-byte document takes 34 bytes.
            var fuck = inputObject.ToBson<object>();

            byte[] dataLength = BitConverter.GetBytes(fuck.Length);
            var paddedBytes = dataLength.Concat(fuck).ToArray();

            paddedBytes.CopyTo(Bytes, Index);
            Index += paddedBytes.Length;
        }

        public object DeSerializeOldSchoolBson()
        {
            // Reads the 4-byte length, then slices that many bytes after it. The cursor moves past
            // both only once the data has been deserialized.
            var lengthBytes = Bytes.Skip(Index).Take(4).ToArray(); 
            var dataLength = BitConverter.ToInt32(lengthBytes, 0);
            var bytez = Bytes.Skip(Index + 4).Take(dataLength).ToArray();

            // The target type here is always AObject, and callers cast the result to the type they
            // expect.
            var data = BsonSerializer.Deserialize(bytez, typeof(AObject));
            Index += dataLength + 4;
            return data;
        }


        public void SerializeOldSchoolArray<T>(T[] arr)
        {
            // Writes an Int32 element count, then each element as a length-prefixed BSON blob.
            // DeSerializeOldschoolArray reads them back and casts each one to T.
            Serialize(arr.Length);
            for (var i=0; i < arr.Length; i++)
            {
                SerializeOldSchoolBson(arr[i]);
            }
        }
        public T[] DeSerializeOldschoolArray<T>()
        {
            var length = GetInt();
            var t = new T[length];
            for (var i = 0; i < length; i++)
            {
                t[i] = (T)DeSerializeOldSchoolBson();
            }

            return t;
        }
    }
}
