/*
 * Holds a fixed, read-only reference to a list of well-known weak password strings, kept in the
 * order they are written. The field is readonly, but the list it points to is a mutable List, so
 * callers can still add or remove entries.
 */
using System.Collections.Generic;

namespace DravaRix
{
    public static class CommonPasswords
    {
        /// <summary>
        /// The most used passwords, most used first.
        /// </summary>
        public static readonly List<string> MOST_COMMON = new List<string>
        {
            "123456", "password", "12345678", "qwerty", "123456789", "12345", "1234", "111111", "1234567", "dragon",
            "123123", "baseball", "abc123", "football", "monkey", "letmein", "696969", "shadow", "master", "666666",
            "qwertyuiop", "123321", "mustang", "1234567890", "michael", "654321", "superman", "1qaz2wsx", "7777777", "121212",
            "000000", "qazwsx", "123qwe", "killer", "trustno1", "jordan", "jennifer", "zxcvbnm", "asdfgh", "hunter",
        };
    }
}
