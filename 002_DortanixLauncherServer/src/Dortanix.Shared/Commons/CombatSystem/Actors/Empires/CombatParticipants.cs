using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Empires;

/// <summary>
/// Represents a group of participants of one combat turn.
/// </summary>
[MessagePackObject]
public class CombatParticipants
{
    [Key(0)]
    public CombatParticipant Attacker { get; set; }

    /// <summary>
    /// Keyed by empire id. IsAttacker looks up this key, not the stored participant's EmpireId, so
    /// the two must agree.
    /// </summary>
    [Key(1)]
    public Dictionary<int, CombatParticipant> AssistingAttackers { get; set; }

    [Key(2)]
    public CombatParticipant Defender { get; set; }

    [Key(3)]
    public Dictionary<int, CombatParticipant> AssistingDefenders { get; set; }

    /// <summary>
    /// Leaves both assisting dictionaries null. They must be set before GetParticipantList,
    /// IsAttacker or IsDefender is called, or those calls throw.
    /// </summary>
    public CombatParticipants()
    {
    }

    /// <summary>
    /// Constructor for combat participants.
    /// </summary>
    /// <param name="attacker">Our attacker empire.</param>
    /// <param name="assistingAttackers">Our assisting attackers.</param>
    /// <param name="defender">Our defender empire.</param>
    /// <param name="assistingDefenders">Our assisting defenders.</param>
    public CombatParticipants(CombatParticipant attacker, Dictionary<int, CombatParticipant> assistingAttackers,
        CombatParticipant defender, Dictionary<int, CombatParticipant> assistingDefenders)
    {
        Attacker = attacker;
        AssistingAttackers = assistingAttackers;
        Defender = defender;
        AssistingDefenders = assistingDefenders;
    }

    /// <summary>
    /// Gets all the member in a combat group.
    /// </summary>
    public List<CombatParticipant> GetParticipantList()
    {
        // Order is attacker, defender, then assisting attackers and assisting defenders in
        // dictionary order. An empire listed on both sides appears twice.
        List<CombatParticipant> participants = new List<CombatParticipant>
        {
            Attacker,
            Defender,
        };
        participants.AddRange(AssistingAttackers.Values);
        participants.AddRange(AssistingDefenders.Values);
        return participants;
    }

    /// <summary>
    /// Validates if the target empireId is in the attacker group.
    /// </summary>
    public bool IsAttacker(int empireId)
    {
        // An empire can satisfy both IsAttacker and IsDefender. The two checks do not exclude each
        // other.
        return Attacker.EmpireId == empireId || AssistingAttackers.ContainsKey(empireId);
    }

    /// <summary>
    /// Validates if the target empireId is in the defender group.
    /// </summary>
    public bool IsDefender(int empireId)
    {
        return Defender.EmpireId == empireId || AssistingDefenders.ContainsKey(empireId);
    }
}
