/*
 * Contract mapping an attribute and a base value to an adjusted value.
 */
namespace Dortanix.Attributes
{
	public interface IModifiers
    {
        double this[Attrib attribute, double baseValue] { get; }
	}
}
