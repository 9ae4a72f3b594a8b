/*
 * Lets combat code read an actor's attributes and tally the damage it received and dealt, as
 * doubles.
 */
namespace Dortanix.Shared.Commons.CombatSystem.Actors
{
    public interface ICombatActor
    {
        double GetAttribute(Attrib attribute);
        double TotalDamageReceived { get; set; }
        double TotalDamageDealt { get; set; }
    }
}
