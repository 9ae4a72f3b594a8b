/*
 * Round-trips sample values through the shared library and prints each result. A binding model and
 * a response are serialized with MessagePack under one options object and read back with the same
 * options. A Player is written to BSON after the library's serialization registration has run,
 * then read back both as a Player and as a raw document. Two hex indexes give a distance and an
 * area count.
 */
using System;
using System.Linq;
using Dortanix.Shared.Commons.Networking.BindingModels;
using Dortanix.Shared.Commons.Networking.Responses;
using MessagePack;
using MessagePack.Resolvers;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace Dortanix.Examples.Library
{
    /// <summary>
    /// Does a caller's part for the library: sends a binding model and a response through the composed MessagePack
    /// resolvers, writes an entity to BSON and back, and asks a rule of the board. Prints each result.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // A composite resolver asks its resolvers in order and uses the first one that has a
            // formatter for the type, so GeneratedResolver's formatters take precedence over the
            // two listed after it wherever it has one.
            var options = MessagePackSerializerOptions.Standard.WithResolver(
                CompositeResolver.Create(GeneratedResolver.Instance, DynamicObjectResolver.Instance, StandardResolver.Instance));

            var request = MessagePackSerializer.Serialize(new CancelAllianceOperationBindingModel { OperationId = 7 }, options);
            // BitConverter.ToString prints the serialized bytes as hyphen-separated hex pairs, so
            // the wire form can be compared with the value read back.
            Console.WriteLine("CancelAllianceOperationBindingModel: " + BitConverter.ToString(request)
                + " -> OperationId " + MessagePackSerializer.Deserialize<CancelAllianceOperationBindingModel>(request, options).OperationId);
            var response = MessagePackSerializer.Serialize(new CurrentTimeResponse { ClientTicks = 1, ServerTicks = 2 }, options);
            var time = MessagePackSerializer.Deserialize<CurrentTimeResponse>(response, options);
            Console.WriteLine("CurrentTimeResponse: " + BitConverter.ToString(response) + " -> ClientTicks " + time.ClientTicks + ", ServerTicks " + time.ServerTicks);

            TypeRegistrator.RegisterSerializations();
            var bson = new Player("Vega", false) { Id = 3 }.ToBson();
            var player = BsonSerializer.Deserialize<Player>(bson);
            Console.WriteLine("Player as BSON: " + BsonSerializer.Deserialize<BsonDocument>(bson) + " -> Id " + player.Id + ", Name " + player.Name);

            var from = new HexIndex(2, -1);
            var to = new HexIndex(-1, 3);
            Console.WriteLine($"Hexes: ({from.Q},{from.R}) to ({to.Q},{to.R}) is {from.DistanceTo(to)} steps; {HexIndex.Zero.GetArea(2).Count()} hexes lie within 2 steps of the centre");
        }
    }
}
