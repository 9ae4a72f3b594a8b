namespace DravaRix
{
    public static class XFloat
    {
        /// <summary>
        /// The cast truncates toward zero before conversion, so 3.9 is handled as 3.
        /// </summary>
        public static string ToStringRoman(this float number)
        {
            return ((int)number).ToStringRoman();
        }

        /// <summary>
        /// Returns the absolute difference, never negative: 2 and 5 both ways give 3.
        /// </summary>
        public static float GetDistance(this float thisValue, float value)
        {
            if (thisValue > value) return thisValue - value;
            return value - thisValue;
        }
    }
}
