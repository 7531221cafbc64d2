/*
 * Holds the symbol keys that the IS 800:2007 equations name, grouped as enums and as nested MEP_*
 * classes, and turns any such key into the text written to the design log. DisplayName has three
 * overloads: an int index becomes its invariant-culture digits, an enum member becomes its member
 * name, and a string key comes back unchanged. The nested classes carry their own names as
 * constant ids. The Index_* constants at the end re-export the Symbol members. Nothing is stored
 * or computed beyond these conversions.
 */
using System;
using System.Globalization;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class NomenclatureMEP
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            // The invariant culture keeps the text free of the thread's number format, so
            // DisplayName(12) gives "12" on every machine.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gives the member's identifier exactly as declared, underscores and all: Key.f_y gives
        /// "f_y" and EnumData.V_Rdc_6_7__1_ gives "V_Rdc_6_7__1_". Members that share a name across
        /// enums, such as m in DisplayNames, P and VariableName, give the same text.
        /// </summary>
        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// A symbol named by its key (the MEP_* keys give theirs as Nomenclature.id).
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            // No mapping happens: the key is the display text, so MEP_w.Nomenclature.id yields
            // "MEP_w".
            return Symbol;
        }

        /// <summary>
        /// Renaming a member of any of these enums changes what DisplayName(Enum) writes to the
        /// log, because that text is the member name itself.
        /// </summary>
        public enum DisplayNames
        {
            M_bpRd,
            M_pl1Rd,
            TRd,
            TRd1,
            m
        }

        public enum EnumData
        {
            A_vc,
            F_T1_2Rd,
            F_T3Rd,
            F_tRd,
            M_jRd,
            SUM_h_r_F_tr_Rd,
            V_Rdc_6_7__1_,
            f_y_wc,
            gamma_M0,
            h_c,
            h_dp_6_2_6_2__1_,
            s,
            t_h_dp_fc
        }

        public enum ID
        {
            K,
            K2,
            M_jb1Ed,
            M_jb2Ed
        }

        public enum Key
        {
            A_v,
            BaseThickness,
            Depth1,
            E_s,
            FlangeThickness,
            Lamda_cwc,
            Mb_plastic,
            Mfcd_plastic,
            Retain1,
            Retain2,
            SummationLeff1,
            SummationLeff2,
            b_eff,
            b_eff_cwc,
            d_w,
            f_y,
            f_ybp,
            f_yw,
            gamma_m0,
            t_w,
            x
        }

        public enum MEPNomenclature
        {
            ConseBolDis,
            DistoExtremBolt,
            EccPt2SPC,
            EccPtSPC,
            EndDist_e1,
            EndDist_e2,
            LongEndDistoFreeEndDir,
            StraightEndDistoFreeEndDir
        }

        /// <summary>
        /// Each nested class carries only its own name through nameof, so the id stays a
        /// compile-time constant and follows any rename of the class.
        /// </summary>
        public static class MEP_Syield
        {
            public static class Nomenclature { public const string id = nameof(MEP_Syield); }
        }

        public static class MEP_e1
        {
            public static class Nomenclature { public const string id = nameof(MEP_e1); }
        }

        public static class MEP_r_c
        {
            public static class Nomenclature { public const string id = nameof(MEP_r_c); }
        }

        public static class MEP_renum
        {
            public static class Nomenclature { public const string id = nameof(MEP_renum); }
        }

        public static class MEP_t_wc
        {
            public static class Nomenclature { public const string id = nameof(MEP_t_wc); }
        }

        public static class MEP_w
        {
            public static class Nomenclature { public const string id = nameof(MEP_w); }
        }

        public enum P
        {
            Delta_e_x,
            e,
            e_1,
            l_eff_1_nc,
            m,
            m_x,
            p,
            t_wc,
            w,
            w_s,
            /// <summary>
            /// The non-ASCII identifier is valid C#, and DisplayName returns it as "α".
            /// </summary>
            α
        }

        public enum Symbol
        {
            Index_e_1_min_edge,
            Index_e_c_max,
            Index_e_min,
            Index_e_p_max,
            Index_m
        }

        public enum VariableName
        {
            FT,
            FT2,
            MbpRd,
            Mpl1Rd,
            Mpl2Rd,
            SumFtRd,
            e_w,
            m,
            n
        }

        /// <summary>
        /// These constants let callers write NomenclatureMEP.Index_m instead of
        /// NomenclatureMEP.Symbol.Index_m. Because they are consts, their values are compiled into
        /// each caller.
        /// </summary>
        public const Symbol Index_e_1_min_edge = Symbol.Index_e_1_min_edge;
        public const Symbol Index_e_c_max = Symbol.Index_e_c_max;
        public const Symbol Index_e_min = Symbol.Index_e_min;
        public const Symbol Index_e_p_max = Symbol.Index_e_p_max;
        public const Symbol Index_m = Symbol.Index_m;
    }
}
