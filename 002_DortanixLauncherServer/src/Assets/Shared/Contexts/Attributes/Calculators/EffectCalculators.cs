/*
 * Turns a base value, a level and up to two parameters A and B into a value, with ValueOf
 * dispatching on the AttributeMethod to one formula. Closed-form formulas evaluate directly.
 * Recursive ones step Level down by one per call, so Level acts as an iteration count. An unknown
 * method throws ArgumentException.
 */
namespace Dortanix.Commons.Attributes.Calculators
{
    using Dortanix.Commons.Entities;
    using System;

    public class EffectCalculators
    {
        public static double ValueOf(AttributeMethod c, double Base, double Level, double A, double B)
        {
            switch (c)
            {
                case AttributeMethod.UnmodifiedBase:
                    return Base;
                case AttributeMethod.BaseScaledByLevel:
                    return BaseScaledByLevel(Base, Level);
                case AttributeMethod.BaseDividedByLevel:
                    return BaseDividedByLevel(Base, Level);
                case AttributeMethod.LevelDividedByBase:
                    return LevelDividedByBase(Base, Level);
                case AttributeMethod.SumOfModifierScaledByLevelAndBase:
                    return SumOfModifierScaledByLevelAndBase(Base, Level, A);
                case AttributeMethod.BaseScaledByModifierAndLevel:
                    return BaseScaledByModifierAndLevel(Base, Level, A);
                case AttributeMethod.BaseDividedByModifierScaledWithLevel:
                    return BaseDividedByModifierScaledWithLevel(Base, Level, A);
                case AttributeMethod.BaseScaledBySumOfModifierScaledWithLevelAndModifier:
                    return BaseScaledBySumOfModifierAndModifierScaledWithLevel(Base, Level, A, B);
                case AttributeMethod.BaseDividedBySumOfModifierScaledWithLevelAndModifier:
                    return BaseDividedBySumOfModifierAndModifierScaledWithLevel(Base, Level, A, B);
                case AttributeMethod.SumOfBaseAndModifierScaledWithSumOfModifierAndLevel:
                    return SumOfBaseAndModifierScaledBySumOfModifierAndLevel(Base, Level, A, B);
                case AttributeMethod.BaseScaledByDivisionOfModifierAndSumOfModifierAndLevel:
                    return BaseScaledByDivisionOfModifierAndSumOfModifierAndLevel(Base, Level, A, B);
                case AttributeMethod.BaseDividedByDivisionOfModifierAndSumOfModifierAndLevel:
                    return BaseDividedByDivisionOfModifierAndSumOfModifierAndLevel(Base, Level, A, B);
                case AttributeMethod.BaseScaledByModifierInPowerOfLevel:
                    return BaseScaledByModifierInPowerOfLevel(Base, Level, A);
                case AttributeMethod.SumOfPreviousConstantsScaledWithLevel:
                    return SumOfPreviousConstantsScaledWithLevel(Base, Level, A);
                case AttributeMethod.SumOfBaseScaledWithValueScaledByLevel:
                    return SumOfBaseScaledWithValueScaledByLevel(Base, Level, A, B);
                case AttributeMethod.SumOfPreviousValueScaledByModifierAndModifier:
                    return SumOfPreviousValueScaledByModifierAndModifier(Base, Level, A, B);
                case AttributeMethod.PreviousValueScaledBySubtractionOfLevelDividedByModifierFromModifier:
                    return PreviousValueScaledBySubtractionOfLevelDividedByModifierFromModifier(Base, Level, A, B);
                case AttributeMethod.ScaledSubtractionOfLevelDividedByModifierFromPreviousValue:
                    return ScaledSubtractionOfLevelDividedByModifierFromPreviousValue(Base, Level, A, B);
                case AttributeMethod.PreviousValueMultipliedByModifierScaledWithLevel:
                    // This method receives Level + 1, so level 0 already applies one factor: Base
                    // × (A + B).
                    return PreviousValueMultipliedByModifierScaledWithLevel(Base, Level + 1, A, B);
                case AttributeMethod.PreviousValueScaledBySumOfLevelDividedByModifierAndModifier:
                    // This enum value is dispatched to SumPreviousValueByLevelDoubleUntilB.
                    return SumPreviousValueByLevelDoubleUntilB(Base, Level, A, B);
                case AttributeMethod.BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel:
                    // Level and A are truncated to int before the factorials.
                    return BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel(Base, (int)Level, (int)A);
                default:
                    throw new ArgumentException("Invalid constant parameter: " + c.ToString());
            }
        }

        /// <summary>
        /// Sums Base × (a + l·b) for l from 1 to level, and level ≤ 0 gives 0. For example, Base
        /// 10, a 1, b 0.5 and level 2 give 10×1.5 + 10×2 = 35.
        /// </summary>
        private static double SumOfBaseScaledWithValueScaledByLevel(double Base, double level, double a, double b)
        {
            if (level <= 0)
                return 0;

            return SumOfBaseScaledWithValueScaledByLevel(Base, level - 1, a, b) + (Base * (a + (level * b)));

        }

        /// <summary>
        /// Starts from Base and adds (a·l − 1) for each l from 1 to level. For example, Base 5, a 2
        /// and level 2 give 5 + 1 + 3 = 9.
        /// </summary>
        private static double SumOfPreviousConstantsScaledWithLevel(double Base, double level, double a)
        {
            if (level <= 0)
                return Base;

            return SumOfPreviousConstantsScaledWithLevel(Base, level - 1, a) + ((a * level) - 1);
        }

