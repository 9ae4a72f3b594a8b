/*
 * Chat channel kinds stored in one byte: values 0 to 5 run contiguously, and None sits apart at
 * 100.
 */
namespace Dortanix.Shared.Commons.ClientObjects
{
    public enum ChatChannelType : byte
    {
        Player = 0x00,
        Alliance = 0x01,
        Coalition = 0x02,
        Sector = 0x03,
        Global = 0x04,
        Support = 0x05,
        None = 100
    }
}
