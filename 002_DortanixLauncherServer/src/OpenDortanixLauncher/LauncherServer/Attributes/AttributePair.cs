/*
 * Serializable attribute–amount pair. MessagePack stores it as an array, by integer key position.
 */
using MessagePack;
using System;

namespace Dortanix
{
    [MessagePackObject(false)]
    public class AttributePair
    {
        [Key(0)]
        public Attrib Attribute;
        [Key(1)]
        public int Amount;

        public AttributePair() { }
    }
}
