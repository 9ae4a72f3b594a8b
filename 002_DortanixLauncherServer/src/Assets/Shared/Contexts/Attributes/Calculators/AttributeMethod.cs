/*
 * Names the level-scaling formulas an attribute can use, as 21 members numbered 0 through 20 with
 * no gaps. Because every number is given explicitly, a member's value does not depend on the order
 * of declaration. Casting an int outside 0 to 20 gives an unnamed value, not an error, so code
 * that switches on this enum meets such values only in its default branch.
 */
namespace Dortanix.Commons.Attributes.Calculators
{
    /// <summary>
    /// The formula that scales an attribute with its level (see EffectCalculators).
    /// </summary>
    public enum AttributeMethod : int
    {
        /// <summary>
        /// Zero is what default(AttributeMethod) gives, so an unset field reads as UnmodifiedBase.
        /// </summary>
        UnmodifiedBase = 0,
        BaseScaledByLevel = 1,
        BaseDividedByLevel = 2,
        LevelDividedByBase = 3,
        SumOfModifierScaledByLevelAndBase = 4,
        BaseScaledByModifierAndLevel = 5,
        BaseDividedByModifierScaledWithLevel = 6,
        BaseScaledBySumOfModifierScaledWithLevelAndModifier = 7,
        BaseDividedBySumOfModifierScaledWithLevelAndModifier = 8,
        SumOfBaseAndModifierScaledWithSumOfModifierAndLevel = 9,
        BaseScaledByDivisionOfModifierAndSumOfModifierAndLevel = 10,
        BaseDividedByDivisionOfModifierAndSumOfModifierAndLevel = 11,
        BaseScaledByModifierInPowerOfLevel = 12,
        SumOfPreviousConstantsScaledWithLevel = 13,
        SumOfBaseScaledWithValueScaledByLevel = 14,
        SumOfPreviousValueScaledByModifierAndModifier = 15,
        PreviousValueScaledBySubtractionOfLevelDividedByModifierFromModifier = 16,
        ScaledSubtractionOfLevelDividedByModifierFromPreviousValue = 17,
        PreviousValueMultipliedByModifierScaledWithLevel = 18,
        PreviousValueScaledBySumOfLevelDividedByModifierAndModifier = 19,
        BaseScaledByFactorialOfModifierDividedByFactorialOfSubtractionOfIncrementedModifierAndLevel = 20,
    }
}
