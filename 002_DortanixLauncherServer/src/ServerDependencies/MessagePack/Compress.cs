/*
 * Four compression formats whose integer values run from 0 to 3 in order.
 */
namespace DravaRix
{
    public enum CompressionType
    {
        Deflate,
        GZip,
        ZLib,
        BZip2
    }
}
