namespace Dortanix.Attributes
{
    /// <summary>
    /// Minimal read-only view: one double per Attrib.
    /// </summary>
    public interface IStats
    {
        /// <summary>
        ///  Get the effective value for an attribute of this card holder
        /// </summary>
        /// <param name="attribute">The attribute to get</param>
        /// <returns></returns>
        double this[Attrib attribute] { get; }
    }
}
