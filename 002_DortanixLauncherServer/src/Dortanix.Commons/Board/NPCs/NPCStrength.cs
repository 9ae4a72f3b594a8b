namespace Dortanix.Commons.Board.NPCs
{
    /// <summary>
    /// How strong the NPC presence of a hex content is.
    /// </summary>
    public enum NPCStrength : int
    {
        None = 0,
    }
}
