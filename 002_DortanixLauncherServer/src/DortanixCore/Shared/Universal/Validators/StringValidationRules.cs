/*
 * Validates user-entered names, titles, messages and tags, returning a success flag with a
 * message. Every public check passes a min, a max and one of three compiled regexes to
 * CheckValidation. Display names are checked for reserved prefixes first. CheckValidation tests in
 * a fixed order (null, length, edge whitespace, double spaces, regex) and returns the message of
 * the first rule that fails.
 */
using System;
using System.Text.RegularExpressions;

namespace Dortanix.Shared.Universal.Validators
{
    public static class StringValidationRules
    {
        public const int MIN_DISPLAY_NAME_LENGTH = 3;
        public const int MAX_DISPLAY_NAME_LENGTH = 32;
        public const int MIN_NAME_LENGTH = 3;
        public const int MAX_NAME_LENGTH = 24;
        public const int MIN_TITLE_LENGTH = 1;
        public const int MAX_TITLE_LENGTH = 24;
        public const int MIN_DESCRIPTION_LENGTH = 0;
        public const int MAX_DESCRIPTION_LENGTH = 255;
        public const int MIN_MESSAGE_LENGTH = 1;
        public const int MAX_MESSAGE_LENGTH = 255;
        public const int MIN_ALLIANCE_TAG_LENGTH = 2;
        public const int MAX_ALLIANCE_TAG_LENGTH = 3;
        
        /// <summary>
        /// A display name fails when it starts with any of these entries, ignoring case. So
        /// "Administrator" or "SYSTEM1" are rejected as well.
        /// </summary>
        public static string[] InvalidDisplayNames =
        {
            "admin",
            "alliance",
            "system"
        };

        /// <summary>
        /// Names allow word characters (letters, digits, underscore), dot, space and hyphen.
        /// </summary>
        private static readonly Regex _nameRegex = new Regex(@"^[\w. -]*$", RegexOptions.Compiled);
        /// <summary>
        /// [\w\W] matches any character, so this pattern accepts every string. Message-type fields
        /// are limited only by length, edge whitespace and double spaces.
        /// </summary>
        private static readonly Regex _messageRegex = new Regex(@"^[\w\W]*$", RegexOptions.Compiled);
        /// <summary>
        /// One to three word characters with no spaces. Combined with the 2–3 length bound, a valid
        /// tag has two or three such characters.
        /// </summary>
        private static readonly Regex _tagRegex = new Regex(@"^[\w]{1,3}$", RegexOptions.Compiled);

        public static (bool Success, string Message) DisplayNameIsValid(string displayName)
        {
            // The reserved-prefix loop runs before any length check. A null name skips it and then
            // fails with the null message in CheckValidation.
            foreach (string invalidDisplayName in InvalidDisplayNames)
            {
                if (displayName != null && displayName.StartsWith(invalidDisplayName, StringComparison.OrdinalIgnoreCase))
                    return (false, "Name invalid");
            }
            
            return CheckValidation(displayName, MIN_DISPLAY_NAME_LENGTH, MAX_DISPLAY_NAME_LENGTH, _nameRegex);
        }
        
        public static (bool Success, string Message) IsValidFleetName(string fleetName) =>
            CheckValidation(fleetName, MIN_NAME_LENGTH, MAX_NAME_LENGTH, _nameRegex);
        public static (bool Success, string Message) IsValidStationName(string stationName) =>
            CheckValidation(stationName, MIN_NAME_LENGTH, MAX_NAME_LENGTH, _nameRegex);
        public static (bool Success, string Message) IsValidAllianceName(string allianceName) =>
            CheckValidation(allianceName, MIN_NAME_LENGTH, MAX_NAME_LENGTH, _nameRegex);
        public static (bool Success, string Message) IsValidCoalitionName(string coalitionName) =>
            CheckValidation(coalitionName, MIN_NAME_LENGTH, MAX_NAME_LENGTH, _nameRegex);
        public static (bool Success, string Message) IsValidAllianceRoleName(string allianceRoleName) =>
            CheckValidation(allianceRoleName, MIN_NAME_LENGTH, MAX_NAME_LENGTH, _nameRegex);
        /// <summary>
        /// Descriptions have a minimum length of zero, so an empty string passes; null still fails.
        /// </summary>
        public static (bool Success, string Message) IsValidAllianceDescription(string allianceDescription) =>
            CheckValidation(allianceDescription, MIN_DESCRIPTION_LENGTH, MAX_DESCRIPTION_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceMemoTitle(string allianceMemoTitle) =>
            CheckValidation(allianceMemoTitle, MIN_TITLE_LENGTH, MAX_TITLE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceMemoMessage(string allianceMemoMessage) =>
            CheckValidation(allianceMemoMessage, MIN_MESSAGE_LENGTH, MAX_MESSAGE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceApplicationTitle(string allianceApplicationTitle) =>
            CheckValidation(allianceApplicationTitle, MIN_TITLE_LENGTH, MAX_TITLE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceApplicationMessage(string allianceApplicationMessage) =>
            CheckValidation(allianceApplicationMessage, MIN_MESSAGE_LENGTH, MAX_MESSAGE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceOperationTitle(string allianceOperationTitle) =>
            CheckValidation(allianceOperationTitle, MIN_TITLE_LENGTH, MAX_TITLE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceOperationDescription(string allianceOperationDescription) =>
            CheckValidation(allianceOperationDescription, MIN_DESCRIPTION_LENGTH, MAX_DESCRIPTION_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidMapPinTitle(string mapPintitle) =>
            CheckValidation(mapPintitle, MIN_TITLE_LENGTH, MAX_TITLE_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidMapPinDescription(string mapPinDescription) =>
            CheckValidation(mapPinDescription, MIN_DESCRIPTION_LENGTH, MAX_DESCRIPTION_LENGTH, _messageRegex);
        public static (bool Success, string Message) IsValidAllianceTag(string allianceTag) => 
            CheckValidation(allianceTag, MIN_ALLIANCE_TAG_LENGTH, MAX_ALLIANCE_TAG_LENGTH, _tagRegex);
        
        
        
        #region Internals

        /// <summary>
        /// Example: the fleet name " Alpha" (length 6) passes the 3–24 bound but fails on its
        /// leading space. "Al" fails the length rule with "Text needs to be 3-24 characters".
        /// </summary>
        private static (bool Success, string Message) CheckValidation(string text, int min, int max, Regex regex)
        {
            if (text == null) 
                return (false, "Input cannot be null");
            // Bounds are inclusive: with 3–24, lengths 3 and 24 pass, while 2 and 25 fail.
            if (text.Length < min || text.Length > max) 
                return (false, $"Text needs to be {min}-{max} characters");
            // The IsNullOrEmpty guard matters only when min is zero. Then an empty string reaches
            // this point, and text[0] would otherwise throw.
            if (!string.IsNullOrEmpty(text) && (char.IsWhiteSpace(text[0]) || char.IsWhiteSpace(text[text.Length - 1])))
                return (false, "Text has untrimmed edges");
            // Only two consecutive space characters are caught here; a space next to a tab or
            // other whitespace passes this step.
            if (text.Contains("  "))
                return (false, "Text can only contain single space");
            if (!regex.IsMatch(text))
            {
                // The failure message is chosen by comparing the regex instance by reference with
                // the three static fields.
                if (regex == _nameRegex)
                    return (false, "Only special characters allowed: ._-");
                if (regex == _tagRegex)
                    return (false, "No special characters or digits allowed");
                if (regex == _messageRegex)
                    return (false, "Unknown special characters used");
            }
            return (true, "");
        }
        #endregion
    }
}
