/*
 * Implements an ICustomFormatter that string.Format consults when this class is passed as the
 * provider, adding two small syntaxes on top of ordinary format strings. A format like ">1?N2"
 * compares a numeric argument with a single signed digit. It outputs the argument formatted by the
 * rest of the string, or "" when the comparison fails. A format containing '/' picks a singular or
 * a plural text, optionally after a number format placed before '|'. Other formats go straight to
 * standard formatting, and SubFormat fills the chosen singular or plural text with the argument.
 */
using System;

namespace DravaRix
{
    /// <summary>
    /// A formatter to allow conditional based on the first character.
    /// </summary>
    public class ConditionalFormatter : IFormatProvider, ICustomFormatter {
        /// <summary>
        /// The instance.
        /// </summary>
        public static readonly ConditionalFormatter Instance = new ConditionalFormatter();

        /// <summary>
		/// Gets the format.
		/// </summary>
		/// <returns>The format.</returns>
		/// <param name="formatType">Format type.</param>
		public object GetFormat(Type formatType)
        {
            // string.Format routes every placeholder through Format below only because this
            // returns the formatter itself for ICustomFormatter; any other requested type gets
            // null.
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

		/// <summary>
		/// Format the specified format, arg and formatProvider.
		/// </summary>
		/// <param name="format">Format.</param>
		/// <param name="arg">Argument.</param>
		/// <param name="formatProvider">Format provider.</param>
		public string Format(string format, object arg, IFormatProvider formatProvider) {
            // Equals is reference comparison here, so the special syntax applies only when this
            // very instance is the provider. Other callers, and placeholders with no format, get
            // plain ToString, with a null argument becoming "".
            if (!Equals (formatProvider) || format == null)
                return (arg?.ToString() ?? "");
            // The format must be an operator, then a digit or a minus and a digit, then '?', so
            // thresholds range from -9 to 9. A non-IConvertible argument, or any other shape of
            // format, skips to the plain or plural handling below.
            if (arg is IConvertible && format.Length >=3 && (format [0] == '>' || format [0] == '<' || format [0] == '=' || format [0] == '!') &&
                    ((format [2] == '?' && char.IsDigit (format [1])) || (format.Length >= 4 && format [1] == '-' && format [3] == '?'
                    && char.IsDigit(format [2])))) {
                char vType = format [0];
                double vArg = 0;
                // Each case unboxes to its exact type before widening to double; types not listed,
                // such as Boolean or String, compare as 0.
                switch (((IConvertible)arg).GetTypeCode ()) {
                case TypeCode.Int32:
                    vArg = (int)arg;
                    break;
                case TypeCode.Single:
                    vArg = (float)arg;
                    break;
                case TypeCode.Double:
                    vArg = (double)arg;
                    break;
                case TypeCode.Byte:
                    vArg = (byte)arg;
                    break;
                case TypeCode.SByte:
                    vArg = (sbyte)arg;
                    break;
                case TypeCode.Int64:
                    vArg = (long)arg;
                    break;
                case TypeCode.Int16:
                    vArg = (short)arg;
                    break;
                case TypeCode.UInt32:
                    vArg = (uint)arg;
                    break;
                case TypeCode.UInt16:
                    vArg = (ushort)arg;
                    break;
                case TypeCode.UInt64:
                    vArg = (ulong)arg;
                    break;
                case TypeCode.Decimal:
                    vArg = (double)(decimal)arg;
                    break;
                default:
                    vArg = 0;
                    break;
                }
                // For "<-2?" this gives -('2' - '0') = -2, and for ">5?" it gives 5.
                int vArgr = format [1] == '-' ? -(format [2] - '0') : format [1] - '0';
                // The text after '?' is the output format. With ">1?N2", an argument of 3 yields 3
                // formatted as "{0:N2}", and an argument of 0 yields "".
                string vOut = format.Substring (format [1] == '-' ? 4 : 3);
                vOut = (vOut.Length > 0) ?  string.Format ("{0:" + vOut + "}", arg) :(arg?.ToString() ?? "");
                switch (vType) {
                case '>':
                    return vArg > vArgr ? vOut : "";
                case '<':
                    return vArg < vArgr ? vOut : "";
                case '=':
                    return vArg == vArgr ? vOut : "";
                case '!':
                    return vArg != vArgr ? vOut : "";
                }
            }
            // Without '/', a non-empty format is applied as an ordinary format specifier, and an
            // empty one falls back to ToString.
            if (!format.Contains ("/")) {
                return (!string.IsNullOrEmpty (format)) ? string.Format ("{0:" + format + "}", arg) : (arg?.ToString() ?? "");
            } else {
                // Index 0 selects the first part and is kept for true, or for a value of 1 or -1
                // (only 1 for unsigned types); false and every other number select index 1.
                string[] vParts = format.Split ('/');
                int vIndex = 0;
                if (arg is IConvertible) {
                    switch (((IConvertible)arg).GetTypeCode ()) {
                    case TypeCode.Boolean:
                        if (!(bool)arg)
                            vIndex = 1;
                        break;
                    case TypeCode.Int32:
                        if ((int)arg != 1 && (int)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.Single:
                        if ((float)arg != 1 && (float)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.Byte:
                        if ((byte)arg != 1)
                            vIndex = 1;
                        break;
                    case TypeCode.Double:
                        if ((double)arg != 1 && (double)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.SByte:
                        if ((sbyte)arg != 1 && (sbyte)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.Int64:
                        if ((long)arg != 1 && (long)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.Int16:
                        if ((short)arg != 1 && (short)arg != -1)
                            vIndex = 1;
                        break;
                    case TypeCode.UInt32:
                        if ((uint)arg != 1)
                            vIndex = 1;
                        break;
                    case TypeCode.UInt16:
                        if ((ushort)arg != 1)
                            vIndex = 1;
                        break;
                    case TypeCode.UInt64:
                        if ((ulong)arg != 1)
                            vIndex = 1;
                        break;
                    case TypeCode.Decimal:
                        if ((decimal)arg != decimal.One && (decimal)arg != decimal.MinusOne)
                            vIndex = 1;
                        break;
                    default:
                        // Other IConvertible types, such as String or DateTime, mark -1 so that no
                        // part is chosen. An argument that is not IConvertible stays at 0 and gets
                        // the first part.
                        vIndex = -1;
                        break;
                    }
                }

                // Text before the last '|' in the first part is a number format for the argument,
                // and text after it is the singular wording. For "0| apple/ apples" with 2, this
                // yields "2" followed by " apples", giving "2 apples".
                var vLastPart = vParts [0].LastIndexOf ('|');
                if (vLastPart >= 0) {
                    if (vIndex < 0)
                        return string.Format ("{0:" + vParts [0].Substring (0, vLastPart) + "}", arg);
                    format = (vIndex == 0) ? vParts [0].Substring (vLastPart + 1) : vParts [1];
                    format = SubFormat (format, arg);
                    return string.Format ("{0:" + vParts [0].Substring (0, vLastPart) + "}{1}", arg, format);
                } else {
                    // Without '|', only the chosen part is returned, so "one/many" gives "one" for
                    // 1 and "many" for 5.
                    if (vIndex < 0)
                        return (arg?.ToString() ?? "");
                    else
                        return SubFormat (vParts [vIndex], arg);
                }
            }
        }

		/// <summary>
		/// Subs the format.
		/// </summary>
		/// <returns>The format.</returns>
		/// <param name="format">Format.</param>
		/// <param name="arg">Argument.</param>
		string SubFormat(string format, object arg) {
            // Only the first '{' is turned into a placeholder for argument 0: "{}" becomes "{0}",
            // and both "{:N1}" and "{N1}" become "{0:N1}". Text with no '{', or with '{' as its
            // last character, is returned unchanged.
            int subIndex = format.IndexOf ('{');
            if (subIndex >= 0 && subIndex < format.Length - 1) {
                if (format [subIndex + 1] != '0') {
                    if (format [subIndex + 1] != '}' && format [subIndex + 1] != ':')
                        format = format.Insert (subIndex + 1, "0:");
                    else
                        format = format.Insert (subIndex + 1, "0");
                }
                // The filled text is formatted without a provider, so this formatter's syntax is
                // not applied again inside it.
                format = string.Format (format, arg);
            }
            return format;
        }
    }
}
