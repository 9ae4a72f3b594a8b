/*
 * Holds one alliance member's empire id, rank, role and login times, and works out online status
 * from those times.
 */
using System;
using Dortanix.Players;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Commons.ClientObjects.Alliances
{
	[ Serializable ]
	[ Obsolete ]
	public class AllianceMemberInfo : AObject
	{
		public int							EmpireID { get; set; }
		public DateTime						LastLogin { get; set; }
		public DateTime						LastLogOff { get; set; }
		public int							MemberRank { get; set; }
		public int							MemberRoleId { get; set; }


		public bool							IsOnline( )
		{
			// Online means the last login is strictly later than the last log-off; equal times
			// count as offline.
			return LastLogin > LastLogOff;
		}
	}
}
