/*
 * Byte-backed coalition suggestion kinds, Undefined being zero.
 */
namespace Dortanix.Entities.Coalitions
{
    public enum SuggestionType : byte
    {
        Undefined,

        Invitation,

        Application,

        Approved,
    }
}
