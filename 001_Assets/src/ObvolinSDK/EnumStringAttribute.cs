using System;

namespace Obvolin
{
    /// <summary>
    /// The text an enum value stands for in tracked events.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumStringAttribute : Attribute
    {
        public EnumStringAttribute(string stringValue)
        {
            StringValue = stringValue;
        }

        public string StringValue { get; }
    }
}
