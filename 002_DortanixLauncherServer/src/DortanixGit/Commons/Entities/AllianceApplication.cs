/*
 * Records an empire's application to an alliance as ids plus a title, body and send time, which
 * both constructors take from StarTime.Now; the integer MessagePack keys fix each field's position
 * in the serialized form.
 */
using System;
using MessagePack;
using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Entities.Empires;

namespace Dortanix.Commons.Entities
{
    [MessagePackObject]
	public class AllianceApplication : AObject
	{
		[Key(0)]public int AllianceId { get; set; }
		[Key(1)]public int EmpireId { get; set; }
		[Key(2)]public DateTime Sent { get; set; }
		[Key(3)]public string MessageTitle { get; set; }
		[Key(4)]public string MessageBody { get; set; }

		public AllianceApplication() 
		{
            Sent = StarTime.Now;
        }

		public AllianceApplication(int allianceId, Empire empire, string messageTitle, string messageBody)
		{
			AllianceId = allianceId;
			EmpireId = empire.Id;
			Sent = StarTime.Now;
			MessageTitle = messageTitle;
			MessageBody = messageBody;
        }
    }
}
