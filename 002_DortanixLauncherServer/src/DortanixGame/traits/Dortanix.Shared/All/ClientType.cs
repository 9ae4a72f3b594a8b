/*
 * Byte-sized enum naming the kind of client; Unknown is zero, the default value.
 */
namespace Dortanix.Shared.All
{
    public enum ClientType : byte
    {
        Unknown,
        Interface,
        Server,
        Game,
        CompanionApp,
        Launcher,
    }
}
