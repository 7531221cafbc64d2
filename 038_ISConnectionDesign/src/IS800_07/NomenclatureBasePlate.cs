/*
 * Turns base plate equation symbols into log text in the same way as Nomenclature. Indices print
 * as invariant-culture digits, enum members as their names and string keys as given. It holds no
 * state. Its enums and MEP_* classes are key sets that callers pass in, and its trailing constants
 * alias Symbol members so that callers can name them without the enum prefix.
 */
using System;
using System.Globalization;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class NomenclatureBasePlate
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            // Culture-independent digits, so 7 logs as "7" under any locale.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // Prints the member name, so DisplayNames.f_pavg logs "f_pavg". An undefined cast
            // value logs as its number.
            return Symbol.ToString();
        }

        /// <summary>
        /// A symbol named by its key (the MEP_* keys give theirs as Nomenclature.id).
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        /// <summary>
        /// b_c and h_c also appear in EKeys, EProp and Var, and all of them log "b_c" or "h_c". The
        /// set a symbol comes from does not show in the log.
        /// </summary>
        public enum DisplayNames
        {
            M_1,
            M_2,
            M_pl,
            M_strip,
            Yy,
            b_c,
            b_eff,
            b_nX,
            b_p,
            delc,
            dis,
            f_p,
            f_pavg,
            f_pmax,
            f_pmin,
            h_c
        }

        public enum EKeys
        {
            M_plate,
            M_platex,
            Y,
            a_proj,
            a_x,
            a_z,
            b_c,
            f_paver,
            h_c,
            h_p
        }

        public enum EProp
        {
            A_col,
            A_eff,
            P_col,
            b,
            b_c,
            c,
            d,
            delta_dim,
            f_c,
            /// <summary>
            /// DisplayNames has f_pmax too, and both log "f_pmax".
            /// </summary>
            f_pmax,
            h,
            h_c,
            t,
            t_f,
            t_f1,
            t_f2
        }

        /// <summary>
        /// The nested Nomenclature class shadows the top-level Nomenclature class inside
        /// MEP_T_weld. Its id is "MEP_T_weld", which DisplayName(string) prints unchanged.
        /// </summary>
        public static class MEP_T_weld
        {
            public static class Nomenclature { public const string id = nameof(MEP_T_weld); }
        }

        public static class MEP_b_eff
        {
            public static class Nomenclature { public const string id = nameof(MEP_b_eff); }
        }

        public static class MEP_dbolt
        {
            public static class Nomenclature { public const string id = nameof(MEP_dbolt); }
        }

        public static class MEP_lIGT
        {
            public static class Nomenclature { public const string id = nameof(MEP_lIGT); }
        }

        public enum Symbol
        {
            COLUMN_B,
            COLUMN_WEB_D1,
            COLUMN_WEB_D2,
            EPD_Area,
            EPD_Depth,
            EPD_Result_BearingPressure,
            EPD_TotalLoad,
            EPD_Width,
            HSS_H,
            Hp,
            IS_h,
            Index_M_d,
            Index_M_dA,
            Index_M_dB,
            IsMajorAxis,
            U1,
            WEB_MAX,
            d
        }

        public enum Var
        {
            A,
            A_eff,
            B_eff,
            Delta_dim,
            L_eff,
            Mdd,
            N,
            b,
            b_c,
            bm,
            c,
            f_y,
            gamma_m0,
            h,
            h_c,
            lh_eff,
            lu_eff,
            lv_eff,
            t,
            t_p
        }

        /// <summary>
        /// Symbol-typed constants resolve to DisplayName(Enum), so COLUMN_B logs "COLUMN_B".
        /// </summary>
        public const Symbol COLUMN_B = Symbol.COLUMN_B;
        public const Symbol COLUMN_WEB_D1 = Symbol.COLUMN_WEB_D1;
        public const Symbol COLUMN_WEB_D2 = Symbol.COLUMN_WEB_D2;
        public const Symbol EPD_Area = Symbol.EPD_Area;
        public const Symbol EPD_Depth = Symbol.EPD_Depth;
        public const Symbol EPD_Result_BearingPressure = Symbol.EPD_Result_BearingPressure;
        public const Symbol EPD_TotalLoad = Symbol.EPD_TotalLoad;
        public const Symbol EPD_Width = Symbol.EPD_Width;
        public const Symbol HSS_H = Symbol.HSS_H;
        public const Symbol Hp = Symbol.Hp;
        public const Symbol IS_h = Symbol.IS_h;
        public const Symbol Index_M_d = Symbol.Index_M_d;
        public const Symbol Index_M_dA = Symbol.Index_M_dA;
        public const Symbol Index_M_dB = Symbol.Index_M_dB;
        public const Symbol IsMajorAxis = Symbol.IsMajorAxis;
        public const Symbol U1 = Symbol.U1;
        public const Symbol WEB_MAX = Symbol.WEB_MAX;
        /// <summary>
        /// Within this class, a bare d means this constant. It holds the same value as Symbol.d.
        /// </summary>
        public const Symbol d = Symbol.d;
    }
}
