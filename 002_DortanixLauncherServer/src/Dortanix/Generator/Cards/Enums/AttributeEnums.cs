namespace Dortanix.Attributes
{
    /// <summary>
    /// AttributeBehavior specifies how multiple values of an attribute are combined
    /// </summary>
    public enum AttributeBehavior
    {
        /// <summary>
        /// Members have no explicit values, so each one's number is its position. Inserting or
        /// reordering shifts every later value.
        /// </summary>
        Sum,
        Max,
        Min
    }

    /// <summary>
    /// AttributeType specifies the kind of value an attribute holds
    /// </summary>
    public enum AttributeType
    {
        Double,
        Multiplier,
        Percentage,
        Boolean,
        Integer
    }
}
