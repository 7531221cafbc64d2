/*
 * String helpers used as extension methods: splitting with trimming, checking letter case, a
 * running hash, turning text into an identifier-like token, and pulling out the text between two
 * delimiter characters. Each method works on its own, keeping no state. A null input throws
 * NullReferenceException once it is dereferenced.
 */
using System;
using System.Text;

namespace General.Core
    {
    public static class StringExtension
        {
        /// <summary>
        /// Trimming happens after String.Split has removed empty entries. So with RemoveEmpty, "a,
        /// ,b" split on ',' yields "a", "", "b": the whitespace-only item survives as an empty
        /// string.
        /// </summary>
        private static String[] Split(String Value, Boolean RemoveEmpty, params Char[] Separator)
            {
            StringSplitOptions options = StringSplitOptions.None;
            if (RemoveEmpty)
                {
                options = StringSplitOptions.RemoveEmptyEntries;
                }
            String[] items = Value.Split(Separator, options);
            for (Int32 i = 0; i < items.Length; i++)
                {
                items[i] = items[i].Trim();
                }
            return items;
            }

        public static String[] SplitAndTrim(this String Value, params Char[] Separators)
            {
            return Split(Value, false, Separators);
            }

        public static String[] SplitAndTrim(this String Value, Boolean RemoveEmpty, params Char[] Separators)
            {
            return Split(Value, RemoveEmpty, Separators);
            }

        /// <summary>
        /// Only letters are tested, so digits, spaces and symbols are ignored. "A1 B" is true, "Ab"
        /// is false, and an empty or letter-free string is true.
        /// </summary>
        public static Boolean IsAllUpper(this String Value)
            {
            for (Int32 index = 0; index < Value.Length; index++)
                {
                if (Char.IsLetter(Value[index]) && !Char.IsUpper(Value[index]))
                    {
                    return false;
                    }
                }
            return true;
            }

        /// <summary>
        /// The first letter fixes the category, and the first letter of the other case returns
        /// Mixed at once. Any letter for which Char.IsUpper is false counts as lowercase, including
        /// letters that have no case. "ab1" gives LowerCase, "aB" gives Mixed, and "123" gives
        /// NoLettersFound.
        /// </summary>
        public static StringCaseCategory CaseCategory(this String Value)
            {
            StringCaseCategory luResult = StringCaseCategory.NoLettersFound;
            for (Int32 index = 0; index < Value.Length; index++)
                {
                if (Char.IsLetter(Value[index]))
                    {
                    if (Char.IsUpper(Value[index]))
                        {
                        switch (luResult)
                            {
                            case StringCaseCategory.UpperCase:
                                continue;

                            case StringCaseCategory.NoLettersFound:
                                luResult = StringCaseCategory.UpperCase;
                                continue;

                            case StringCaseCategory.LowerCase:
                                return StringCaseCategory.Mixed;

                            default:
                                return StringCaseCategory.Mixed;
                            }
                        }
                    else
                        {
                        switch (luResult)
                            {
                            case StringCaseCategory.LowerCase:
                                continue;

                            case StringCaseCategory.NoLettersFound:
                                luResult = StringCaseCategory.LowerCase;
                                continue;

                            case StringCaseCategory.UpperCase:
                                return StringCaseCategory.Mixed;

                            default:
                                return StringCaseCategory.Mixed;
                            }
                        }
                    }
                }
            return luResult;
            }

        /// <summary>
        /// A polynomial hash with multiplier 31 over the UTF-16 code units. "ab" gives 97, then
        /// 31*97+98 = 3105, and an empty string gives 0. In an unchecked context, long strings wrap
        /// around Int32.
        /// </summary>
        public static Int32 CalculateHash(this String Value)
            {
            Int32 result = 0;
            for (Int32 index = 0; index < Value.Length; index++)
                {
                result = (31 * result) + Value[index];
                }
            return result;
            }

        /// <summary>
        /// Builds a token one character at a time. The listed accented vowels, ü and ñ become plain
        /// ASCII letters, and '°' becomes '_'. Any other letter is kept as it is, and any other
        /// non-letter becomes '_'. For example, "12 días" becomes "_2_dias". The output length
        /// always equals the input length.
        /// </summary>
        public static String ToToken(this String Value)
            {
            StringBuilder fsoBuilder = new StringBuilder(Value.Length);

            foreach (Char c in Value)
                {
                switch (c)
                    {
                    case 'á':
                        fsoBuilder.Append('a');
                        break;

                    case 'é':
                        fsoBuilder.Append('e');
                        break;

                    case 'í':
                        fsoBuilder.Append('i');
                        break;

                    case 'ó':
                        fsoBuilder.Append('o');
                        break;

                    case 'ú':
                        fsoBuilder.Append('u');
                        break;

                    case 'Á':
                        fsoBuilder.Append('A');
                        break;

                    case 'É':
                        fsoBuilder.Append('E');
                        break;

                    case 'Í':
                        fsoBuilder.Append('I');
                        break;

                    case 'Ó':
                        fsoBuilder.Append('O');
                        break;

                    case 'Ú':
                        fsoBuilder.Append('U');
                        break;

                    case 'ü':
                        fsoBuilder.Append('u');
                        break;

                    case 'Ü':
                        fsoBuilder.Append('U');
                        break;

                    case 'ñ':
                        fsoBuilder.Append('n');
                        break;

                    case 'Ñ':
                        fsoBuilder.Append('N');
                        break;

                    case '°':
                        fsoBuilder.Append('_');
                        break;

                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        // Only a digit in the very first position is replaced, so later digits
                        // survive, as in "12" becoming "_2".
                        if (fsoBuilder.Length == 0)
                            {
                            fsoBuilder.Append('_');
                            }
                        else
                            {
                            fsoBuilder.Append(c);
                            }
                        break;

                    default:
                        if (!Char.IsLetter(c))
                            {
                            fsoBuilder.Append('_');
                            }
                        else
                            {
                            fsoBuilder.Append(c);
                            }
                        break;
                    }
                }
            return fsoBuilder.ToString();
            }

        /// <summary>
        /// Starts at the first Initial and ignores any later Initial, then stops at the first Final
        /// after it, so nesting is not matched. "f(a(b)c)" yields "a(b". A Final before any
        /// Initial, or no Final at all, returns false with Value null. When Initial equals Final,
        /// the first branch always wins and the result is false.
        /// </summary>
        public static Boolean SubStringBetween(this String String, Char Initial, Char Final, out String Value)
            {
            Value = null;
            Int32 position = -1;
            for (Int32 i = 0; i < String.Length; i++)
                {
                if (String[i] == Initial)
                    {
                    if (position == -1)
                        {
                        position = i;
                        }
                    continue;
                    }
                if (String[i] == Final)
                    {
                    if (position == -1)
                        {
                        return false;
                        }
                    Value = String.Substring(position + 1, i - position - 1);
                    return true;
                    }
                }
            return false;
            }
        }
    }
