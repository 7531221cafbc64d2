/*
 * Splits a JSON-like array or object string into its top-level parts without decoding them.
 * SplitArray gives an ArrayList of elements, and SplitPropertySet gives an ArrayList of string[2]
 * key/value pairs. Quoted strings keep their quotes and escapes, and nested arrays or objects are
 * either split recursively or kept as raw text. One instance walks m_codedString with the shared
 * cursor m_index: NextToken consumes one character and LookAhead peeks and restores. A failure
 * clears m_success and null returns up the chain, for example when input runs out before a closing
 * quote, bracket or brace.
 */
using System.Collections;
using System.Text;

namespace General.Data
{
    public class SplitterOfJSonString
    {
        /// <summary>
        /// The numeric order matters. FindOther treats NONE through STRING as "any token but
        /// OTHER", and FindIDForPropertySet treats NONE through CURLY_OPEN as "end of input or
        /// '{'".
        /// </summary>
        const int TOKEN_NONE = 0;
        const int TOKEN_CURLY_OPEN = 1;
        const int TOKEN_CURLY_CLOSE = 2;
        const int TOKEN_SQUARED_OPEN = 3;
        const int TOKEN_SQUARED_CLOSE = 4;
        const int TOKEN_COLON = 5;
        const int TOKEN_COMMA = 6;
        const int TOKEN_STRING = 7;
        const int TOKEN_OTHER = 8;

        /// <summary>
        /// This is the initial capacity only; the StringBuilder grows past it.
        /// </summary>
        const int BUILDER_CAPACITY = 2000;

        private readonly string m_codedString;
        /// <summary>
        /// Starts true and is only ever set false. Each parser checks it after calling another and
        /// returns null once it is false.
        /// </summary>
        private bool m_success;
        private int m_index;

        private void IgnoreWhitespace()
        {
            while (m_index < m_codedString.Length)
            {
                if (!char.IsWhiteSpace(m_codedString[m_index]))
                    break;

                m_index++;
            }
        }

        private int NextToken()
        {
            IgnoreWhitespace();
            // At the end of input this returns 0 (TOKEN_NONE). Only one character is consumed, so
            // for '"' just the opening quote is taken. Anything non-structural, such as a digit,
            // is TOKEN_OTHER.
            if (m_index == m_codedString.Length)
                return 0;

            char c = m_codedString[m_index];
            m_index++;

            switch (c)
            {
                case '{':
                    return TOKEN_CURLY_OPEN;
                case '}':
                    return TOKEN_CURLY_CLOSE;
                case '[':
                    return TOKEN_SQUARED_OPEN;
                case ']':
                    return TOKEN_SQUARED_CLOSE;
                case ',':
                    return TOKEN_COMMA;
                case '"':
                    return TOKEN_STRING;
                case ':':
                    return TOKEN_COLON;
            }

            return TOKEN_OTHER;
        }

        private int LookAhead()
        {
            // Restored in finally, so peeking never moves the cursor, including past any
            // whitespace NextToken skipped.
            int index = m_index;
            try
            {
                return NextToken();
            }
            finally
            {
                m_index = index;
            }
        }

        private ArrayList SplitTheArray(bool isPropertySet)
        {
            var array = new ArrayList();
            // Takes the opening '['; the cursor is expected to sit on it.
            NextToken();

            bool done = false;
            while (!done)
            {
                // Commas are skipped, ']' ends the array and is consumed, and running out of input
                // fails. With isPropertySet, each element is kept as raw '{...}' text; otherwise
                // FindValue splits it by kind. For example, [1,"x",[2]] gives the text 1, the text
                // "x" with its quotes, and a nested ArrayList holding 2.
                int token = LookAhead();
                if (token == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }

                if (token == TOKEN_COMMA)
                    NextToken();
                else if (token == TOKEN_SQUARED_CLOSE)
                {
                    NextToken();
                    break;
                }
                else
                {
                    if (isPropertySet)
                    {
                        string propertySet = FindPropertySetForArray();
                        if (!m_success)
                            return null;

                        array.Add(propertySet);
                    }
                    else
                    {
                        object val = FindValue(isPropertySet);
                        if (!m_success)
                            return null;

                        array.Add(val);
                    }
                }

            }

            return array;
        }

