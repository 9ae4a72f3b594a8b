/*
 * Pairs a container name with an ordered array of attributes, as built by GameAttributes' station
 * group factories.
 */
using Dortanix;

namespace Dortanix
{
    public class AttribGroup
    {
        public string ContainerName;
        public Attrib[] Attributes;

        public AttribGroup(string containerName, Attrib[] attribs)
        {
            this.ContainerName = containerName;
            this.Attributes = attribs;
        }
    }
}
