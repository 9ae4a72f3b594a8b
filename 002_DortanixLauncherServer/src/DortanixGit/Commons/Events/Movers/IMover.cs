namespace Dortanix.Commons.Events.Movers
{
    /// <summary>
    /// What travels in a movement: its kind, where it is and goes, and its speed.
    /// </summary>
    public interface IMover
    {
        MovementType Type { get; }
        int EmpireId { get; }
        HexIndex Position { get; }
        HexIndex Destination { get; }
        double BaseSpeed { get; }
        double Speed { get; }
        double SignalInterference { get; }

        IMover Cancel();
    }
}
