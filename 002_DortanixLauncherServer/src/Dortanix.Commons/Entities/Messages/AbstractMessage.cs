/*
 * Abstract base for player messages, with MessagePack keys 2 to 6 and union tags that map to
 * CombatReport and SpyReport. Both constructors stamp TimeCreated with StarTime.Now. Subclasses
 * give the sender name, and the header defaults to Title.
 */
using System;
using MessagePack;

namespace Dortanix.Commons.Entities.Messages
{
    [MessagePackObject]
    [Union(0, typeof(CombatReport))]
    [Union(1, typeof(SpyReport))]
    public abstract class AbstractMessage : AEntity<int>
    {
        [Key(2)] public DateTime TimeCreated { get; set; }

        [Key(3)] public MessageType MessageType { get; set; }

        [Key(4)] public string Title { get; set; }

        [Key(5)] public int RecipientId { get; set; }

        [Key(6)] public bool Read { get; set; }
        
        /// <summary>
        /// The parameterless path leaves MessageType at its enum default.
        /// </summary>
        protected AbstractMessage()
        {
            TimeCreated = StarTime.Now;
        }

        protected AbstractMessage(MessageType type)
        {
            MessageType = type;
            TimeCreated = StarTime.Now;
        }

        public abstract string GetSenderName();

        public virtual string GetStringHeader() => Title;
    }
}
