/*
 * Stores a player's preferences as a string-to-string map, serialized under the given Mongo and
 * MessagePack keys. Typed setters turn numbers into text, and typed getters parse it back,
 * returning defaults for missing or unreadable entries. Objects are kept as JSON strings. The
 * constants are the known key names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Dortanix.Commons.Entities;
using Newtonsoft.Json;
using Dortanix.Shared;
using MongoDB.Bson.Serialization.Attributes;
using MessagePack;


namespace Dortanix.Commons.ClientObjects.Players
{
    [MessagePackObject]
    public class PlayerPreferences : AEntity<int>
	{
		public const string						TestKey						= "TestKey";
		public const string						AppPreferences = "AppPreferences";
		public const string						ModeConfig = "ModeConfig";
		public const string						ShowChatOnStartup			= "showChatOnStartup";
		public const string						CachesLastView				= "cachesLastView";
		public const string						EmpireNavigatorShortcuts	= "EmpireNavigatorShortcuts";
		public const string						EmpireNavigatorGroup0		= "EmpireNavigatorGroup0";
		public const string                     MapPinNavigatorGroup0       = "MapPinNavigatorGroup0";
        public const string                     CardsLastView               = "castLastView";
		public const string CommoditiesLastView = "commoditiesLastView";

		[ Key( 2 ) ]
		public short								PlayerId { get; set; }

        /// <summary>
        /// Stored in Mongo as a document whose field names are the keys. It must be set before any
        /// getter or setter is called.
        /// </summary>
        [ BsonElement( "vals" ) ]
        [ BsonDictionaryOptions( MongoDB.Bson.Serialization.Options.DictionaryRepresentation.Document ) ]
		[ Key( 3 ) ]
		public Dictionary< string, string >		Values { get; set; }

        #region Serialized

        /// <summary>
        /// Adds the key or replaces its value.
        /// </summary>
        public void							SetString( string key, string value )
		{
			this.Values[ key ] = value;
		}

        public void							SetFloat( string key, float value )
		{
            // Formatted with the current culture, so 1.5 may be stored as "1,5".
            this.SetString(key, value.ToString(CultureInfo.CurrentCulture));
		}

        public void							SetInt( string key, int value )
		{
			this.SetString( key, value.ToString( ) );
		}

        public void							SetLong( string key, long value )
		{
			this.SetString( key, value.ToString( ) );
		}

		public string							GetString( string key )
		{
			string value;
			if( this.Values.TryGetValue( key, out value ) )
				return value;
            // A missing key yields an empty string, not null.
            return string.Empty;
		}

		public float							GetFloat( string key )
		{
			string value = this.GetString( key );
			float result;
			// The parse result is ignored, so a missing or unparsable value gives 0. The parse
			// also uses the current culture.
			float.TryParse( value, out result );
			return result;
		}

		public int								GetInt( string key )
		{
			string value = this.GetString( key );
			int result;
			// A missing key or text that is not an integer gives 0.
			int.TryParse( value, out result );
			return result;
		}

		public long								GetLong( string key )
		{
			string value = this.GetString( key );
			long result;
			long.TryParse( value, out result );
			return result;
		}

		public bool								HasKey( string key )
		{
			bool result = this.Values.ContainsKey( key );
			return result;
		}


		/// <summary>
		/// Serializes the object to JSON with Json.NET and stores the text under the key.
		/// </summary>
		public void								Set< T >( string key, T obj ) where T : class
		{
			string value = JsonConvert.SerializeObject( obj );
			this.SetString( key, value );
		}

		public T								Get< T >( string key ) where T : class
		{
			try
			{
				string json = this.GetString( key );
				
				// A missing key or an empty value returns null without trying to deserialize.
				if( string.IsNullOrEmpty( json ) )
					return null;

                T result = JsonConvert.DeserializeObject< T >( json );
                return result;
			}
			catch(Exception e)
			{
                // Errors while reading are logged and turned into a null result.
                DebugLogger.LogException(e);
				return null;
			}
			
		}

		#endregion Serialized
	}
}