        /// <summary>
        /// Returns the string with its quotes and escape backslashes kept. The character after a
        /// backslash is copied as it is.
        /// </summary>
        private string FindString()
        {
            var builder = new StringBuilder(BUILDER_CAPACITY);

            IgnoreWhitespace();
            builder.Append('"');

            // Takes the opening quote, which the builder already holds.
            char c = m_codedString[m_index++];
            bool done = false;

            while (!done)
            {
                if (m_index == m_codedString.Length)
                    break;

                c = m_codedString[m_index++];
                if (c == '"')
                {
                    builder.Append('"');

                    done = true;
                    break;
                }
                else if (c == '\\')
                {
                    // The backslash and the next character are copied as a pair, so an escaped
                    // quote never closes the string.
                    builder.Append('\\');

                    if (m_index == m_codedString.Length)
                        break;

                    c = m_codedString[m_index++];
                    builder.Append(c);
                }
                else
                {
                    builder.Append(c);
                }
            }

            // Reached when input ends before the closing quote.
            if (!done)
            {
                m_success = false;
                return null;
            }

            return builder.ToString();
        }

        /// <summary>
        /// Copies everything up to the matching ']', passing over nested arrays and brackets inside
        /// strings.
        /// </summary>
        private string FindArrayString()
        {
            var builder = new StringBuilder(BUILDER_CAPACITY);

            IgnoreWhitespace();
            builder.Append('[');

            char c = m_codedString[m_index++];
            bool done = false;
            // depth counts nested '[' outside strings, and a ']' ends the copy only at depth 0.
            // For example, [1,[2,3],"a]"] is copied whole: the inner ']' brings depth back to 0,
            // and the ']' inside the quotes is ignored.
            int depth = 0;
            bool inString = false;

            while (!done)
            {
                if (m_index == m_codedString.Length)
                    break;

                c = m_codedString[m_index++];
                if (c == ']' && depth == 0 && !inString)
                {
                    builder.Append(']');

                    done = true;
                    break;
                }
                else if (c == '\\')
                {
                    // Escapes are paired even outside strings, so an escaped quote does not toggle
                    // inString.
                    builder.Append('\\');

                    if (m_index == m_codedString.Length)
                        break;

                    c = m_codedString[m_index++];
                    builder.Append(c);
                }
                else
                {
                    if (c == '"')
                        inString = !inString;
                    else if (!inString && c == '[')
                        depth++;
                    else if (!inString && c == ']')
                        depth--;

                    builder.Append(c);
                }
            }

            if (!done)
            {
                m_success = false;
                return null;
            }

            return builder.ToString();
        }

        private string FindOther()
        {
            var builder = new StringBuilder();

            IgnoreWhitespace();
            bool done = false;

            while (!done)
            {
                // Collects characters until the next token is anything but OTHER, or until input
                // ends. A bare value like 12 or true therefore stops at the following ',' or ']',
                // and whitespace just before that token is left out.
                done = LookAhead() >= TOKEN_NONE == true && LookAhead() <= TOKEN_STRING;
                if (done || m_index == m_codedString.Length)
                    break;

                char c = m_codedString[m_index++];
                builder.Append(c);
            }

            if (!done)
            {
                m_success = false;
                return null;
            }

            return builder.ToString();
        }

        private string FindIDForPropertySet()
        {
            var builder = new StringBuilder();

            IgnoreWhitespace();
            bool done = false;

            while (!done)
            {
                // Stops at the end of input or at the next '{', returning the text before it.
                done = LookAhead() >= TOKEN_NONE == true && LookAhead() <= TOKEN_CURLY_OPEN;
                if (done || m_index == m_codedString.Length)
                    break;

                char c = m_codedString[m_index++];
                builder.Append(c);
            }

            if (!done)
            {
                m_success = false;
                return null;
            }

            return builder.ToString();
        }

        private ArrayList FindPropertySet()
        {
            ArrayList set = new ArrayList();

            // Takes the opening '{'. Each entry needs a quoted key, a ':' and a value, and a
            // missing colon fails. For example, {"a":1,"b":[2]} gives the pairs ("a", 1) and ("b",
            // [2]), with keys keeping their quotes and values as raw text.
            NextToken();

            bool done = false;
            while (!done)
            {
                int token = LookAhead();
                if (token == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }
                if (token == TOKEN_COMMA)
                    NextToken();
                else if (token == TOKEN_CURLY_CLOSE)
                {
                    NextToken();
                    break;
                }
                else
                {
                    var pair = new string[2];
                    var id = FindString();
                    if (!m_success)
                    {
                        m_success = false;
                        return null;
                    }

                    token = NextToken();
                    if (token != TOKEN_COLON)
                    {
                        m_success = false;
                        return null;
                    }

                    string property = FindPropertyValue();
                    if (!m_success)
                    {
                        m_success = false;
                        return null;
                    }


                    pair[0] = id;
                    pair[1] = property;

                    if (!m_success)
                        return null;

                    set.Add(pair);
                }
            }

            return set;
        }

