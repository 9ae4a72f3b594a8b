using MessagePack;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Empires;

/// <summary>
/// Represents a participant of a combat turn, this can be an attacker or a defender.
/// </summary>
[MessagePackObject]
public class CombatParticipant
{
    /// <summary>
    /// Key numbers fix the serialized layout, so keep existing ones stable when adding fields.
    /// </summary>
    [Key(0)]
    public int EmpireId { get; set; }

    [Key(1)]
    public string Name { get; set; } 
    
    /// <summary>
    /// Null when the participant has no alliance.
    /// </summary>
    [Key(2)]
    public int? AllianceId { get; set; } = null;
    
    [Key(3)]
    public string? AllianceName { get; set; }

    [Key(4)]
    public string? CoalitionName { get; set; }
    
    [Key(5)]
    public bool IsNpc { get; set; }
    
    [Key(6)]
    public bool IsAlliance { get; set; }

    /// <summary>
    /// Parameterless constructor lets the serializer create the object and fill the keyed
    /// properties.
    /// </summary>
    public CombatParticipant()
    {
    }

    /// <summary>
    /// Constructor for a new combat participant.
    /// </summary>
    /// <param name="empireId">Participant's empire id.</param>
    /// <param name="allianceId">The participant's alliance id, if applicable</param>
    /// <param name="name">The participant's empire name.</param>
    /// <param name="allianceName">The participant's alliance name, if applicable.</param>
    /// <param name="coalitionName">The participant's alliance's coalition name, if applicable.</param>
    /// <param name="isNpc">If the participant is an NPC empire id == 0.</param>
    /// <param name="isAlliance">If the participant is the actual alliance id.</param>
    public CombatParticipant(int empireId, int? allianceId, string name, string allianceName, string coalitionName, bool isNpc, bool isAlliance)
    {
        EmpireId = empireId;
        AllianceId = allianceId;
        Name = name;
        AllianceName = allianceName;
        CoalitionName = coalitionName;
        IsNpc = isNpc;
        IsAlliance = isAlliance;
    }
}
