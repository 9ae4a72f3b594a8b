/*
 * Combat outpost built from a LogisticsHub entity that also keeps the navy defense value it is
 * given as the OP_NAVY_DEF attribute.
 */
using MessagePack;
using Dortanix.Attributes;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    [MessagePackObject(false)]
    public class CombatLogisticsHub : CombatOutpost
    {
        public CombatLogisticsHub() { }
        public CombatLogisticsHub(LogisticsHub logisticsHub, double OP_NAVY_DEF) : base (logisticsHub)
        {
            SetAttribute(Attrib.OP_NAVY_DEF, OP_NAVY_DEF);
        }
    }
}
