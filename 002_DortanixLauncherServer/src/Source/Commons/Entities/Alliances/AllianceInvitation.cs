/*
 * Defines a serializable record of one empire inviting another to an alliance, with a message
 * title and body. The record stores only the ids of the alliance and both empires, and stamps the
 * send time from StarTime.Now when it is constructed.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons.Entities;
using Dortanix.Entities.Empires;
using System;

namespace Dortanix.Entities.Alliances
{
	[MessagePackObject]
	public class AllianceInvitation : AEntity<int>
	{
		[Key( 2 )]
		public int AllianceId { get; set; }

		[Key( 3 )]
		public int InviteeId { get; set; }

		[Key( 4 )]
		public int InviterId { get; set; }

		[Key( 5 )]
		public int NotificationId { get; set; }

		[Key( 6 )]
		public DateTime Sent { get; set; }

		[Key( 7 )]
		public string MessageTitle { get; set; }

		[Key(8)]
		public string MessageBody { get; set; }

		#region Life Cycle

		/// <summary>
		/// The parameterless form marks the alliance and both empires with -1 and the texts as
		/// empty. NotificationId is not set here, so it keeps the int default of 0.
		/// </summary>
		public AllianceInvitation()
		{
			AllianceId = -1;
			InviterId = -1;
			InviteeId = -1;
			MessageTitle = string.Empty;
			MessageBody = string.Empty;
			Sent = Commons.StarTime.Now;
		}

		/// <summary>
		/// Reads only the Id of the alliance and of both empires, so all three arguments must be
		/// non-null.
		/// </summary>
		public AllianceInvitation( Alliance alliance, Empire inviter, Empire invited, string messageTitle, string messageBody )
		{
			AllianceId = alliance.Id;
			InviterId = inviter.Id;
			InviteeId = invited.Id;
			MessageTitle = messageTitle;
			MessageBody = messageBody;
			Sent = Commons.StarTime.Now;
		}

		#endregion Life Cycle
	}
}
