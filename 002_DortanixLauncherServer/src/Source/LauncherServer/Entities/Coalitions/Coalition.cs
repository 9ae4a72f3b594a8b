/*
 * Models a coalition of alliances and its pending membership requests. Membership is kept as
 * alliance ids, one of which is the leading alliance. Properties marked with the three ignore
 * attributes resolve those ids through the managers each time they are read, and are never
 * serialized. Requests are CoalitionMemberSuggestion entries. Each one's type is derived from
 * which of its two approver ids is set, with -1 meaning unset.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;
using Dortanix.GamePieces.Structures;
using Dortanix.Shared.Commons.Entities.SuperStructures;
using Dortanix.Shared.Commons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Entities.Coalitions
{
	[MessagePackObject]
	[BsonIgnoreExtraElements]
	public class Coalition : Dortanix.Commons.Entities.AEntity<int>
    {
		[Key(2)]
		public string Name { get; set; }
		[Key(3)]
		public string Description { get; set; }
		[Key(4)]
		public int ColorId { get; set; }

		/// <summary>
		/// All the Alliance Ids of the Coalition.
		/// This includes the LeadingAlliance.
		/// </summary>
		[Key( 5 )]
		public ICollection<int> AllianceMemberIds { get; set; } = new HashSet<int>();

		[Key(6)]
		public List<int> SuperStructureIds { get; set; }
		[Key(7)]
		public int LeadingAllianceId { get; set; }
		[Key(8)]
		public int MaximumMemberCount { get; set; }
		[Key(9)]
		public string MessageOfTheDay { get; set; }
		[Key(10)]
		public double VictoryPointValue { get; set; }

		/// <summary>
		/// With the default limit of 2, IsFull turns true as soon as a second alliance id is added.
		/// </summary>
		public Coalition()
		{
			MaximumMemberCount = 2;
			SuperStructureIds = new List<int>();
		}

		public Coalition( string name, int ID )
			: this()
		{
			Id = ID;
			Name = name;
		}

		public Coalition( string name, string description )
			: this()
		{
			Name = name;
			Description = description;
		}

		/// <summary>
		/// The Select is lazy, so each enumeration calls StationManager.WithId again for every id.
		/// An id whose station is not a SuperStructure gives null through the as cast.
		/// </summary>
		[BsonIgnore, IgnoreMember, JsonIgnore]
		public IEnumerable<SuperStructure> SuperStructures => SuperStructureIds.Select( sid => StationManager.WithId( sid ) as SuperStructure );

		#region AllianceIds

		/// <summary>
		/// Only duplicates are rejected here. The capacity check through IsFull and the choice of a
		/// leader are left to callers.
		/// </summary>
		public void AddAlliance( Alliance alliance )
		{
			if( AllianceMemberIds.Contains( alliance.Id ) )
				throw new CoalitionException( "Alliance already a member of coalition, and cannot be added again." );
			AllianceMemberIds.Add( alliance.Id );
		}

		public void RemoveAllianceId( int allianceId )
		{
			if( !AllianceMemberIds.Contains( allianceId ) )
			{
				throw new CoalitionException( "Alliance not a member of coalition, and cannot be removed." );
			}
			AllianceMemberIds.Remove( allianceId );
			// When the leader leaves, leadership passes to whatever First() returns, or to 0 if no
			// member is left. For example, with members {4, 9} and leader 4, removing 4 makes 9
			// the leader. The order of the underlying collection decides which id comes first.
			if( LeadingAllianceId == allianceId)
				LeadingAllianceId = AllianceMemberIds.Any() ? AllianceMemberIds.First() : 0;
		}

		#endregion AllianceIds

		[BsonIgnore, IgnoreMember, JsonIgnore]
		public List<Alliance> Alliances => AllianceMemberIds.Select( i => Managers.AllianceManager.GetAlliance( i ) ).ToList();

		[BsonIgnore, IgnoreMember, JsonIgnore]
		public Alliance LeadingAlliance => Managers.AllianceManager.GetAlliance( LeadingAllianceId );

		/// <summary>
		/// The limit counts every member, including the leader. With a limit of 2 and two ids, this
		/// is true.
		/// </summary>
		[BsonIgnore, IgnoreMember, JsonIgnore]
		public bool IsFull => MaximumMemberCount <= AllianceMemberIds.Count;

		#region MemberSuggestions

		[Key( 11 )]
		public List<CoalitionMemberSuggestion> MemberSuggestions { get; set; } = new List<CoalitionMemberSuggestion>();

		/// <summary>
		/// Records the empire as the alliance-side approver, so the suggestion reads as an
		/// Application. No check for an existing suggestion is made, so repeated calls add
		/// duplicates.
		/// </summary>
		public void ApplyForMembership( Empire applyingEmpire )
		{
			if( !applyingEmpire.HasAlliance )
				throw new InvalidOperationException( $"Unbale to apply for Coalition membership; Empire {applyingEmpire.Id} is not in an Alliance" );
			MemberSuggestions.Add( new CoalitionMemberSuggestion( applyingEmpire.Id, SuggestionType.Application, applyingEmpire.AllianceId.Value, Id ) );
		}

		/// <summary>
		/// The inviter is stored as the coalition-side approver, which makes the suggestion read as
		/// an Invitation. No permission or membership check happens here.
		/// </summary>
		public void InviteMembership( Empire invitingEmpire, Alliance target )
		{
			MemberSuggestions.Add( new CoalitionMemberSuggestion( invitingEmpire.Id, SuggestionType.Invitation, target.Id, Id ) );
		}

		/// <summary>
		/// Removes every suggestion for the alliance, including invitations, not only applications.
		/// </summary>
		public void RemoveApplicationFor( Alliance alliance ) => MemberSuggestions.RemoveAll( s => s.AllianceId == alliance.Id );

		public bool HasApplied( Alliance alliance ) => MemberSuggestions.Any( s => s.AllianceId == alliance.Id && s.SuggestionType == SuggestionType.Application );

		public bool HasBeenInvited( Alliance alliance ) => MemberSuggestions.Any( s => s.AllianceId == alliance.Id && s.SuggestionType == SuggestionType.Invitation );

		/// <summary>
		/// Matches a suggestion of any type, including Approved and Undefined ones.
		/// </summary>
		public bool HasPendingMemberSuggestion( Alliance alliance ) => MemberSuggestions.Any( s => s.AllianceId == alliance.Id );

		/// <summary>
		/// Both filters are lazy. Changing MemberSuggestions while iterating their results throws.
		/// </summary>
		public IEnumerable<CoalitionMemberSuggestion> GetApplications() => MemberSuggestions.Where( s => s.SuggestionType == SuggestionType.Application );

		public IEnumerable<CoalitionMemberSuggestion> GetInvitations() => MemberSuggestions.Where( s => s.SuggestionType == SuggestionType.Invitation );

		public IEnumerable<CoalitionMemberSuggestion> GetAllSuggestions() => MemberSuggestions;

		public void ClearAllMemberSuggestions() => MemberSuggestions.Clear();

		#endregion MemberSuggestions

		/// <summary>
		/// An empire without an alliance has a null AllianceId, which never equals the leader id,
		/// so the method returns false before the Alliance property is read.
		/// </summary>
		public bool HasPermission( AEmpire empire, AllianceMemberPermission permission )
		{
			if( LeadingAllianceId != empire.AllianceId )
				return false;
			return empire.Alliance.HasPlayerPermission( empire, permission );
		}

		/// <summary>
		/// A null empire, or one without an alliance, counts as not a member.
		/// </summary>
		public bool IsMember( AEmpire empire ) => empire?.AllianceId != null ? AllianceMemberIds.Contains( empire.AllianceId.Value ) : false;
		public bool IsMember( Alliance alliance ) => alliance != null ? AllianceMemberIds.Contains( alliance.Id ) : false;
		public bool IsMember( int allianceId ) => AllianceMemberIds.Contains( allianceId );
		public bool IsMemberOfLeadingAlliance( AEmpire empire ) => empire != null && empire.AllianceId != null ? LeadingAllianceId == empire.AllianceId.Value : false;

		public IEnumerable<Empire> GetAllEmpireMembers()
		{
			return this.Alliances.SelectMany( a => a.GetAllEmpires() ).ToList();
		}
	}

	/// <summary>
	/// A single application or invitation that links an alliance to a coalition.
	/// </summary>
	[MessagePackObject]
	public class CoalitionMemberSuggestion : Dortanix.Commons.Entities.AEntity<int>
	{
		/// <summary>
		/// If this value is >= Zero, then this suggestion can be interpreted as an <see cref="SuggestionType.Invitation"/>.
		/// The value represents the ID of the Empire from the Coalitions LeadingAlliance.
		/// </summary>
		[Key( 2 )]
		public int ApproveByCoalitionEmpire { get; set; }
		/// <summary>
		/// If this value is >= Zero, then this suggestion can be interpreted as an <see cref="SuggestionType.Application"/>.
		/// The value represents the ID of the Empire from the applying Alliance.
		/// </summary>
		[Key( 3 )]
		public int ApprovedByAllianceEmpire { get; set; }
		/// <summary>
		/// The id of the Alliance that either applied for or was invited to this Coalition.
		/// </summary>
		[Key( 4 )]
		public int AllianceId { get; set; }
		/// <summary>
		/// The id of the Coalition for which the Alliance has applied or been invited to.
		/// </summary>
		[Key( 5 )]
		public int CoalitionId { get; set; }

		/// <summary>
		/// The empire that created the suggestion. The same id is also copied into one of the two
		/// approver fields.
		/// </summary>
		[Key( 6 )]
		public int InitiatedByEmpireId { get; set; }

		[BsonIgnore, IgnoreMember, JsonIgnore]
		public SuggestionType SuggestionType
		{
			get
			{
				// Example: alliance side -1 and coalition side 7 gives Invitation. Values of 7 and
				// 12 on both sides give Approved. Both at -1 gives Undefined.
				if( ApprovedByAllianceEmpire == -1 && ApproveByCoalitionEmpire > -1 )
					return Coalitions.SuggestionType.Invitation;
				else if( ApprovedByAllianceEmpire > -1 && ApproveByCoalitionEmpire == -1 )
					return Coalitions.SuggestionType.Application;
				else if( ApprovedByAllianceEmpire > -1 && ApproveByCoalitionEmpire > -1 )
					return Coalitions.SuggestionType.Approved;
				else return Coalitions.SuggestionType.Undefined;
			}
		}

		/// <summary>
		/// All values set to -1 make SuggestionType report Undefined.
		/// </summary>
		public CoalitionMemberSuggestion()
		{
			ApprovedByAllianceEmpire = -1;
			ApproveByCoalitionEmpire = -1;
			AllianceId = -1;
			CoalitionId = -1;
			InitiatedByEmpireId = -1;
		}

		/// <summary>
		/// This constructor does not chain to the parameterless one. If the type is neither
		/// Application nor Invitation, both approver fields keep the int default of 0, and
		/// SuggestionType then reports Approved.
		/// </summary>
		public CoalitionMemberSuggestion( int initiatedBy, SuggestionType suggestionType, int allianceId, int coalitionId )
		{
			InitiatedByEmpireId = initiatedBy;
			if( suggestionType == SuggestionType.Application )
			{
				ApprovedByAllianceEmpire = initiatedBy;
				ApproveByCoalitionEmpire = -1;
			}
			else if( suggestionType == SuggestionType.Invitation )
			{
				ApprovedByAllianceEmpire = -1;
				ApproveByCoalitionEmpire = initiatedBy;
			}

			AllianceId = allianceId;
			CoalitionId = coalitionId;
		}
	}
}
