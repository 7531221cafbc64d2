/*
 * Parses a stored dotted class name into its design code and class name.
 */
using System;

namespace ConnectionDesignFramework.Patches
{
    internal struct VariableClassInfo
    {
        public string DesignCode { get; private set; }
        public string ClassName { get; private set; }

        public VariableClassInfo(String Name)
        {
            DesignCode = string.Empty;
            ClassName = string.Empty;

            // Null or empty input leaves both parts empty rather than failing.
            if (string.IsNullOrEmpty(Name))
            {
                return;
            }

            // The first part is ignored and parts two and three are trimmed, so "X. AISC
            // .BasePlate" gives AISC and BasePlate; fewer than three parts throws
            // IndexOutOfRangeException.
            string[] names = Name.Split('.');
            DesignCode = names[1].Trim();
            ClassName = names[2].Trim();
        }

        public override string ToString()
        {
            return string.Format("{0}.{1}", DesignCode, ClassName);
        }
    }
}
