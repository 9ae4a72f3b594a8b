// collisions are still very much possible with this one, but at least it's
// just a 32 bit helper for NetworkServer.spawnablePrefabs.
//   64-bit would lead to too ugly code because we can't use it directly in
//   inspector as key.
// https://en.wikipedia.org/wiki/Fowler%E2%80%93Noll%E2%80%93Vo_hash_function
static class NetworkFingerprint
{
    public static uint ComputeStringHash(string s)
    {
        // simple and stupid fnv1a on C#, okay for prefab hashes
        uint hash = 0;
        // A null string hashes to 0.
        if (s != null)
        {
            hash = 0x811c9dc5;
            for (int i = 0; i < s.Length; ++i)
            {
                // Each UTF-16 char is XORed whole, and uint multiplication wraps modulo 2^32.
                // Example: "a" gives (0x61 ^ 0x811c9dc5) * 16777619 = 0xE40C292C.
                hash = (s[i] ^ hash) * 16777619;
            }
        }
        return hash;
    }
}
