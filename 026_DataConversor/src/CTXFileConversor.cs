/*
 * Rewrites the lines of a Key=Value text, one output line per input line, using table names given
 * at construction. Run walks the lines in order. A line mentioning ClassName selects, from the
 * base class's change maps, the value and name changes used for every following line until the
 * next such line. A line whose key contains a table name gets dots inserted after the table name
 * and before its trailing index. Any other line has its value and then its name replaced from the
 * selected maps. The selected maps live in base-class fields, so they also carry over from one Run
 * call to the next.
 */
using System.Text.RegularExpressions;

namespace DataConversor
{
    public class CTXFileConversor : ConversorBase
    {
        /// <summary>
        /// Table names whose appearance in a key marks a table line; the index of the first match
        /// picks the name used when the key is rewritten.
        /// </summary>
        private readonly string[] mTableNames;

        /// <summary>
        /// Returns the text after the first '=' without trimming, and only up to any second '='.
        /// The spaces around it therefore become part of the class key used by the lookups in Run.
        /// A line with no '=' throws.
        /// </summary>
        protected override string GetClassName(string line)
        {
            var parts = line.Split('=');
            if (parts.Length < 2)
            {
                throw new System.Exception("ClassName property is not well formed, " + line);
            }

            return parts[1];
        }
       
        /// <summary>
        /// Checks the names in array order and returns the first one contained, case-sensitively,
        /// in the text before the first '='. A whole line equal to a name, ignoring case, throws
        /// instead, because a table name with no suffix has no index to rewrite.
        /// </summary>
        private Data ContainsTable(string line)
        {
            for (int i = 0; i < mTableNames.Length; i++)
            {
                if (line.ToUpper().Equals(mTableNames[i].ToUpper()))
                {
                    throw new System.Exception(string.Format("the string {0} was found without sufixes", mTableNames[i]));
                }

                if (line.Split('=')[0].Contains(mTableNames[i]))
                {
                    return new Data(true, i);
                }
            }

            return new Data(false, -1);
        }

        /// <summary>
        /// PatternA must be the one-digit form and PatternB the two-digit form of the same prefix:
        /// a match takes the last one or two characters as the number. Both are tested against the
        /// line exactly as passed, so callers upper-case it first.
        /// </summary>
        private bool GetNumber(string Line, string PatternA, string PatternB, out string Number)
        {
            Regex regex = new Regex(PatternA);
            if (regex.IsMatch(Line))
            {
                Number = Line.Substring(Line.Length - 1);
                return true;
            }

            regex = new Regex(PatternB);
            if (regex.IsMatch(Line)) 
            {
                Number = Line.Substring(Line.Length - 2);
                return true;
            }

            Number = string.Empty;
            return false;
        }

