/*
 * Holds the logic shared by conversors: choosing a code prefix for each connection class, telling
 * whether a header already carries one, and mapping single property values and names through
 * change tables. Names listed in mConnectionNames get "Bentley.BS." and all others get
 * "Bentley.AISC.". A derived class supplies GetClassName and stores the connection-wide tables
 * with AssignConnectionsChanges. It then selects per-class tables into mClassPropertyChanges and
 * mClassPropertyNameChanges before calling GetPropertyValue and GetPropertyName.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DataConversor
{
    public abstract class ConversorBase
    {
        /// <summary>
        /// Only the keys are read; the "BS" values are never used.
        /// </summary>
        private readonly Dictionary<string, string> mConnectionNames = new Dictionary<string, string>();

        protected IConnectionPropertyChanges mConnectionPropertyValuesChanges;
        protected IConnectionPropertyNameChanges mConnectionPropertyNameChanges;
        protected IClassPropertyChanges mClassPropertyChanges;
        protected IPropertyNameChanges mClassPropertyNameChanges;

        public ConversorBase()
        {
            mConnectionNames.Add("WebCoverPlateBS", "BS");
            mConnectionNames.Add("WebCoverPlateCS", "BS");
            mConnectionNames.Add("BEPlateBSBCF", "BS");
            mConnectionNames.Add("FlexibleEndPlateBCF", "BS");
            mConnectionNames.Add("FlexibleEndPlateBCW", "BS");
            mConnectionNames.Add("FlexibleEndPlateBG", "BS");
            mConnectionNames.Add("FlangeCoverPlateBS", "BS");
            mConnectionNames.Add("FlangeCoverPlateCS", "BS");
            mConnectionNames.Add("FinPlateBCF", "BS");
            mConnectionNames.Add("FinPlateBCW", "BS");
            mConnectionNames.Add("FinPlateBG", "BS");
            mConnectionNames.Add("FullyWeldedBSBCF", "BS");
            mConnectionNames.Add("FullyWeldedBSBCW", "BS");
            mConnectionNames.Add("FlangesWeldedBSBCF", "BS");
            mConnectionNames.Add("FlangesWeldedBSBCW", "BS");
            mConnectionNames.Add("CleatAngleBCF", "BS");
            mConnectionNames.Add("CleatAngleBCW", "BS");
            mConnectionNames.Add("CleatAngleBG", "BS");
            mConnectionNames.Add("BEPBeamSpliceBS", "BS");
        }

        public bool IsItAlreadyConverted(string[] Values)
        {
            // Throws a plain Exception rather than returning false.
            if (Values.Length <= 0)
            {
                throw new Exception("Values are empty");
            }

            string ClassName = Values[0];
            // A name in mConnectionNames counts as converted only with the BS prefix, while any
            // other name counts with either prefix. Matching is unanchored and case-insensitive,
            // and "." matches any character, so "[bentley.aisc.GPlateBP]" also passes.
            var regex = new Regex(GetStringPattern(ClassName), RegexOptions.IgnoreCase);
            return regex.Match(ClassName).Success || Regex.IsMatch(ClassName, $"{"Bentley."}{"BS."}", RegexOptions.IgnoreCase);
        }

        private string GetStringPattern(string ClassName)
        {
            if (mConnectionNames.ContainsKey(ClassName))
            {
                return $"{"Bentley."}{"BS."}";
            }

            return $"{"Bentley."}{"AISC."}";
        }

        protected string GetClassNameChanged(string line)
        {
            string ClassName = GetClassName(line);
            // Example: "[FinPlateBCF]" becomes "[Bentley.BS.FinPlateBCF]" and "[GPlateBP]" becomes
            // "[Bentley.AISC.GPlateBP]".
            string ConnectionCodeClass = (mConnectionNames.ContainsKey(ClassName)) ? ("BS.") : ("AISC.");
            return $"{"[Bentley."}{ConnectionCodeClass}{ClassName}{"]"}";
        }

        protected string GetClassNameDataRepositoryChanged(string ClassName)
        {
            // Makes the same choice as GetClassNameChanged but on a bare name and without
            // brackets, so FinPlateBCF gives Bentley.BS.FinPlateBCF.
            string ConnectionCodeClass = (mConnectionNames.ContainsKey(ClassName)) ? ("BS.") : ("AISC.");
            return "Bentley." + ConnectionCodeClass + ClassName;
        }

        protected abstract string GetClassName(string Line);

        protected string GetPropertyValue(IPropertyChanges PropertyChanges, string Value)
        {
            // Scans the changes in order and returns the first match, so a duplicate old value
            // later in the list is never reached.
            for (int i = 0; i < PropertyChanges.Count; i++)
            {
                var PropertyChange = PropertyChanges[i];
                if (PropertyChange.OldValue is bool)
                {
                    bool NewBoolean;
                    // Boolean old values accept numbers or words: "0" gives false and "2" gives
                    // true through the int path, "True" or "false" parse directly, and any other
                    // text throws FormatException.
                    if (int.TryParse(Value, out int ValueResult))
                    {
                        NewBoolean = Convert.ToBoolean(ValueResult);
                    }
                    else
                    {
                        NewBoolean = Convert.ToBoolean(Value);
                    }


                    if (PropertyChange.OldValue.Equals(NewBoolean))
                    {
                        return PropertyChange.NewValue.ToString();
                    }
                }
                else
                {
                    // Non-boolean old values are compared as text, exactly and case-sensitively,
                    // so an old value of 1 matches "1" but not "01".
                    if (PropertyChange.OldValue.ToString().Equals(Value))
                    {
                        return PropertyChange.NewValue.ToString();
                    }
                }
            }

            // With no match, the value passes through untouched.
            return Value;
        }

        protected string GetPropertyName(IPropertyNameChanges PropertyNameChanges, string PropertyName)
        {
            for (int i = 0; i < PropertyNameChanges.Count; i++)
            {
                var PropertyNameChange = PropertyNameChanges[i];
                // Uses an exact, case-sensitive name comparison; the first match wins, and
                // unmatched names come back unchanged.
                if (PropertyNameChange.OldName.Equals(PropertyName))
                {
                    return PropertyNameChange.NewName.ToString();
                }
            }

            return PropertyName;
        }

        protected void
            AssignConnectionsChanges(IConnectionPropertyChanges ConnectionPropertyValuesChanges,
                IConnectionPropertyNameChanges ConnectionPropertyNameChanges)
        {
            mConnectionPropertyNameChanges = ConnectionPropertyNameChanges;
            mConnectionPropertyValuesChanges = ConnectionPropertyValuesChanges;
        }

        public virtual string[] Run(string[] Values)
        {
            // The base returns null; CONFileConversor overrides it with the real conversion.
            return null;
        }
    }
}
