/*
 * Defines miscellaneous and moderator notifications. The premium-expiry and welcome-reward
 * notifications carry nothing beyond the base, so their type alone is the message. Each moderator
 * notification carries a Reason at key 4, and the mute adds an expiration DateTime at key 5.
 */
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.GamePieces.Cards;


namespace Dortanix.ClientObjects.Notifications
{
	[MessagePackObject(false)]
	public class PremiumTimeExpiringSoonNotification : PersistentNotification
	{
		public PremiumTimeExpiringSoonNotification() : base(PersistentNotificationCategory.Miscellaneous)
		{
		}
	}
	
	
	[MessagePackObject(false)]
	public class NewWelcomeRewardCanBeClaimedNotification : PersistentNotification
	{
		public NewWelcomeRewardCanBeClaimedNotification() : base(PersistentNotificationCategory.Miscellaneous)
		{
		}
	}
	
	
	/// <summary>
	/// Lists a credit amount and per-card and per-unit-type amounts for StationId.
	/// </summary>
	[MessagePackObject(false)]
	public class RewardDepositedNotification : PersistentNotification
	{
		[Key(4)] public int StationId { get; set; }
		[Key(5)] public int Credits { get; set; }
		[Key(6)] public Dictionary<CardId, int> AmountByCardId { get; set; }
		[Key(7)] public Dictionary<UnitType, short> AmountByUnitType { get; set; }

		public RewardDepositedNotification() : base(PersistentNotificationCategory.Miscellaneous)
		{
		}

		/// <summary>
		/// Returns true only when Credits is zero and each dictionary is either empty or holds only
		/// zeros; for example, no credits, one card mapped to 0 and no units counts as empty. Both
		/// dictionaries must be assigned, since Count is read on each.
		/// </summary>
		public bool IsEmpty()
		{
			return Credits == 0 && (AmountByCardId.Count == 0 || AmountByCardId.All(x => x.Value == 0)) &&
			       (AmountByUnitType.Count == 0 || AmountByUnitType.All(x => x.Value == 0));
		}
	}

	[MessagePackObject(false)]
	public class ModeratorWarningNotification : PersistentNotification
	{
		[Key(4)] public string Reason { get; set; }

		public ModeratorWarningNotification() : base(PersistentNotificationCategory.ModeratorActions)
		{
		}
	}

	[MessagePackObject(false)]
	public class ModeratorMutedNotification : PersistentNotification
	{
		[Key(4)] public string Reason { get; set; }
		[Key(5)] public System.DateTime ExpirationDate { get; set; }
		public ModeratorMutedNotification() : base(PersistentNotificationCategory.ModeratorActions)
		{
		}
	}

	[MessagePackObject(false)]
	public class ModeratorCensoredStationsNotification : PersistentNotification
	{
		[Key(4)] public string Reason { get; set; }
		public ModeratorCensoredStationsNotification() : base(PersistentNotificationCategory.ModeratorActions)
		{
		}
	}
	
	[MessagePackObject(false)]
	public class ModeratorCensoredEmpireNotification : PersistentNotification
	{
		[Key(4)] public string Reason { get; set; }

		public ModeratorCensoredEmpireNotification() : base(PersistentNotificationCategory.ModeratorActions)
		{
			
		}
	}
}
