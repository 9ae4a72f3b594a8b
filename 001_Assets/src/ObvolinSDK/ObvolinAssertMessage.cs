namespace Obvolin
{
    /// <summary>
    /// A property of a tracked event that broke its schema.
    /// </summary>
    public class ObvolinAssertMessage
    {
        public string Message { get; set; }

        public string AssertionType { get; set; }

        public string PropertyId { get; set; }
    }
}
