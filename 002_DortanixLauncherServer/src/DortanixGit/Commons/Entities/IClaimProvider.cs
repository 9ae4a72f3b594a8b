namespace Dortanix.Commons.Entities
{
    /// <summary>
    /// A structure that lays a claim.
    /// </summary>
    public interface IClaimProvider
    {
    }
}
