/*
 * A WPF validation rule that checks a comma-separated list of positive IDs and ranges and collects
 * every ID it accepts into ValidIdList. The list is shared state that only ClearValidation
 * empties, so callers read ValidIdList after Validate and clear it before starting a new check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using General.ControlsBuilder.Resources;

namespace General.DesktopControls.Worksheet
{
    /// <summary>
    /// Validates comma-separated IDs and ranges such as "3, 5-7, 10 to 12". Valid IDs build up
    /// across calls until ClearValidation runs.
    /// </summary>
    public class StringIdRangeValidationRule : ValidationRule
    {
        /// <summary>
        /// No duplicates. IDs keep the order in which they were first accepted.
        /// </summary>
        IList<int> m_validIdList = new List<int>();

        /// <summary>
        /// Trims, then accepts only numbers above zero. "0", "-3" and "" fail.
        /// </summary>
        bool IsInteger(string value) 
        {
            int entryValue = 0;
            if (int.TryParse(value.Trim(), out entryValue) && entryValue > 0)
            {
                return true;
            }
            return false;
        }

        void AddValidIdToList(int id)
        {
            if (!m_validIdList.Contains(id))
            {
                m_validIdList.Add(id);
            }
        }

        /// <summary>
        /// Needs exactly two parts with the first below the second. "5-7" adds 5, 6 and 7. "7-5",
        /// "5-5" and "1-2-3" fail with the range error.
        /// </summary>
        void EvaluateRange(string range, string delimeter, out bool isValid, out string msgError) 
        {
            string[] ids = range.Split(new string[] { delimeter },StringSplitOptions.None);
            if (ids.Length != 2)
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_INTEGER_RANGE, range);
                return;
            }

            int i0 = 0;
            if (IsInteger(ids[0]))
            {                                                    
                // int.Parse accepts the leading and trailing spaces that IsInteger trimmed.
                i0 = int.Parse(ids[0]);
            }
            else 
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, ids[0]);
                return;
            }

            int i1 = 0;
            if (IsInteger(ids[1])) 
            {
                i1 = int.Parse(ids[1]);
            }
            else 
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, ids[1]);
                return;
            }

            if (i0 >= i1)
            {
                isValid = false;
                msgError = string.Format(LanguageStrings.ERROR_INVALID_INTEGER_RANGE, range);
                return;
            }

            // Both ends are inclusive.
            for (int i = i0; i <= i1; i++)
            {
                AddValidIdToList(i);
            }

            isValid = true;
            msgError = null;
        }
        public IList<int> ValidIdList
        {
            get { return m_validIdList; }
        }

        public void ClearValidation()
        {
            m_validIdList.Clear();
        }

        public override ValidationResult Validate(Object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return new ValidationResult(false, "Can't be null");
            }

            string stringValue = value.ToString();
            // Items are checked in order. The first bad one ends validation, yet IDs from earlier
            // items stay in the list.
            foreach (string item in stringValue.Split(','))
            {
                // Lowercasing lets "TO" and "To" match the "to" separator.
                string currItem = item.ToLower();
                bool isValid = true;
                string msgError = String.Empty;
                // "-" is tested before "to". A negative entry such as "-3" splits into "" and "3"
                // and fails with the invalid-ID error for "".
                if (currItem.Contains("-"))
                {
                    EvaluateRange(currItem, "-", out isValid, out msgError);
                    if(!isValid)
                    {
                        return new ValidationResult(isValid, msgError);
                    }
                }
                else if (currItem.Contains("to"))
                {
                    EvaluateRange(currItem,"to", out isValid, out msgError);
                    if (!isValid)
                    {
                        return new ValidationResult(isValid, msgError);
                    }
                }
                else if (IsInteger(currItem))
                {
                    AddValidIdToList(int.Parse(currItem));
                }
                else
                {
                    // Empty entries fail here too, for example the middle one in "3,,5".
                    return new ValidationResult(false, string.Format(LanguageStrings.ERROR_INVALID_ID_VALUE, currItem));
                }
            }

            // Reached only when every item passed.
            return new ValidationResult(true, null);
        }
    }
}
