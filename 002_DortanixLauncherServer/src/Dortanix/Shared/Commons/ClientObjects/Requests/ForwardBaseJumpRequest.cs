/*
 * Describes a station's pending jump to a destination hex, with its request time and duration, in
 * a form that both MessagePack and MongoDB can serialize.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Shared.Commons.ClientObjects.Requests;


[MessagePackObject]
public class ForwardBaseJumpRequest : AObject
{
    [Key(0)]
    public int StationId { get; set; }
    [Key(1)]
    public HexIndex Destination { get; set; }
    [Key(2)]
    public DateTime DateRequested { get; set; }
    [Key(3)]
    public TimeSpan Duration { get; set; }

    /// <summary>
    /// Marked as the constructor the MongoDB driver uses, after which the driver sets the
    /// properties.
    /// </summary>
    [BsonConstructor]
    public ForwardBaseJumpRequest()
    {
        
    }

    public ForwardBaseJumpRequest(int stationId, HexIndex destination, DateTime dateRequested, TimeSpan duration)
    {
        StationId = stationId;
        Destination = destination;
        DateRequested = dateRequested;
        Duration = duration;
    }
}