        /// <summary>
        /// Finds the trailing index of a table key. The prefixed patterns are tried before the
        /// generic letter-plus-digits pair because their prefixes end in a digit: for LOADSCOLV21
        /// the generic two-digit pattern would take "21", while LOADSCOLV2[0-9]$ takes only "1".
        /// </summary>
        private string GetFinalNumber(string Line)
        {
            string pattern1 = @"[a-zA-Z][0-9]{1}$";
            string pattern2 = @"[a-zA-Z][0-9]{2}$";

            string pattern3 = @"LOADSCOLV2[0-9]{1}$";
            string pattern4 = @"LOADSCOLV2[0-9]{2}$";

            string pattern5 = @"LOADSV2[0-9]{1}$";
            string pattern6 = @"LOADSV2[0-9]{2}$";

            string pattern7 = @"LOADSM22[0-9]{1}$";
            string pattern8 = @"LOADSM22[0-9]{2}$";

            string pattern9 = @"LOADSM33[0-9]{1}$";
            string pattern10 = @"LOADSM33[0-9]{2}$";

            string pattern11 = @"LOADSCOLV3[0-9]{1}$";
            string pattern12 = @"LOADSCOLV3[0-9]{2}$";

            string pattern13 = @"LOADSCOLM22[0-9]{1}$";
            string pattern14 = @"LOADSCOLM22[0-9]{2}$";

            string pattern15 = @"LOADSCOLM33[0-9]{1}$";
            string pattern16 = @"LOADSCOLM33[0-9]{2}$";

            string pattern17 = @"LOADSLEFTBEAMV2[0-9]{1}$";
            string pattern18 = @"LOADSLEFTBEAMV2[0-9]{2}$";

            string pattern19 = @"LOADSLEFTBEAMM3[0-9]{1}$";
            string pattern20 = @"LOADSLEFTBEAMM3[0-9]{2}$";

            string pattern21 = @"LOADSBRACE[0-4]{1}Axial[0-9]{1}$";
            string pattern22 = @"LOADSBRACE[0-4]{1}Axial[0-9]{2}$";

            string number = "";

            if (GetNumber(Line.ToUpper(), pattern3, pattern4, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern9, pattern10, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern5, pattern6, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern11, pattern12, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern13, pattern14, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern15, pattern16, out number))
            {
                return number;
            }

            if (GetNumber(Line.ToUpper(), pattern7, pattern8, out number))
            {
                return number;
            }
            //17
            if (GetNumber(Line.ToUpper(), pattern17, pattern18, out number))
            {
                return number;
            }
            //19
            if (GetNumber(Line.ToUpper(), pattern19, pattern20, out number))
            {
                return number;
            }
            //21
            if (GetNumber(Line.ToUpper(), pattern21, pattern22, out number))
            {
                return number;
            }

            //.1
            if (GetNumber(Line.ToUpper(), pattern1, pattern2, out number))
            {
                return number;
            }

            // Reached only when no pattern matched. The regex is unanchored, so any letter
            // anywhere in the key returns an empty number, and GetEditLine then inserts only the
            // dot after the table name; a key with no letter at all throws.
            if (new Regex(@"[a-zA-Z]").IsMatch(Line))
                return string.Empty;

            throw new System.Exception("Table property not consider");
        }
        
        /// <summary>
        /// Replaces only the last occurrence, so an earlier copy of Find stays untouched. Find must
        /// occur in Source: LastIndexOf returns -1 otherwise and Remove throws.
        /// </summary>
        private string ReplaceLastOcurrence(string Source, string Find, string Replace)
        {
            int place = Source.LastIndexOf(Find);
            return Source.Remove(place, Find.Length).Insert(place, Replace);
        }

        /// <summary>
        /// Splits on every '=' but keeps only the first two pieces, trimmed. A line without '='
        /// throws, and anything after a second '=' is dropped from the value.
        /// </summary>
        private PropertyNameValueData GetPropertyNameAndValue(string line)
        {
            var parts = line.Split('=');
            if (parts.Length < 2)
            {
                throw new System.Exception(string.Format("Invalid data in line {0}", line));
            }

            return new PropertyNameValueData(parts[0].Trim(), parts[1].Trim());
        }

        /// <summary>
        /// Worked example with table name Loads and key LoadsV21: GetFinalNumber matches
        /// LOADSV2[0-9]$ and returns "1". The table name then becomes "Loads.", giving Loads.V21,
        /// and the last "1" becomes ".1", giving Loads.V2.1.
        /// </summary>
        private string GetEditLine( string line, int Index)
        {
            var tableName = mTableNames[Index];
            string Number = GetFinalNumber(line);
            
            string Result = ReplaceLastOcurrence(line, mTableNames[Index], mTableNames[Index] + ".");
            if (!string.IsNullOrEmpty(Number))
            {
                Result = ReplaceLastOcurrence(Result,Number, "."+Number);
            }
            return Result;
        }

