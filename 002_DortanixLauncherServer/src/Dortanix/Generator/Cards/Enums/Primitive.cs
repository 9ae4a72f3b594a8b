namespace Dortanix.Attributes.Cards
{
    /// <summary>
    /// CardAttachmentGroup is used to differentiate attachments
    /// between the two primary game pieces in the game (<see cref="Fleet"/>, and <see cref="Dortanix.Entities.Stations.AStation"/>)
    /// </summary>
    public enum CardAttachmentGroup
    {
        /// <summary>
        /// None is the zero value, so an unset CardAttachmentGroup reads as None.
        /// </summary>
        None,
        Fleet,
        Station
    }

    /// <summary>
    /// Values are implicit and follow declaration order. Add new categories at the end so existing
    /// numbers stay fixed.
    /// </summary>
    public enum CardCategory
    {

        Terran,
        Lunar,
        Martian,
        Relic,
        Material,
        Mercenary,
        Broker,
        Accelerant,
        Annex,
        Commander,
        PolicyResearch
    }

    /// <summary>
    /// CardDuration is used to identify how long a card with the associated attachment groups will last
    /// </summary>
    public enum CardDuration
    {
        /// <summary>
        /// Permanent is the zero value and the default for an unset CardDuration.
        /// </summary>
        Permanent,
        Timed,
        Charged,
        Consumed
    }
    
    /// <summary>
    /// CardPermanence is used to identify how long a Card is available to the 
    /// holder (game piece);
    ///
    /// Account is the longest lived;
    /// Champion is second longest lived (no longer used)
    /// Server is shortest lived 
    /// </summary>
    public enum CardPermanence
    {
        /// <summary>
        /// Implicit values rise with lifetime: Server 0, Champion 1, Account 2. Inserting a member
        /// changes that ordering.
        /// </summary>
        Server,
        Champion,
        Account,
    }

    /// <summary>
    /// CardRange is used to specify when a card will be applied if it has an attachment type of <see cref="CardAttachmentGroup.Fleet"/>
    ///
    /// Armada is the default and indicates that an attached card will be applied while in the armada move operation
    /// Combat states that it will only be applied while in combat
    /// Empire states that it will be applied to all fleets belonging to an empire
    /// </summary>
    public enum CardRange
    {
        /// <summary>
        /// Local is the zero value, so an uninitialized CardRange reads as Local.
        /// </summary>
        Local,
        Armada,
        Combat,
        Empire,
        Alliance
    }

    /// <summary>
    /// CardRarity is used to identify how constrained a Card is
    ///
    /// Common is most abundant;
    /// Rare is second most abundant
    /// Epic is second least abundant
    /// Legendary is least abundant
    /// </summary>
    public enum CardRarity
    {
        /// <summary>
        /// Implicit values rise with scarcity, from Common 0 to Legendary 3.
        /// </summary>
        Common,
        Rare,
        Epic,
        Legendary
    }

    /// <summary>
    /// CardType is used to identify the specific effect of the Card
    /// </summary>
    public enum CardType
    {
        Attachment,
        Consumable,
        Commodity,
        Module,
    }
}
