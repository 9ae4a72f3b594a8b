/*
 * Pairs an attribute identifier with a plain numeric value.
 */
namespace Dortanix.Attributes
{
    public class BaseAttribute
    {
        public Attrib Attribute { get; set; }
        public double Value {get; set; }

    }
}
