/*
 * Completed-movement actions for outpost changes. The abstract base stores the outpost type and id
 * and loads the Outpost lazily through OutpostManager. Each subclass adds the resources spent or
 * refunded, and OutpostUpgraded also records the CardLoad of materials used.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Outposts;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;

namespace Dortanix.Achievements.Actions
{
	public abstract class AOutpostUpgradeComplete : MovementCompleted
	{
		public OutpostType Type { get; set; }

		public int OutpostId { get; set; }

		private Outpost _outpost;

		/// <summary>
		/// Cached after the first non-null lookup; a null result is looked up again on the next
		/// access.
		/// </summary>
		public Outpost Outpost => _outpost == null ? ( _outpost = OutpostManager.WithId( OutpostId ) ) : _outpost;
	}


	public class OutpostConstructed : AOutpostUpgradeComplete
	{
		public DynamicResource Cost { get; set; }
	}


	public class OutpostRepaired : AOutpostUpgradeComplete
	{
		public DynamicResource Cost { get; set; }
	}


	public class OutpostUpgraded : AOutpostUpgradeComplete
	{
		public Dortanix.Commons.Events.Movers.CardLoad Materials { get; set; }

		public DynamicResource Cost { get; set; }
	}


	public class OutpostDowngraded : AOutpostUpgradeComplete
	{
		public DynamicResource Refund { get; set; }
	}


	public class OutpostRecycled : AOutpostUpgradeComplete
	{
		public DynamicResource Refund { get; set; }
	}
}
