/*
 * Strips a set of characters from strings, by default + - # * /, using a 256-entry boolean table
 * indexed by character code. The instance builds its table once, while the static method rebuilds
 * it on each call.
 */
using System;
using System.Linq;
using System.Text;

using Android.Util;
using Android.Content;

namespace Core.Shared
{
    public class RemoveCharactersFromString
	{
        private const string TAG = "RemoveCharactersFromString";
        /// <summary>
        /// A true entry marks a character code to drop.
        /// </summary>
        private bool[] _charLookup;
		private const Int32 MAX_CHAR_VALUE = 255;
		private static Char[] CHARS_TO_REMOVE = { '+', '-', '#', '*', '/' };

		public RemoveCharactersFromString() : this(CHARS_TO_REMOVE)
		{
		}

		public RemoveCharactersFromString(Char[] charsToRemove)
		{
			_charLookup = GetCharLookup(charsToRemove);
		}

		public string RemoveCharacters(string inputString)
		{
            return RemoveLookupCharacters(inputString, _charLookup);
		}

		private static string RemoveLookupCharacters(string inputString, bool[] charLookup)
		{
			StringBuilder sb = new StringBuilder();

			foreach (char c in inputString)
			{
				// Codes above 255 fall outside the table and are always kept, so no index past the
				// table is ever read.
				if (Convert.ToInt32(c) <= MAX_CHAR_VALUE)
				{
					if (!charLookup[c])
					{
						sb.Append(c);
					}
				}
				else
				{
					sb.Append(c);
				}
			}

			return sb.ToString();
		}

		public static string StaticRemoveCharacters(string inputString)
		{
            return RemoveLookupCharacters(inputString, GetCharLookup(CHARS_TO_REMOVE));
		}

		private static bool[] GetCharLookup(Char[] charsToRemove)
		{
			bool[] charLookup = new bool[MAX_CHAR_VALUE + 1];

			foreach (char c in charsToRemove)
			{
				// Throws for a char the table cannot index instead of ignoring it.
				if (Convert.ToInt32(c) > MAX_CHAR_VALUE)
				{
					throw new Exception("GetCharLookup: char " + c + " is above the ASCII limit of " + MAX_CHAR_VALUE);
				}
				charLookup[c] = true;
			}

			return charLookup;
		}
	}
}
