/*
 * Server-wide totals and an end date, sent over MessagePack as plain public fields with keys 0 to
 * 3.
 */
using System;
using MessagePack;

namespace Dortanix.Commons
{
    [MessagePackObject(false)]
    public class GameServerStats : AObject
    {
        [Key(0)] public int TotalEmpireCount;
        [Key(1)] public int TotalAlliancesCount;
        [Key(2)] public int TotalCoalitionsCount;
        [Key(3)] public DateTime EndDate;
    }
}
