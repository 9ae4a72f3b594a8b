/*
 * Defines the MessagePack shapes of a chat channel and of its messages, with each field bound to
 * an integer key.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Commons.ClientObjects;

[MessagePackObject]
public class ChatChannelModel : IChatChannel
{
    /// <summary>
    /// Fields are matched on the wire by Key number, not by declaration order, which is why
    /// ParticipantIds at key 9 sits before key 4; changing a number breaks reading data written
    /// under the old one.
    /// </summary>
    [Key(0)]
    public int Id { get; set; }
    [Key(1)]
    public ChatChannelType ChannelType { get; set; }
    [Key(2)]
    public string Title { get; set; }
    [Key(3)]
    public short? PlayerIdLastSent { get; set; }
    /// <summary>
    /// Starts as an empty list, so a model built in code never holds null here.
    /// </summary>
    [Key(9)]
    public List<short> ParticipantIds { get; set; } = new List<short>();
    [Key(5)]
    public string LastMessage { get; set; }
    [Key(6)]
    public DateTime? LastTimestamp { get; set; }
    [Key(7)]
    public int? ReferenceId { get; set; }
    [Key(8)]
    public bool IsPublic { get; set; }
    [Key(4)]
    public short? PlayerIdOfInterest { get; set; }
    [Key(10)]
    public List<ChatMessageModel> Messages { get; set; } = new List<ChatMessageModel>();
}

[MessagePackObject]
public class ChatMessageModel
{
    [Key(0)]
    public int Id { get; set; }
    [Key(1)]
    public int ChannelId { get; set; }
    [Key(2)]
    public short? SenderId { get; set; }
    [Key(3)]
    public string Message { get; set; }
    [Key(4)] 
    public DateTime Timestamp { get; set; }
    [Key(5)]
    public bool IsElevatedMessage { get; set; }
    [Key(6)]
    public bool IsAnonymous { get; set; }
    [Key(7)]
    public string StaffName { get; set; }
}
