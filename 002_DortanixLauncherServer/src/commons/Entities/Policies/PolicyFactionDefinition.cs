using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Entities.Empires;

namespace Dortanix.Shared.Commons.Entities.Policies
{
    /// <summary>
    /// A plain definition with no serialization attributes and no defaults, so its arrays, list and
    /// strings stay null until assigned. Each faction pairs two card passives, each with its own
    /// description and type.
    /// </summary>
    public class PolicyFactionDefinition
    {
        /// <summary>
        /// Faction.
        /// </summary>
        public FactionId FactionId { get; set; }

        /// <summary>
        /// Slots per decree level.
        /// </summary>
        public PolicySlot[] Slots { get; set; }

        /// <summary>
        /// Passives.
        /// </summary>
        public List<Effect> Effects { get; set; } 
        
        /// <summary>
        /// Vanity ship.
        /// </summary>
        public ShipVanityListItem VanityShip { get; set; }

        /// <summary>
        /// Faction Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Faction Description.
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// Card Passive 1 Description.
        /// </summary>
        public string FirstEffectDescription { get; set; }
        
        /// <summary>
        /// Card Passive 1 Type.
        /// </summary>
        public PolicyEffectType FirstEffectType { get; set; }
        
        /// <summary>
        /// Card Passive 2 Description.
        /// </summary>
        public string SecondEffectDescription { get; set; }

        /// <summary>
        /// Card Passive 2 Type.
        /// </summary>
        public PolicyEffectType SecondEffectType { get; set; }
        
        /// <summary>
        /// Attributes which should be visualized in the UI.
        /// </summary>
        public Attrib[] VisualizeTheseShipAttributes { get; set; }
    }
}