        /// <summary>
        /// Gathers the object body up to its matching '}', then puts the braces back.
        /// </summary>
        private string FindPropertySetForArray()
        {
            var builder = new StringBuilder();

            NextToken();

            bool done = false;
            while (!done)
            {
                var token = LookAhead();
                if (token == TOKEN_NONE)
                {
                    m_success = false;
                    return null;
                }

                if (token == TOKEN_CURLY_CLOSE)
                {
                    NextToken();
                    break;
                }

                // Copies characters while tracking depth and whether they are inside a string,
                // honouring escapes only inside strings. It stops when a '}' at depth 0 outside
                // strings is next, and the outer loop then consumes that brace. For example,
                // {"a":{"b":1}} comes back unchanged, because the inner '}' brings depth back to 0
                // first. Whitespace just before the closing brace is dropped.
                bool internalDone = false;
                int depth = 0;
                bool inString = false;
                bool escaped = false;
                while (!internalDone)
                {
                    internalDone = depth == 0 && !inString && LookAhead() == TOKEN_CURLY_CLOSE;
                    if (internalDone || m_index == m_codedString.Length)
                        break;

                    char character = m_codedString[m_index++];
                    builder.Append(character);

                    if (escaped)
                        escaped = false;
                    else if (inString && character == '\\')
                        escaped = true;
                    else if (character == '"')
                        inString = !inString;
                    else if (!inString && character == '{')
                        depth++;
                    else if (!inString && character == '}')
                        depth--;
                }

                if (!internalDone)
                {
                    m_success = false;
                    return null;
                }
            }

            return '{' + builder.ToString() + '}';
        }

        private object FindValue(bool isPropertySet)
        {
            var token = LookAhead();
            // Picks the parser from the next token: objects become pair lists, arrays become
            // nested ArrayLists, quoted strings keep their quotes, and anything else is raw text.
            switch (token)
            {
                case TOKEN_CURLY_OPEN:
                    return FindPropertySet();
                case TOKEN_SQUARED_OPEN:
                    return SplitTheArray(isPropertySet);
                case TOKEN_STRING:
                    return FindString();
            }

            return FindOther();
        }

        private string FindPropertyValue()
        {
            var token = LookAhead();
            // Unlike FindValue, nested arrays and objects inside a property set stay as raw text
            // instead of being split.
            if (token == TOKEN_SQUARED_OPEN)
            {
                return FindArrayString();
            }
            else if (token == TOKEN_CURLY_OPEN)
            {
                return FindPropertySetForArray();
            }
            else if (token == TOKEN_STRING)
            {
                return FindString();
            }

            return ReadUntilCommaOrEnd();
        }

        private string ReadUntilCommaOrEnd()
        {
            var builder = new StringBuilder();

            bool done = false;
            while (!done)
            {
                // A value ends at the next ',' or '}', and running out of input fails. A ':' met
                // on the way clears what was gathered and is consumed, so only text after the last
                // colon is kept. Whitespace after the colon is kept, but whitespace before the end
                // is not: the text " 1 }" yields " 1".
                done = LookAhead() == TOKEN_COMMA || LookAhead() == TOKEN_CURLY_CLOSE;
                if (LookAhead() == TOKEN_COLON)
                {
                    builder.Clear();
                    NextToken();
                }

                if (done || m_index == m_codedString.Length)
                    break;

                var character = m_codedString[m_index++];
                builder.Append(character);
            }

            if (!done)
            {
                m_success = false;
                return null;
            }

            return builder.ToString();
        }

        public SplitterOfJSonString(string codedString)
        {
            m_codedString = codedString;
            m_success = true;
            m_index = 0;
        }

        public static object SplitArray(string codedString, bool isPropertySet)
        {
            if (codedString == null)
                return null;

            // Each call gets a fresh instance because parsing leaves m_index and m_success
            // wherever it stopped.
            var instance = new SplitterOfJSonString(codedString);

            return instance.SplitTheArray(isPropertySet);
        }

        public static object SplitPropertySet(string codedString)
        {
            if (codedString == null)
                return null;

            var instance = new SplitterOfJSonString(codedString);

            return instance.FindPropertySet();
        }
    }
}
