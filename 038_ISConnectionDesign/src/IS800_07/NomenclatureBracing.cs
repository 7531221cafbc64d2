/*
 * Turns bracing equation symbols into log text. Indices print as invariant-culture digits and enum
 * members print as their names. Unlike the other symbol classes it has no string overload, so a
 * symbol must be passed as an enum member or an index. It keeps no state. The trailing constants
 * alias the EPD_* and Symbol_* members of Symbol for use without the enum prefix.
 */
using System;
using System.Globalization;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class NomenclatureBracing
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            // Invariant culture keeps index digits the same under every locale.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // The member name is the log text, so BracingNomenclature.t_k logs "t_k".
            return Symbol.ToString();
        }

        /// <summary>
        /// f_y and B also occur in ID, and each pair logs the same text.
        /// </summary>
        public enum BracingNomenclature
        {
            Ag,
            B,
            P_bx,
            f_y,
            gamma,
            l_b,
            t_cp,
            t_k
        }

        /// <summary>
        /// Enum names are case-sensitive: gamma_M0 here logs differently from gamma_m0 in
        /// Nomenclature.ID.
        /// </summary>
        public enum ID
        {
            A_g,
            A_net,
            B,
            N,
            f_b,
            f_u,
            f_y,
            gamma_M0,
            gamma_M1
        }

        public enum Symbol
        {
            EPD_Bolts_Per_Coloumn,
            EPD_Bolts_Per_Line,
            EPD_Connecting_Length,
            EPD_EndDistance,
            EPD_Hole_Diameter,
            EPD_PitchDistance_Colms,
            EPD_PitchDistance_Lines,
            EPD_Resistance_Factor,
            EPD_Result_BetaFactor,
            EPD_Result_BlocShear_TensionCaseA,
            EPD_Thickness,
            EPD_UltimateStress,
            EPD_Width_CleatAngle,
            EPD_Width_ConnDJBolted,
            EPD_YieldStress,
            EPD_rupture_strength,
            /// <summary>
            /// H_b through t_p have no constant alias below, so callers name them as Symbol.H_b and
            /// so on.
            /// </summary>
            H_b,
            H_c,
            M_b,
            M_cg,
            Symbol_Ag,
            Symbol_b_s,
            Symbol_t,
            V_b,
            V_c,
            fa,
            fa_p,
            fb,
            fb_p,
            l,
            qa,
            qa_p,
            t_p
        }

        /// <summary>
        /// Symbol-typed, so each alias goes through DisplayName(Enum) and logs its own name, for
        /// example EPD_Thickness.
        /// </summary>
        public const Symbol EPD_Bolts_Per_Coloumn = Symbol.EPD_Bolts_Per_Coloumn;
        public const Symbol EPD_Bolts_Per_Line = Symbol.EPD_Bolts_Per_Line;
        public const Symbol EPD_Connecting_Length = Symbol.EPD_Connecting_Length;
        public const Symbol EPD_EndDistance = Symbol.EPD_EndDistance;
        public const Symbol EPD_Hole_Diameter = Symbol.EPD_Hole_Diameter;
        public const Symbol EPD_PitchDistance_Colms = Symbol.EPD_PitchDistance_Colms;
        public const Symbol EPD_PitchDistance_Lines = Symbol.EPD_PitchDistance_Lines;
        public const Symbol EPD_Resistance_Factor = Symbol.EPD_Resistance_Factor;
        public const Symbol EPD_Result_BetaFactor = Symbol.EPD_Result_BetaFactor;
        public const Symbol EPD_Result_BlocShear_TensionCaseA = Symbol.EPD_Result_BlocShear_TensionCaseA;
        public const Symbol EPD_Thickness = Symbol.EPD_Thickness;
        public const Symbol EPD_UltimateStress = Symbol.EPD_UltimateStress;
        public const Symbol EPD_Width_CleatAngle = Symbol.EPD_Width_CleatAngle;
        public const Symbol EPD_Width_ConnDJBolted = Symbol.EPD_Width_ConnDJBolted;
        public const Symbol EPD_YieldStress = Symbol.EPD_YieldStress;
        public const Symbol EPD_rupture_strength = Symbol.EPD_rupture_strength;
        public const Symbol Symbol_Ag = Symbol.Symbol_Ag;
        public const Symbol Symbol_b_s = Symbol.Symbol_b_s;
        public const Symbol Symbol_t = Symbol.Symbol_t;
    }
}
