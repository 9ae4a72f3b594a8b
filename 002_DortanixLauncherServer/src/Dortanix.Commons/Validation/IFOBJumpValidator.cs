namespace Dortanix.Shared.Commons.Validation
{
    /// <summary>
    /// I fo b jump validator.
    /// </summary>
    public interface IFOBJumpValidator
    {
        /// <summary>
        /// Determines if jump is valid.
        /// </summary>
        /// <returns>The valid.</returns>
        FOBJumpValidity IsValid();

        /// <summary>
        /// Sets the context.
        /// </summary>
        /// <param name="context">Context.</param>
        void SetContext(FOBJumpContext context);
    }
}
