/*
 * Sector summary for the client with id, name, player count and open slots; Type is null when no
 * zone type is set.
 */
using MessagePack;
using Dortanix.Commons.Rules;


namespace Dortanix.Commons
{
	[MessagePackObject(false)]
	public class SectorInfo
	{
		[Key(0)] public int Id { get; set; }
		[Key(1)] public string Name { get; set; }
		[Key(2)] public int PlayerCount { get; set; }
		[Key(3)] public int OpenSlotsLeft { get; set; }
		[Key(4)] public ZoneType? Type { get; set; }
	}
}
