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

        /// <summary>
        /// A symbol named by its key (the MEP_* keys give theirs as Nomenclature.id).
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        public static class MEP_Hc
        {
            public static class Nomenclature { public const string id = nameof(MEP_Hc); }
        }

        public static class MEP_Mc
        {
            public static class Nomenclature { public const string id = nameof(MEP_Mc); }
        }

        public static class MEP_N
        {
            public static class Nomenclature { public const string id = nameof(MEP_N); }
        }

        public static class MEP_costheta
        {
            public static class Nomenclature { public const string id = nameof(MEP_costheta); }
        }

        public static class MEP_eload
        {
            public static class Nomenclature { public const string id = nameof(MEP_eload); }
        }
    }
}
