namespace Obvolin
{
    /// <summary>
    /// Checks the properties of tracked events against their schema.
    /// </summary>
    public static class ObvolinAssert
    {
        /// <summary>
        /// A message when a required property has no value; null when it has one.
        /// </summary>
        public static ObvolinAssertMessage AssertNonOptional(string propertyId, string propertyName, object value)
        {
            if (value != null)
                return null;
            return new ObvolinAssertMessage
            {
                Message = $"The property \"{propertyName}\" is required but is missing.",
                AssertionType = "NonOptional",
                PropertyId = propertyId,
            };
        }
    }
}
