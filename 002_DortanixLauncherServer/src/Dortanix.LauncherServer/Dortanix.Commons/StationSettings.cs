/*
 * Holds a station's docking restriction, hangar sharing, combat tactic and when the tactic last
 * changed, with fixed MessagePack keys and short BSON names.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Players;
using Dortanix.Shared.Commons.CombatSystem;


namespace Dortanix.Commons.ClientObjects.Requests
{
	[ MessagePackObject ]
	public class StationSettings : AObject
	{
		/// <summary>
		/// The MessagePack keys 0 to 3 fix each field's position, so renumbering breaks existing
		/// data.
		/// </summary>
		[ BsonElement( "_dr" ) ]
		[ Key( 0 ) ]
		public RestrictionType					DockingRestriction { get; set; }

		[ BsonElement( "h" ) ]
		[ Key( 1 ) ]
		public bool								OpenHangarToAllies { get; set; }

		[ BsonElement( "tactic" ) ]
		[ Key( 2 ) ]
		public CombatTactic						Tactic { get; set; }

		[ BsonElement( "tacticChanged" ) ]
		[ Key( 3 ) ]
		public DateTime							TacticLastChangedDate { get; set; }

		public StationSettings( )
		{
			// New settings start with the Turtling tactic; the other fields keep their defaults.
			this.Tactic = CombatTactic.Turtling;
		}

		/// <summary>
		/// Copies each field one by one, so a new field must be added here as well.
		/// </summary>
		public StationSettings( StationSettings toCopy )
		{
			this.DockingRestriction = toCopy.DockingRestriction;
			this.OpenHangarToAllies = toCopy.OpenHangarToAllies;
			this.Tactic = toCopy.Tactic;
			this.TacticLastChangedDate = toCopy.TacticLastChangedDate;
		}

		public override string					ToString( )
		{
			// Shows only the docking restriction and the tactic.
			return string.Format( "StationSettings[{0}, {1}]", this.DockingRestriction, this.Tactic );
		}
	}
}