        public static double BaseScaledByLevel(double Base, double Level) => Base * Level;

        /// <summary>
        /// Level 0 does not throw; double division yields ±Infinity, or NaN when Base is also 0.
        /// </summary>
        public static double BaseDividedByLevel(double Base, double Level) => Base / Level;

        public static double LevelDividedByBase(double Base, double Level) => Level / Base;

        public static double SumOfModifierScaledByLevelAndBase(double Base, double Level, double A) => Base + A * Level;

        public static double BaseScaledByModifierAndLevel(double Base, double Level, double A) => Base * A * Level;

        public static double BaseDividedByModifierScaledWithLevel(double Base, double Level, double A) => Base / (A * Level);

        public static double BaseScaledBySumOfModifierAndModifierScaledWithLevel(double Base, double Level, double A, double B) => Base * (A + B * Level);

        public static double BaseDividedBySumOfModifierAndModifierScaledWithLevel(double Base, double Level, double A, double B) => Base / (A + B * Level);

        public static double SumOfBaseAndModifierScaledBySumOfModifierAndLevel(double Base, double Level, double A, double B) => Base + A * (B + Level);

        public static double BaseScaledByDivisionOfModifierAndSumOfModifierAndLevel(double Base, double Level, double A, double B) => Base * (A / (B + Level));

        public static double BaseDividedByDivisionOfModifierAndSumOfModifierAndLevel(double Base, double Level, double A, double B) => Base / (A / (B + Level));

        /// <summary>
        /// For example, A 1.1, Level 2 and Base 100 give 121.
        /// </summary>
        public static double BaseScaledByModifierInPowerOfLevel(double Base, double Level, double A) => Math.Pow(A, Level) * Base;

        /// <summary>
        /// Applies v = A·v + B Level times, starting from Base. For example, Base 1, A 2 and B 1
        /// give 3, 7, 15. The only stop is Level == 0, so Level must be a non-negative integer.
        /// </summary>
        public static double SumOfPreviousValueScaledByModifierAndModifier(double Base, double Level, double A, double B)
        {
            if (Level == 0)
                return Base;

            return A * SumOfPreviousValueScaledByModifierAndModifier(Base, Level - 1, A, B) + B;
        }

        /// <summary>
        /// Stops at Level ≤ 1, so the factors start at Level 2. For example, Base 100, A 1, B 10
        /// and Level 3 give 100 × 0.8 × 0.7 = 56.
        /// </summary>
        public static double PreviousValueScaledBySubtractionOfLevelDividedByModifierFromModifier(double Base, double Level, double A, double B)
        {
            if (Level <= 1) return Base;
            return PreviousValueScaledBySubtractionOfLevelDividedByModifierFromModifier(Base, Level - 1, A, B) * (A - Level / B);
        }

        /// <summary>
        /// Each step subtracts Level/B from the previous value and then scales by A. For example,
        /// Base 10, A 2, B 1 and Level 2 give 2×(10−1) = 18, then 2×(18−2) = 32.
        /// </summary>
        public static double ScaledSubtractionOfLevelDividedByModifierFromPreviousValue(double Base, double Level, double A, double B)
        {
            if (Level <= 0) return Base;

            return A * (ScaledSubtractionOfLevelDividedByModifierFromPreviousValue(Base, Level - 1, A, B) - Level / B);
        }

        /// <summary>
        /// Multiplies Base by (A + l/B) for each l from 1 to Level.
        /// </summary>
        public static double PreviousValueScaledBySumOfModifierAndLevelDividedByModifier(double Base, double Level, double A, double B)
        {
            if (Level <= 0)
                return Base;

            return PreviousValueScaledBySumOfModifierAndLevelDividedByModifier(Base, Level - 1, A, B) * (A + Level / B);
        }

        /// <summary>
        /// Computes Base × A! / (A+1−level)!. For example, Base 1, A 4 and level 2 give 24/6 = 4. A
        /// level above A+1 makes the lower argument negative, so Factorial throws.
        /// </summary>
        public static double BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel(double Base, int level, int A)
        {
            return Base * (Factorial(A)) / Factorial(A + 1 - level);
        }

        /// <summary>
        /// Negative input throws, 0 and 1 return 1. The product is in int, so arguments above 12
        /// exceed its range.
        /// </summary>
        private static int Factorial(int value)
        {
            if (value < 0)
                throw new ArgumentOutOfRangeException();

            if (value <= 1)
                return 1;
            return value * (Factorial(value - 1));


        }

        /// <summary>
        /// Multiplies Base by (A + l·B) for each l from 1 to Level.
        /// </summary>
        public static double PreviousValueMultipliedByModifierScaledWithLevel(double Base, double Level, double A, double B)
        {
            if (Level <= 0)
                return Base;

            return PreviousValueMultipliedByModifierScaledWithLevel(Base, Level - 1, A, B) * (A + Level * B);
        }

        /// <summary>
        /// Sums Base × A for levels up to B and Base × 1 for levels above B, over l from 1 to
        /// Level. For example, Base 10, A 2, B 2 and Level 3 give 10 + 20 + 20 = 50.
        /// </summary>
        public static double SumPreviousValueByLevelDoubleUntilB(double Base, double Level, double A, double B)
        {
            if (Level <= 0)
            {
                return 0;
            }

            return Base * (Level > B ? 1 : A) + SumPreviousValueByLevelDoubleUntilB(Base, Level - 1, A, B);

        }
    }
}
