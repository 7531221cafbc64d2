using System;
using System.Globalization;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class NomenclatureBracingLoads
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum MEP_Hc
        {
            Nomenclature
        }

        public enum MEP_Mc
        {
            Nomenclature
        }

        public enum MEP_N
        {
            Nomenclature
        }

        public enum MEP_costheta
        {
            Nomenclature
        }

        public enum MEP_eload
        {
            Nomenclature
        }
    }
}