        /// <summary>
        /// Rebuilds the line from the trimmed key and value, so spaces around '=' are not kept in
        /// table lines.
        /// </summary>
        private string GetReplacedWithSubstring(string line, Data data)
        {
            var properties = GetPropertyNameAndValue(line);
            string Edition = GetEditLine(properties.PropertyName, data.Index);
            return Edition + "=" + properties.Value;
        }
        
        /// <summary>
        /// Stores the table names array as passed and hands both change maps to the base class,
        /// whose per-class fields Run reads.
        /// </summary>
        public CTXFileConversor
            (string[] TableNames, IConnectionPropertyChanges ConnectionChanges, IConnectionPropertyNameChanges ConnectionPropertyNameChanges)
        {
            mTableNames = TableNames;            
            AssignConnectionsChanges(ConnectionChanges, ConnectionPropertyNameChanges);
        }

        /// <summary>
        /// Returns an array of the same length as Values, with entry i holding the converted line
        /// i.
        /// </summary>
        public override string[] Run(string[] Values)
        {   
            var results = new string[Values.Length];

            for( int i = 0 ; i < Values.Length ; i++)
            {
                string line = Values[i];

                // The test ignores case and looks at the whole line, value included, so any line
                // mentioning classname is treated as a class line.
                if (line.ToUpper().IndexOf("CLASSNAME") != -1)
                {
                    //Changes the propertychanges in the employed class
                    mClassPropertyChanges = mConnectionPropertyValuesChanges[GetClassName(line)];
                    // Both lookups use the untrimmed text after '='. With
                    // ConnectionPropertyChanges and ConnectionPropertyNameChanges, an unknown
                    // class gives null, which turns off value and name changes for the lines that
                    // follow.
                    mClassPropertyNameChanges = mConnectionPropertyNameChanges[GetClassName(line)];
                    results[i] = GetClassNameChanged(line);                    
                }
                else
                {
                    // Table lines are rewritten structurally and skip the value and name changes
                    // below.
                    var tableData = ContainsTable(line);
                    if( tableData.Exists )
                    {
                        results[i] = GetReplacedWithSubstring(line, tableData);
                        continue;
                    }

                    PropertyNameValueData properties = GetPropertyNameAndValue(line);
                    string value = properties.Value;
                                        
                    // The lookup uses the trimmed key. When no change applies, the line is kept
                    // exactly as read, spacing included.
                    if (mClassPropertyChanges != null)
                    {
                        var changes = mClassPropertyChanges[properties.PropertyName];
                        if (changes != null)
                        {
                            value = GetPropertyValue(changes, properties.Value);
                            line = properties.PropertyName + "=" + value;                            
                        }                        
                    }

                    // Applied after the value change, so the renamed line carries the changed
                    // value; the name lookup uses the original key.
                    if (mClassPropertyNameChanges != null)
                    {
                        string propertyName = GetPropertyName(mClassPropertyNameChanges, properties.PropertyName);
                        line = propertyName + "=" + value;
                    }
                    
                    results[i] = line;
                }
            }

            return results;
        }
    
        /// <summary>
        /// Result of ContainsTable: whether a table name was found, and its index in mTableNames,
        /// or -1 when none was.
        /// </summary>
        struct Data
        {
            private bool mExists;
            private int mIndex;

            public Data(bool Exists, int Index)
            {
                mExists= Exists;
                mIndex = Index;
            }

            public bool Exists
            {
                get
                {
                    return mExists;
                }
            }

            public int Index
            {
                get
                {
                    return mIndex;
                }
            }
        }

        /// <summary>
        /// Trimmed key and value of one Key=Value line.
        /// </summary>
        struct PropertyNameValueData
        {
            readonly string mPropertyName;
            readonly string mValue;

            public PropertyNameValueData(string PropertyName, string Value)
            {
                mPropertyName = PropertyName;
                mValue = Value;
            }

            public string PropertyName
            {
                get
                {
                    return mPropertyName;
                }
            }

            public string Value
            {
                get
                {
                    return mValue;
                }
            }
        }        
    }
}
