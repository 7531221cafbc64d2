/*
 * Converts strings to and from a JSON-style quoted form, escaping only backslash and double quote.
 * Box and Unbox share the same escape set, so Unbox accepts exactly the escapes that Box writes.
 * Null or empty values become the literal null, and that literal converts back to a null
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace General.Data
{
	class JsonStringConversor : IConversor
	{
		/// <summary>
		/// These are the only characters that get escaped; all other characters, control characters
		/// included, pass through unchanged.
		/// </summary>
		private readonly HashSet<char> m_specialCharacters = new HashSet<char>(new char[] { '\\', '"' });

		internal const string STRING_NULL = "null";
		public object Box(object value)
		{
			if (string.IsNullOrEmpty(value as string))
				return STRING_NULL;

			// Example: a"b becomes "a\"b", five characters. The capacity covers the case where
			// every character is escaped, plus the two quotes.
			StringBuilder sb = new StringBuilder((value as string).Length * 2 + 2);
			sb.Append("\"");
			string s = value as string;
			for (int i = 0; i < s.Length; i++)
			{
				var c = s[i];
				if (m_specialCharacters.Contains(c))
					sb.Append('\\');

				sb.Append(c);
			}
			sb.Append("\"");

			return sb.ToString();
		}

		public object Unbox(object obj)
		{
			var str = obj as string;
			if (string.IsNullOrEmpty(str) || str.Equals("\"\""))
				return null;

			if (str.Equals(STRING_NULL, StringComparison.InvariantCultureIgnoreCase))
				return null;

			if (str.Length < 2)
				throw new ArgumentException($"{str} is not a valid JSon string");

			if (str[0] != '"' || str[str.Length - 1] != '"')
				throw new ArgumentException($"{str} is not a valid JSon string. Must be enclosded in double quotes");

			StringBuilder sb = new StringBuilder(str.Length - 2);
			bool inbackslash = false;
			var midstr = str.Substring(1, str.Length - 2);
			for (int i = 0; i < midstr.Length; i++)
			{
				char c = midstr[i];

				// A backslash starts an escape. The next character must be in the escape set, and
				// it is kept literally without the backslash.
				if (!inbackslash && c == '\\')
				{
					inbackslash = true;
					continue;
				}

				if (inbackslash)
				{
					if (!m_specialCharacters.Contains(c))
						throw new ArgumentException($"{str} is not a valid JSon string. Invalid character {c} after \"\\\"");

					inbackslash = false;
				}

				sb.Append(c);
			}

			return sb.ToString();
		}

		public Type Type => typeof(string);
		public ColumnDataType UnboxType { get { return ColumnDataType.StringColumn; } }
	}
}
