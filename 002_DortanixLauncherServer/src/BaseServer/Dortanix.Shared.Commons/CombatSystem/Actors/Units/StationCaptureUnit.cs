/*
 * Fleet unit that also carries the UNIT_STATION_CAPTURE attribute read from its stats, on top of
 * the standard fleet combat attributes.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    public class StationCaptureUnit : FleetCombatUnit
    {
        public StationCaptureUnit() { }
        public StationCaptureUnit(FleetStats stats, CombatContext combatContext, bool isOutOfSupply) 
            : base(stats, combatContext, isOutOfSupply)
        {
            SetAttribute(Attrib.UNIT_STATION_CAPTURE, stats.GetAttribute(Attrib.UNIT_STATION_CAPTURE));
        }
    }
}
