/*
 * Validates signup input and returns null when it is acceptable, otherwise a message to display.
 * CheckPassword runs ordered checks on the lowercased password, reports severity through its out
 * parameter, and uses CheckSequence to catch runs such as "abcdef".
 */
using System;
using System.Text.RegularExpressions;
using DravaRix;

namespace Dortanix
{
    public static class SignupValidator
    {
        /// <summary>
        /// Local part and each domain label must start and end with a letter or digit, and the last
        /// label must be 2 to 9 letters.
        /// </summary>
        private static readonly Regex _CHECK_EMAIL =
            new Regex(@"^([0-9a-zA-Z]([-\.\w]*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$");

        public static string CheckEmail(string email)
        {
            return _CHECK_EMAIL.IsMatch(email) ?
                   null :
                   "Email malformed";
        }

        public static string CheckPassword(string password, string username, out ValidatorMessageType type)
        {
            type = ValidatorMessageType.NoInputSpecified;
            password = password.ToLower();
            var len = password.Length;
            // Empty input returns an empty string with NoInputSpecified, not null, so callers can
            // tell nothing typed from a valid password.
            if (len == 0)
                return "";

            type = ValidatorMessageType.Invalid;
            if (len < 6)
                return "Password must be at least 6 character long";

            // The length guard is needed because every string contains the empty string, so an
            // empty username would reject all passwords.
            if (username.Length > 0 && password.Contains(username.ToLower()))
                return password == username.ToLower() ?
                       "Username cannot be used as password" :
                       "Username cannot be used in password";

            if (password.Contains("prosper"))
                return "Password cannot contain the word 'prosper'";

            if (password.Contains("nimbus") && password.Contains("forge"))
                return "Password cannot contain our company name";

            var popIndex = CommonPasswords.MOST_COMMON.IndexOf(password);
            if (popIndex < 0)
                return CheckSequence(password, out type);
            // Positions 0 to 15 in MOST_COMMON are rejected as Invalid before the sequence check.
            // From 16 on, a password that is not a sequence passes with a Warning: position 50
            // gives "alarmlingly low".
            if (popIndex <= 5)
                return "Password strength: none";
            if (popIndex <= 15)
                return "Password strength: too low";

            var sequenceResult = CheckSequence(password, out type);
            if (sequenceResult != null)
                return sequenceResult;

            type = ValidatorMessageType.Warning;
            if (popIndex <= 100)
                return "Password strength: alarmlingly low";

            if (popIndex <= 1000)
                return "Password strength: severly low";

            return "Password strength: low";
        }

        private static string CheckSequence(string password, out ValidatorMessageType type)
        {
            type = ValidatorMessageType.Valid;
            // Callers only reach here with at least 6 characters, so password[1] exists. The step
            // between the first two characters must repeat to the end, which flags "aaaaaa",
            // "abcdef" and "654321".
            var len = password.Length - 1;
            var sub = password[1] - password[0];
            if (sub < -1 || sub > 1)
                return null;

            for (var i = 1; i < len; i++)
            {
                var subNext = password[i + 1] - password[i];
                if (subNext != sub)
                    return null;
            }

            type = ValidatorMessageType.Invalid;
            return "Password strength: too low";
        }
    }
}
