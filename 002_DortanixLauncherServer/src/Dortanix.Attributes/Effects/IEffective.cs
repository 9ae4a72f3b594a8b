namespace Dortanix.Attributes.Effects
{
    /// <summary>
    /// Something that carries effects (a card holder).
    /// </summary>
    public interface IEffective
    {
    }
}
