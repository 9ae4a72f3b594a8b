using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaRix
{
  /// <summary>
  /// Extension methods for double: rounding, clamping, ranges, easing curves and byte output.
  /// Helpers that cast to int only work for values within int range.
  /// </summary>
  public static class XDouble
  {
    /// <summary>
    /// Rounds to the nearest multiple of nearest, but only for some step values.
    /// </summary>
    public static double Round( this double i , int nearest )
    {
      // Positive steps that are not multiples of ten return the input unrounded, so nearest 5
      // leaves 12.3 as 12.3.
      if ( nearest % 10 != 0 && nearest > 0 )
        return i;
      // Halves round toward positive infinity. 1250 to the nearest 100 gives Floor(12.5 + 0.5) *
      // 100 = 1300, while -1250 gives -1200.
      return System.Math.Floor( i / nearest + 0.5 ) * nearest;
    }

    /// <summary>
    /// The value is narrowed to float before formatting, so digits beyond single precision are
    /// lost.
    /// </summary>
    public static string ToStringRoman( this double number ) => ( (float) number ).ToStringRoman();
    public static System.Collections.Generic.IEnumerable<double> To( this double thisValue , double limit )
    {
      double i = thisValue;
      // Counts up by 1 from the start value, keeping its fraction, and excludes limit: 1.5.To(4)
      // yields 1.5, 2.5, 3.5. A start at or above limit yields nothing. As an iterator, nothing
      // runs until the sequence is enumerated.
      while ( i < limit )
        yield return i++;
    }

    public static System.Collections.Generic.IEnumerable<double> Through( this double thisValue , double limit )
    {
      double i = thisValue;
      // Includes limit when a step lands on it: 1.0.Through(3) yields 1, 2, 3.
      while ( i <= limit )
        yield return i++;
    }

    public static System.Collections.Generic.IEnumerable<double> To( this double thisValue , double limit , double step )
    {
      // step must be positive for the loop to end while the start is below limit.
      for ( double i = thisValue; i < limit; i += step )
        yield return i;
    }

    public static System.Collections.Generic.IEnumerable<double> Through( this double thisValue , double limit , double step )
    {
      // step must be positive here too; limit is included only when a step lands exactly on it.
      for ( double i = thisValue; i <= limit; i += step )
        yield return i;
    }

    public static double NotZero( this double thisValue )
    {
      // Only exact zero, including negative zero, is replaced; tiny nonzero values pass through.
      if ( thisValue == 0 )
        return 1;
      return thisValue;
    }

    public static string ToStringSharp( this double thisValue , int length = 3 , int fixedPoint = -1 )
    {
      // With no fixedPoint, the number of whole digits sets the layout. For 12.345 the log base 10
      // is about 1.09, so 1 + 1 = 2 whole digits, capped at length.
      int beforePeriod = fixedPoint >= 0 ? length - fixedPoint : System.Math.Max( 0 , ( 1 + (int)System.Math.Floor( System.Math.Log( thisValue , 10 ) ) ).OrAtMost( length ) );
      // For length 3 and 2 whole digits this builds "#0.0", so 12.345 prints as "12.3". Length 5
      // with fixedPoint 2 builds "##0.00", so 3.14159 prints as "3.14".
      string format = "0.".PadLeft( beforePeriod + 1 , '#' ).PadRight( length + 1 , '0' );
      // Pads to length + 1 to leave room for the decimal separator, which follows the current
      // culture. A value with more whole digits than length still prints them all, so the result
      // comes out wider.
      return thisValue.ToString( format ).PadLeft( length + 1 );
    }

    #region //Rounding Functions
    /// <summary>
    /// Rounds the number to the closest whole.
    /// </summary>
    public static double Round( this double thisValue ) => System.Math.Floor( thisValue + 0.5 );
    /// <summary>
    /// Rounds the number to the closest whole.
    /// </summary>
    public static int RoundToInt( this double thisValue ) => (int)System.Math.Floor( thisValue + 0.5 );
    /// <summary>
    /// Truncates the decimals and returns the whole part.
    /// </summary>
    public static double Floor( this double thisValue ) => (int)(thisValue);
    /// <summary>
    /// Truncates the decimals and returns the whole part.
    /// </summary>
    public static int FloorToInt( this double thisValue ) => (int)(thisValue);
    /// <summary>
    /// Ceils the number to the closest whole towards infinity
    /// </summary>
    public static double Ceil( this double thisValue )
    {
      int i = (int)( thisValue );
      // The cast truncates toward zero, which is already the ceiling for negatives; only a
      // positive fraction steps up. 2.3 gives 3 and -2.3 gives -2.
      if ( i < thisValue )
        i++;
      return i;
    }
    /// <summary>
    /// Ceils the number to the closest whole towards infinity
    /// </summary>
    public static int CeilToInt( this double thisValue )
    {
      int i = (int)(thisValue);
      // Same rule as Ceil: truncation toward zero, then one step up only for a positive fraction.
      if ( i < thisValue )
        i++;
      return i;
    }
    #endregion

    #region //Math Functions
    /// <summary>
    /// Returns the square of this value.
    /// </summary>
    public static double Squared( this double thisValue ) => thisValue * thisValue;
    /// <summary>
    /// Returns the square root of this value.
    /// </summary>
    public static double Sqrt( this double thisValue ) => Math.Sqrt( thisValue );
    /// <summary>
    /// Returns the sign value of this number.
    /// It may be 1, -1 or 0.
    /// </summary>
    public static double SignOrZero( this double thisValue ) =>
        thisValue == 0 ? 0 : ( ~( (int)( -thisValue - 1 ) >> 31 ) | 1 );

    /// <summary>
    /// Returns the sign value of this number.
    /// It may be 1 or -1.
    /// </summary>
    public static double Sign( this double thisValue ) => ( ~( (int)( -thisValue - 1 ) >> 31 ) | 1 );
    /// <summary>
    /// Returns true if the value is negative.
    /// </summary>
    public static bool SignBit( this double thisValue ) => thisValue < 0;

    #endregion

    #region //Comparison Functions
    /// <summary>
    /// Clamps the value between 0 and 1.
    /// </summary>
    public static double Clamp( this double thisValue ) => ( ( ( (int)( thisValue * ( 1 - thisValue ) - 1 ) ) >> 31 ) +
                                                               1 ) *
                                                                   thisValue +
                                                             ( ( (int)( -thisValue ) >> 31 ) & 1 );

    /// <summary>
    /// Clamps the value between 0 and limit.
    /// </summary>
    public static double Clamp( this double thisValue , double limit )
    {
        // The upper bound is checked first, so with a negative limit 3.Clamp(-2) gives -2 while
        // -10.Clamp(-2) gives 0. NaN fails both tests and is returned unchanged.
        if ( thisValue > limit )
            return limit;
        if ( thisValue < 0 )
            return 0;
        return thisValue;
    }
    /// <summary>
    /// Clamps the value between min and max.
    /// </summary>
    public static double ClampBetween( this double thisValue , double min , double max ) => thisValue < min ? min : thisValue > max ? max : thisValue;

    /// <summary>
    /// Returns the nearest lowerBound or upperBound if the value is inside of range.
    /// Result can only be outside of range or on its bounds.
    /// </summary>
    public static double ClampOutside( this double thisValue , double lowerBound , double upperBound ) =>
        ( thisValue < lowerBound || thisValue > upperBound )
            ? thisValue
            : ( (thisValue - lowerBound) < (upperBound - thisValue) ? lowerBound : upperBound );

    /// <summary>
    /// Returns the normal of the value between the given min and max.
    /// Always returns a value between 0 and 1.
    /// </summary>
    public static double NormalBetween( this double thisValue , double min , double max ) =>
        ( ( thisValue - min ) / ( max - min ) ).Clamp();

    /// <summary>
    /// Repeats the value between 0 and 1.
    /// Used to repeat a fractional number.
    /// 
    /// If the number is negative, it repeats upwards.
    /// </summary>
    public static double Repeat( this double thisValue ) => ( thisValue % 1 ) + ( ( thisValue < 0 ) ? 1 : 0 );
    /// <summary>
    /// Repeats the value between 0 and the limit.
    /// 
    /// If the number is negative, it repeats upwards.
    /// </summary>
    public static double Repeat( this double thisValue , double limit ) => ( thisValue % limit ) + ( ( thisValue < 0 ) ? limit : 0 );

    /// <summary>
    /// Repeats the value between min and max.
    /// If min is less than max, then it repeats the value between them rightward,
    /// otherwise repeats leftward. 
    /// </summary>
    public static double RepeatBetween( this double thisValue , double min , double max ) =>
        ( min < max ) ?
        ( Repeat( thisValue - min , max - min ) + min ) :
        ( min - Repeat( thisValue - max , min - max ) );

    /// <summary>
    /// Returns the absolute value of this number.
    /// </summary>
    public static double Abs( this double thisValue ) => ( thisValue * ( ~( (int)( -thisValue - 1 ) >> 31 ) | 1 ) );

    /// <summary>
    /// Makes the value at least 'value'
    /// </summary>
    [Obsolete( "Please use OrAtLeast() instead" )]
    public static double Max( this double thisValue , double value ) => thisValue > value ? thisValue : value;

    /// <summary>
    /// Makes the value at most 'value'
    /// </summary>
    [Obsolete( "Please use OrAtMost() instead" )]
    public static double Min( this double thisValue , double value ) => thisValue < value ? thisValue : value;

    /// <summary>
    /// If the number is less than 1, it returns 1; otherwise, it returns the same number. (Lowerbound = 1)
    /// </summary>
    public static double OrAtLeast1( this double thisValue ) => ( ( -(int)thisValue ) >> 31 & 1 ) * ( thisValue - 1 ) + 1;
    /// <summary>
    /// If number is negative, it returns 0; otherwise, it returns the same number. (Lowerbound = 0)
    /// </summary>
    public static double OrAtLeast0( this double thisValue ) => thisValue * ( ( ( (int)( thisValue - 1 ) ) >> 31 ) + 1 );
    /// <summary>
    /// If number is greater than 0, it returns 0; otherwise, it returns the same number. (Upperbound = 0)
    /// </summary>
    public static double OrAtMost0( this double thisValue ) => thisValue * ( ( (int)( thisValue - 1 ) ) >> 31 & 1 );
    /// <summary>
    /// If number is greater than 1, it returns 1; otherwise, it returns the same number. (Upperbound = 1)
    /// </summary>
    public static double OrAtMost1( this double thisValue ) => ( thisValue - 1 ) * ( ( (int)( thisValue - 2 ) ) >> 31 & 1 ) + 1;

    /// <summary>
    /// Returns the lowerBound if the value is less than lowerBound, else the value itself.
    /// </summary>
    public static double OrAtLeast( this double thisValue , double lowerBound ) => thisValue > lowerBound ? thisValue : lowerBound;
    /// <summary>
    /// Returns the upperBound if the value is greater than upperBound, else the value itself.
    /// </summary>
    public static double OrAtMost( this double thisValue , double upperBound ) => thisValue < upperBound ? thisValue : upperBound;


    #endregion

    #region //Distance Functions
    /// <summary>
    /// Returns a normalized distance between 0 and 1.
    /// </summary>
    public static double GetNormalizedDistance( this double thisValue , double center ) =>
        thisValue > center ? ( thisValue - center ) / ( 1 - center ) : ( center - thisValue ) / center;

    /// <summary>
    /// Returns a normalized distance between 0 and 1.
    /// Uses different normalization for values above a given center.
    /// </summary>
    public static double GetNormalizedDistance( this double thisValue , double center , double negativeUnitSize ,
                                                double positiveUnitSize ) =>
        thisValue > center ? ( thisValue - center ) / positiveUnitSize : ( center - thisValue ) / negativeUnitSize;

    /// <summary>
    /// Returns the distance between two values.
    /// </summary>
    public static double GetDistance( this double thisValue , double value ) =>
        thisValue > value ? thisValue - value : value - thisValue;

    /// <summary>
    /// Returns the distance between two values (of a circle).
    /// </summary>
    public static double GetCircularDistance( this double thisValue , double value , double circleSize ) =>
        thisValue > value ? ( thisValue - value ).OrAtMost( value + circleSize - thisValue )
                           : ( value - thisValue ).OrAtMost( thisValue + circleSize - value );

    /// <summary>
    /// Checks if the value is between greaterThan and lessThan (both exclusive) comparison.
    /// </summary>
    public static bool IsBetween( this double thisValue , double greaterThan , double lessThan ) => greaterThan < thisValue && thisValue < lessThan;

    /// <summary>
    /// Checks if the value is between greaterThanOrEqual and lessThanOrEqual (Both inclusive) comparison.
    /// </summary>
    public static bool IsBetweenOrEqual( this double thisValue , double greaterThanOrEqual , double lessThanOrEqual ) =>
        greaterThanOrEqual <= thisValue && thisValue <= lessThanOrEqual;
    /// <summary>
    /// Returns true if the value of this double aproximates the other value within a given threshold.
    /// </summary>
    public static bool Aproximates( this double thisValue , double value , double threshold ) =>
      GetDistance( thisValue , value ) <= threshold;

    /// <summary>
    /// Returns true if the value of this double aproximates the other value within a given threshold.
    /// </summary>
    public static bool AproximatesCircularly( this double thisValue , double value , double threshold , double circleSize ) => GetCircularDistance( thisValue , value , circleSize ) <= threshold;
    #endregion

    #region //Interpolation Functions
    /// <summary>
    /// Moves this value towards the target value by maxDistanceDelta.
    /// </summary>
    public static double MoveTowards( this double thisValue , double value , double maxDistanceDelta )
    {
        // Steps by at most maxDistanceDelta and snaps onto the target once within reach, so it
        // never overshoots. Moving 5 toward 0 by 2 gives 3; moving 1 toward 0 by 2 gives 0.
        if ( thisValue - maxDistanceDelta > value )
            return thisValue - maxDistanceDelta;
        if ( thisValue + maxDistanceDelta < value )
            return thisValue + maxDistanceDelta;
        return value;
    }
    /// <summary>
    /// Lerps the value towards target.
    /// </summary>
    public static double Lerp( this double thisValue , double value , double amount ) => thisValue + ( value - thisValue ) * amount;

    /// <summary>
    /// Divides the value by 2.
    /// </summary>
    public static double Half( this double thisValue ) => thisValue * 0.5d;
    /// <summary>
    /// Multiplely the value by 2.
    /// </summary>
    public static double Double( this double thisValue ) => thisValue * 2d;
    /// <summary>
    /// Clamps the value between -1 and 1.
    /// The rate of clamping is defined as the inverse of value + 1.
    /// 
    /// Usefull for releaces and rates.
    /// </summary>
    public static double InjectiveClamp( this double thisValue )
        => thisValue > 0
               ? ( 1 - ( 1 / ( thisValue + 1 ) ) )
               : -( 1 - ( 1 / ( -thisValue + 1 ) ) );

    /// <summary>
    /// Clamps the value between -1 and 1.
    /// With a given valueAtOne (clamping rate).
    /// 
    /// For example:
    /// (1).InjectiveClamp(0.5) = 0.5;
    /// (1).InjectiveClamp(0.8) = 0.8;
    /// </summary>
    public static double InjectiveClamp( this double thisValue , double valueAtOne )
    {
      // At 1 the scale divides by zero, and above 1 it turns negative and flips the curve.
      if ( valueAtOne >= 1 ) throw new ArgumentOutOfRangeException( "valueAtOne must be less than 1, got " + valueAtOne );
      // At 0 the scale is 0 and every input collapses to 0; below 0 the sign flips.
      if ( valueAtOne <= 0 ) throw new ArgumentOutOfRangeException( "valueAtOne must be greater than 0, got " + valueAtOne );

      // Scaling by valueAtOne/(1 - valueAtOne) makes an input of 1 land exactly on valueAtOne. For
      // 0.8 the scale is 4, and 1 - 1/5 = 0.8.
      return ( thisValue * ( 1 / ( 1 - valueAtOne ) - 1 ) ).InjectiveClamp();
    }

    /// <summary>
    /// Clamps the value between min and max with a clamping rate.
    /// The rate is set to constant of 1.
    /// </summary>
    public static double InjectiveClampBetween( this double thisValue , double min , double max )
    {
      // Equal bounds would make magnitude zero and divide by it.
      if ( min == max ) throw new ArgumentOutOfRangeException( "min and max must not be equal, but they're both " + min );

      // Half the range width and its midpoint. Min 10 and max 20 give magnitude 5 and origin 15,
      // so 20 maps to 15 + 0.5 * 5 = 17.5, and results stay strictly inside the range. Since
      // InjectiveClamp is odd, swapping min and max gives the same result.
      double magnitude = (max - min) / 2;
      double origin = min + magnitude;
      return ( ( (thisValue - origin) / magnitude ).InjectiveClamp() ) * magnitude + origin;
    }

    /// <summary>
    /// Clamps the value between min and max with a given clamping rate at max.
    /// </summary>
    public static double InjectiveClampBetween( this double thisValue , double min , double max , double valueAtMax )
    {
      // Equal bounds would make magnitude zero and divide by it.
      if ( min == max ) throw new ArgumentOutOfRangeException( "min and max must not be equal, but they're both " + min );

      double magnitude = (max - min) / 2;
      double origin = min + magnitude;
      // The max bound lands on origin + valueAtMax * magnitude. Min 10, max 20 and valueAtMax 0.8
      // send 20 to 19.
      return ( ( ( thisValue - origin ) / magnitude ).InjectiveClamp( valueAtMax ) ) * magnitude + origin;
    }


    /// <summary>
    /// Intensifies a normalized value.
    /// </summary>
    public static double Intensify( this double number , double amount )
    {
        // The negated range test also rejects NaN, which fails every comparison.
        if ( !( number >= 0 && number <= 1 ) )
            throw new ArgumentOutOfRangeException( "Number must be normalized between 0 and 1" );
        // Zero, negative and NaN amounts are rejected; zero would make 1/amount infinite.
        if ( !( amount > 0 ) )
            throw new ArgumentOutOfRangeException( "Amount must be greater than 0" );

        amount = 1 / amount;
        // With a = 1/amount the curve maps 0 to 0 and 1 to 1. Amount 1 sends 0.5 to 2/1.5 - 1 ≈
        // 0.333, and amount 2 sends it to 0.25, so a larger amount bends the curve further down.
        return ( ( amount * amount ) + amount ) / ( 1 + amount - number ) - amount;
    }

    /// <summary>
    /// Intensifies a bounded value between 0 and limit.
    /// </summary>
    public static double Intensify( this double number , double amount , double limit )
    {
        // A negative limit leaves no valid number, so every call throws. The negated test also
        // rejects NaN.
        if ( !( number >= 0 && number <= limit ) )
            throw new ArgumentOutOfRangeException( "Number must be normalized between 0 and " +
                                  limit + "(limit)" );
        if ( !( amount > 0 ) )
            throw new ArgumentOutOfRangeException( "Amount must be greater than 0" );

        amount = limit / amount;
        // At number = limit the result is (a² + a)/a - a = 1. With limit 1 this matches the
        // single-argument overload.
        return ( ( amount * amount ) + amount ) / ( limit + amount - number ) - amount;
    }

    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + x
    /// </summary>
    public static double ClimbAndFall( this double number , double amount ) => number - number.Intensify( amount );


    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + x
    /// </summary>
    public static double ClimbAndFall( this double number , double amount , double limit ) =>
        ( number / limit ) - number.Intensify( amount , limit );



    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = (1 - x) * x + (1 - x)
    /// </summary>
    public static double GlideAndStall( this double number , double amount ) => 1 + number.Intensify( amount ) - number;

    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = (1 - x) * x + (1 - x)
    /// </summary>
    public static double GlideAndStall( this double number , double amount , double limit ) =>
        1 + number.Intensify( amount , limit ) - ( number / limit );

    /// <summary>
    /// Returns a parabolic curve which gradually glides down
    /// from 0 to 1, with its peak at 0.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x)
    /// </summary>
    public static double GlideAndFall( this double number , double amount ) => 1 - number.Intensify( amount );



    /// <summary>
    /// Returns a parabolic curve which gradually glides down
    /// from 0 to 1, with its peak at 0.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x)
    /// </summary>
    public static double GlideAndFall( this double number , double amount , double limit ) =>
        1 - number.Intensify( amount , limit );

    /// <summary>
    /// Returns a parabolic curve which gradually flies up
    /// from 0 to 1, with its peak at 1.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x)
    /// </summary>
    public static double JumpAndFly( this double number , double amount ) => 1 - ( 1 - number ).Intensify( amount );



    /// <summary>
    /// Returns a parabolic curve which gradually flies up
    /// from 0 to 1, with its peak at 1.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x)
    /// </summary>
    public static double JumpAndFly( this double number , double amount , double limit ) =>
        1 - ( limit - number ).Intensify( amount , limit );

    /// <summary>
    /// Returns a parabolic curve which gradually sinks down
    /// from 0 to 1, with its peak at 1.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + x
    /// </summary>
    public static double Sink( this double number , double amount ) => (1 - number).Intensify( amount );



    /// <summary>
    /// Returns a parabolic curve which gradually sinks down
    /// from 0 to 1, with its peak at 1.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + x
    /// </summary>
    public static double Sink( this double number , double amount , double limit ) =>
        ( limit - number ).Intensify( amount , limit );
    /// <summary>
    /// Returns a curve with two peaks between 0 and 1,
    /// the low one at 0.5 and the high ones at 0 and 1.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) * 4 - x * 2 + 1
    /// </summary>
    public static double JumpAndGlide( this double number , double amount ) =>
        2 - ( number + ( 1 - number ).Intensify( amount ) ) * 2;
    /// <summary>
    /// Returns a curve with two peaks between 0 and 1,
    /// the low one at 0.5 and the high ones at 0 and 1.
    /// 
    /// Rate (amount = 1) : y = -(x * (1 - x) - x)
    /// </summary>
    public static double JumpAndGlide( this double number , double amount , double limit ) =>
        2 - ( ( number / limit ) + ( limit - number ).Intensify( amount , limit ) ) * 2;

    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + (1 - x) - x
    /// => x + x*(1-x) + -x+(1-x) 
    /// </summary>
    public static double FallAndClimb( this double number , double amount ) => number + ( 1 - number ).Intensify( amount );



    /// <summary>
    /// Returns the value until 0.5, then falls back to it's inverse (1-value).
    /// Both at same intensity (rate), given via amount.
    /// 
    /// Rate (amount = 1) : y = x * (1 - x) + (1 - x) - x
    /// => x + x*(1-x) + -x+(1-x) 
    /// </summary>
    public static double FallAndClimb( this double number , double amount , double limit ) =>
        ( number / limit ) + ( limit - number ).Intensify( amount , limit );

    #endregion

    #region IO
    public static void Write( this double thisValue , byte[] bytes , ref int i ) {
        // BlockCopy takes arrays of primitives only, so the value is wrapped in a one-element
        // array. The 8 bytes come out in the platform's byte order.
        double[] floats = new double[] { thisValue };
        // bytes must hold at least i + 8 entries or BlockCopy throws.
        Buffer.BlockCopy( floats , 0 , bytes , i , 8 );
        // Advances the index so consecutive writes pack back to back.
        i += 8;
        }
    public static void Write( this double thisValue , byte[] bytes ) {
        double[] floats = new double[] { thisValue };
        // Always writes at offset 0 and reports no position; bytes needs at least 8 entries.
        Buffer.BlockCopy( floats , 0 , bytes , 0 , 8 );
        }

        #endregion
        }
  }
