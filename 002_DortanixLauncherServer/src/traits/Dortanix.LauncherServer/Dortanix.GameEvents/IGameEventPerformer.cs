/*
 * Describes a participant in a game event: owning empire, formation, movement type, adjustable
 * base speed, speed bonus and cargo, plus read-only escort and strength modifiers.
 */
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Empires;
using System;

namespace Dortanix.GameEvents
{
    public interface IGameEventPerformer
    {
        Empire Empire { get; }

        Formation Formation { get; }

        MovementType Type { get; }

        double BaseSpeed { get; set; }

        double SpeedBonus { get; set; }

        Cargo Cargo { get; set; }

        int EscortModifier { get; }

        double StrengthMultiplier { get; }
    }
}
