using System.Collections.Generic;

namespace Dortanix.Commons.Rules
{
    /// <summary>
    /// Parses rule config files into object models.
    /// It serves as a 'translator' to the game rules, helping to create an abstraction layer between the underlying config implementation and client code.
    /// </summary>
    public interface IRuleParser
    {
        /// <summary>
        /// Retrieves a single value from a config file.
        /// </summary>
        /// <typeparam name="T">The type of the value to be retrieved.</typeparam>
        /// <param name="key">Key that identifies the value.</param>
        T Get<T>(string key);

        /// <summary>
        /// Retrieves a single value from a config file based on the index of a multi-dimensional array.
        /// </summary>
        /// <param name="key">Key that identifies the array and the value</param>
        /// <param name="row">The index of the top-level element</param>
        /// <param name="index">The index of the retrieved element</param>
        T Get<T>(string key, int row, int index);

        /// <summary>
        /// Retrieves a list of integers for an enum array.
        /// </summary>
        /// <param name="key">Key that identifies the object having the enum array.</param>
        /// <param name="enumValuesArrayKey">The key that refers to the list of values for the enum type.</param>
        int[] GetEnumArray(string key, string enumValuesArrayKey);

        /// <summary>
        /// Retrieves a list of integers for a bitmask array.
        /// </summary>
        /// <param name="key">Key that identifies the object having the bitmask array.</param>
        /// <param name="bitmaskArrayKey">The key that refers to the list of flags for the bitmask.</param>
        int[] GetBitmaskArray(string key, string bitmaskArrayKey);

        /// <summary>
        /// Parses a single-dimension array loaded from its config file. 
        /// </summary>
        /// <typeparam name="TArray">An array type.</typeparam>
        /// <param name="key">Key that identifies the object having the array.</param>
        TArray GetArray<TArray>(string key);

        /// <summary>
        /// Parses a double-dimension array loaded from its config file. 
        /// </summary>
        /// <typeparam name="TArray">The array type.</typeparam>
        /// <param name="key">Key that identifies the object having the array.</param>
        TArray GetTable<TArray>(string key);

        /// <summary>
        /// Creates a dictionary, which maps key to more than one value, from a collection of objects loaded from its config file. 
        /// </summary>
        /// <typeparam name="TKey">The type of the dictionary key.</typeparam>
        /// <typeparam name="TValue">The type of the values in the list.</typeparam>
        /// <param name="key">Key that identifies the object having the collection of mappings.</param>
        Dictionary<TKey, List<TValue>> GetDictionaryMultipleValues<TKey, TValue>(string key);

        /// <summary>
        /// Creates a dictionary, which maps a key to a single value, from an object. 
        /// </summary>
        /// <typeparam name="TKey">The type of the dictionary key.</typeparam>
        /// <typeparam name="TValue">The type of the individual dictionary value.</typeparam>
        /// <param name="key">Key that identifies the object having the collection of mappings.</param>
        Dictionary<TKey, TValue> GetDictionarySingleValue<TKey, TValue>(string key);

        /// <summary>
        /// Retrieves a dynamic resource value from the config file.
        /// </summary>
        /// <param name="key">Key that identifies the dynamic resource.</param>
        DynamicResource GetDynamicResource(string key);
    }
}
