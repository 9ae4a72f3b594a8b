/*
 * A game event at a hex position, with its type, state, level, name and localize id.
 */
using Dortanix.GameEvents;

namespace Dortanix.Shared.Commons.Entities.GameEvents
{
    public interface IPositionedGameEvent
    {
        GameEventType Type { get; }
        GameEventState State { get; }
        string LocalizeId { get; }
        HexIndex Position { get; }
        int Level { get; }
        string Name { get; }
    }
}
