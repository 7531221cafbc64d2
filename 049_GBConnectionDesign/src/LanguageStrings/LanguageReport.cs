using System;

namespace GBConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Report text of the GB connections' option values. No file gives GB text for them, so each
    /// value reads as its own member name, a placeholder as the keys of GBStrings are.
    /// </summary>
    public static class LanguageReport
    {
        public static string Description(this Enum Value)
        {
            return Value.ToString();
        }
    }
}
