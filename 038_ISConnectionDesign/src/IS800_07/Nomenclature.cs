/*
 * Resolves the symbols that the equations write to the design log into display text. Indices
 * become invariant-culture digits, enum members become their names and strings pass through
 * unchanged. Count, Description, IsUsed and ClearUsed describe an empty indexed table and keep no
 * state. The nested enums and MEP_* classes are the key sets that callers pass in. The constants
 * at the end alias Symbol members, either as enum values or as name strings. Display depends only
 * on a member's name, so members that share a name across sets print identically.
 */
using System;
using System.Globalization;
using General.Core;

namespace ISConnectionDesign.IS800_07
{
    /// <summary>
    /// Symbols the IS 800:2007 equations write to the design log. An equation names a symbol by a
    /// member of one of the key sets below; its display name is the symbol as written there.
    /// </summary>
    public static class Nomenclature
    {
        /// <summary>
        /// The symbol table's text is not in this part: an indexed symbol shows as its index.
        /// </summary>
        public static string DisplayName(int Index)
        {
            // Invariant culture keeps the digits the same whatever the thread's culture is, so 12
            // always logs as "12".
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // Enum.ToString gives the member name, so EKeys.A_gt logs "A_gt". A cast value that
            // matches no member logs as its number.
            return Symbol.ToString();
        }

        public static string DisplayName(string Symbol)
        {
            // The string is returned as given, so a null key comes back as null and an MEP_* id
            // such as "MEP_L" logs unchanged.
            return Symbol;
        }

        /// <summary>
        /// The column tying equations pass a flag after the symbol, always false: the plain
        /// symbol. No caller sets it, so it asks for nothing more here.
        /// </summary>
        public static string DisplayName(Enum Symbol, bool Flag)
        {
            // The flag is ignored, so Col.x with or without it logs "x".
            return DisplayName(Symbol);
        }

        /// <summary>
        /// The indexed symbol table (what the report's symbol list reads through EquationNomenclature):
        /// its text is not in this part, so it lists no symbol and none is ever marked used.
        /// </summary>
        public static int Count()
        {
            // Any loop from 0 to Count()-1 runs zero times, so Description and IsUsed are never
            // reached through it.
            return 0;
        }

        public static string Description(int Index)
        {
            // Returns the empty string for every index, including negative or out-of-range ones,
            // and never throws.
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            // Every index reports unused, so a list filtered by use ends up empty.
            return false;
        }

        /// <summary>
        /// There is no used-flag state to reset, so calling this before or after a run changes
        /// nothing.
        /// </summary>
        public static void ClearUsed()
        {
        }

        /// <summary>
        /// The members have no explicit values, so each one's number is its declaration position.
        /// The log shows only the name: reordering members leaves logged text unchanged, while
        /// renaming a member changes it.
        /// </summary>
        public enum EKeys
        {
            A_gt,
            M_rs,
            N_fdt,
            /// <summary>
            /// ID also has e_2, and both log "e_2", so the log text cannot tell the two sets apart.
            /// </summary>
            e_2,
            h_spl,
            p_2,
            t_p
        }

        public enum EnumData
        {
            A,
            Fc_fb_SCI_P398_p_45__1_,
            Ft_fb,
            M_d,
            /// <summary>
            /// No formatting is added, so this member reaches the log as N_cRd_7_1_2__1_ with every
            /// underscore.
            /// </summary>
            N_cRd_7_1_2__1_,
            N_f,
            W_el,
            W_pl,
            chi,
            f_cd_7_1_2__2_,
            f_y,
            gamma_m0,
            h_b,
            t_fb
        }

        public enum ID
        {
            /// <summary>
            /// Flags such as CorrosionExposed and IsSingleLineOfBolts sit beside symbols here and
            /// log by name like any other member.
            /// </summary>
            A_g,
            A_tn,
            A_vg,
            A_vn,
            AnotherShortShearFactor,
            CorrosionExposed,
            Fdb,
            IsSingleLineOfBolts,
            L_1,
            L_2,
            L_3,
            L_sp,
            T_dw,
            b_p,
            b_sn,
            d_0,
            d_p,
            e_1,
            e_2,
            e_5Max,
            f_y,
            f_yc,
            gamma_m0,
            gamma_mb,
            n_1,
            n_2,
            p_1,
            p_2,
            t,
            t_s,
            t_sp,
            t_w,
            z_p,
            z_w
        }

        public enum Key
        {
            Z_p,
            h_p,
            r_y,
            /// <summary>
            /// t_p also appears in EKeys, and both log "t_p".
            /// </summary>
            t_p
        }

        /// <summary>
        /// Inside each MEP_* class, the name Nomenclature refers to its nested class, not to this
        /// outer class. Code written there must qualify the outer one to reach it.
        /// </summary>
        public static class MEP_L
        {
            /// <summary>
            /// nameof keeps the id equal to the class name, "MEP_L", even if the class is renamed.
            /// Callers pass it to DisplayName(string).
            /// </summary>
            public static class Nomenclature { public const string id = nameof(MEP_L); }
        }

        public static class MEP_V
        {
            public static class Nomenclature { public const string id = nameof(MEP_V); }
        }

        public static class MEP_fyc
        {
            public static class Nomenclature { public const string id = nameof(MEP_fyc); }
        }

        public static class MEP_gamma_m0
        {
            public static class Nomenclature { public const string id = nameof(MEP_gamma_m0); }
        }

        public static class MEP_twc
        {
            public static class Nomenclature { public const string id = nameof(MEP_twc); }
        }

        public enum P
        {
            A_v,
            L_s,
            M_a,
            /// <summary>
            /// A member named like its enum is written P.P. It logs "P".
            /// </summary>
            P,
            V_b,
            b_c,
            b_sg,
            g,
            t_a,
            t_wc,
            tau_b,
            w_s
        }

        public enum Rid
        {
            C,
            Kv,
            d_c
        }

        public enum Symbol
        {
            CHI,
            Disp_A_nb,
            Disp_A_sb,
            Disp_F_o,
            Disp_K_h__OutsideSteel_BoltInBearingType,
            Disp_T_db,
            Disp_V_dsb,
            Disp_V_nsf,
            Disp_d_Bolt,
            Disp_d_Bolt__Unthreaded,
            Disp_f_yb,
            Disp_gamma_m0,
            Disp_gamma_mb,
            Disp_gamma_mf,
            Disp_k_1__BoltTypeFactorForPrying,
            Disp_k_b,
            Disp_mu_f__OutsideSteel_BoltInBearingType,
            Disp_n_e__OutsideSteel_BoltInBearingType,
            Disp_n_n,
            Disp_n_s,
            Disp_t_Bearing,
            EPD_EndBearingStiffenerArea,
            EPD_Resistance_Factor,
            EPD_Result_EndBearingStifferResistance,
            EPD_Yield_Strength_StiffPlate,
            Index_Alpha_pl,
            Index_K_v,
            Index_L_flush_min,
            Index_L_fp,
            Index_L_grip_max,
            Index_Z_ifp,
            Index_b_ifp,
            Index_b_s_comp_max,
            Index_b_s_t_max,
            Index_d,
            Index_epsilon,
            Index_epsilon_,
            Index_s,
            Index_t_fp,
            Index_t_p,
            Index_t_q,
            Index_t_s,
            PHI_b,
            alpha_buck,
            id,
            lambda
        }

        /// <summary>
        /// The fixed units the bolt equations show their values in.
        /// </summary>
        public static class dt
        {
            /// <summary>
            /// Each constant is a UnitDisplay member fixed at compile time, so callers cannot
            /// change it at run time.
            /// </summary>
            public const UnitDisplay Force_kN = UnitDisplay.Force_kN;
            public const UnitDisplay Force_mm = UnitDisplay.Length_mm;
            public const UnitDisplay Force_mm2 = UnitDisplay.Length_mm2;
            public const UnitDisplay Strength_MPa = UnitDisplay.Stress_MPa;
            /// <summary>
            /// Both strength constants are the same unit member, since 1 N/mm2 is 1 MPa.
            /// </summary>
            public const UnitDisplay Strength_N_mm2 = UnitDisplay.Stress_MPa;
        }

        public enum eName
        {
            Classification_Yeild_Stress_Constant,
            Design_Moment_For_Major_Axis_Resistance,
            Design_Moment_For_Minor_Axis_Resistance,
            Fillet_Weld_Load_Angle,
            Fillet_Weld_Load_Eccentricity_Out_Of_Plane,
            Fillet_Weld_Load_Out_Of_Plane,
            Fillet_Weld_Size_L,
            Fillet_Weld_Stress_Horizontal_Component_Due_To_Eccetirc_Moment,
            Fillet_Weld_Stress_Normal,
            Fillet_Weld_Stress_Normal_Due_to_OOP_Bending,
            Fillet_Weld_Stress_Vertical_Component_Due_To_Eccetirc_Moment,
            Fillet_Weld_Thickness_T,
            Flange_Classification_Class1_Limit,
            Flange_Classification_Class2_Limit,
            Flange_Classification_Class3_Limit,
            Flange_Cover_Plate_Minimum_Shear_Resistance,
            Flange_Cover_Plate_Thickness,
            Flange_Cover_Plate_Yield_Strength,
            Flange_Minimum_Bolt_Group_Resistance_Moment,
            Flange_Minimum_Compression_Resistance_Moment,
            Flange_Minimum_Required_Major_Axis_Moment,
            Flange_Minimum_Required_Minor_Axis_Moment,
            Lever_Arm_for_Outer_Row_Bolts,
            Minimum_Compressive_Resistance_Of_Beam_Flange,
            Minimum_Design_Resistance_of_Flange_Bolts_Combined,
            Minor_Axis_Gage_Spacing_h2,
            Partial_Safety_Factor_For_Overall_Safety_Of_Material_At_Ultimate_Strength,
            Radial_Fillet_Weld_Stress,
            Tangential_Fillet_Weld_Stress
        }

        public static class r
        {
            /// <summary>
            /// These are literal strings equal to their own names, not nameof results, so renaming
            /// a constant leaves its text unchanged.
            /// </summary>
            public const string Disp_ApplicableCapacityShear = "Disp_ApplicableCapacityShear";
            public const string Disp_ApplicableCapacityTension = "Disp_ApplicableCapacityTension";
            public const string Disp_Condition = "Disp_Condition";
            public const string Disp_NominalUltimateTensileStrength = "Disp_NominalUltimateTensileStrength";
            public const string r_117_BoltProofStress = "r_117_BoltProofStress";
            public const string r_17_Area = "r_17_Area";
            public const string r_316_BoltNominalTensionCapacity = "r_316_BoltNominalTensionCapacity";
            public const string r_341_BoltShearSlipFrictionStrength = "r_341_BoltShearSlipFrictionStrength";
            public const string r_350_BoltNominalBearingCapacity = "r_350_BoltNominalBearingCapacity";
            public const string r_351_BoltNominalShearCapacity = "r_351_BoltNominalShearCapacity";
            public const string r_352_BoltNominalSlipCapacity = "r_352_BoltNominalSlipCapacity";
            public const string r_65_BoltTensionShearInteractionBasic = "r_65_BoltTensionShearInteractionBasic";
        }

        /// <summary>
        /// Symbol-typed constants bind to DisplayName(Enum), because an enum has no implicit
        /// conversion to int, so CHI logs "CHI".
        /// </summary>
        public const Symbol CHI = Symbol.CHI;
        /// <summary>
        /// String-typed constants take DisplayName(string), but because nameof yields the member
        /// name, Disp_A_nb logs the same "Disp_A_nb" as Symbol.Disp_A_nb would.
        /// </summary>
        public const string Disp_A_nb = nameof(Symbol.Disp_A_nb);
        public const string Disp_A_sb = nameof(Symbol.Disp_A_sb);
        public const string Disp_F_o = nameof(Symbol.Disp_F_o);
        public const string Disp_K_h__OutsideSteel_BoltInBearingType = nameof(Symbol.Disp_K_h__OutsideSteel_BoltInBearingType);
        public const string Disp_T_db = nameof(Symbol.Disp_T_db);
        public const string Disp_V_dsb = nameof(Symbol.Disp_V_dsb);
        public const string Disp_V_nsf = nameof(Symbol.Disp_V_nsf);
        public const string Disp_d_Bolt = nameof(Symbol.Disp_d_Bolt);
        public const string Disp_d_Bolt__Unthreaded = nameof(Symbol.Disp_d_Bolt__Unthreaded);
        public const string Disp_f_yb = nameof(Symbol.Disp_f_yb);
        public const string Disp_gamma_m0 = nameof(Symbol.Disp_gamma_m0);
        public const string Disp_gamma_mb = nameof(Symbol.Disp_gamma_mb);
        public const string Disp_gamma_mf = nameof(Symbol.Disp_gamma_mf);
        public const string Disp_k_1__BoltTypeFactorForPrying = nameof(Symbol.Disp_k_1__BoltTypeFactorForPrying);
        public const string Disp_k_b = nameof(Symbol.Disp_k_b);
        public const string Disp_mu_f__OutsideSteel_BoltInBearingType = nameof(Symbol.Disp_mu_f__OutsideSteel_BoltInBearingType);
        public const string Disp_n_e__OutsideSteel_BoltInBearingType = nameof(Symbol.Disp_n_e__OutsideSteel_BoltInBearingType);
        public const string Disp_n_n = nameof(Symbol.Disp_n_n);
        public const string Disp_n_s = nameof(Symbol.Disp_n_s);
        public const string Disp_t_Bearing = nameof(Symbol.Disp_t_Bearing);
        public const Symbol EPD_EndBearingStiffenerArea = Symbol.EPD_EndBearingStiffenerArea;
        public const Symbol EPD_Resistance_Factor = Symbol.EPD_Resistance_Factor;
        public const Symbol EPD_Result_EndBearingStifferResistance = Symbol.EPD_Result_EndBearingStifferResistance;
        public const Symbol EPD_Yield_Strength_StiffPlate = Symbol.EPD_Yield_Strength_StiffPlate;
        public const Symbol Index_Alpha_pl = Symbol.Index_Alpha_pl;
        public const Symbol Index_K_v = Symbol.Index_K_v;
        public const Symbol Index_L_flush_min = Symbol.Index_L_flush_min;
        public const Symbol Index_L_fp = Symbol.Index_L_fp;
        public const Symbol Index_L_grip_max = Symbol.Index_L_grip_max;
        public const Symbol Index_Z_ifp = Symbol.Index_Z_ifp;
        public const Symbol Index_b_ifp = Symbol.Index_b_ifp;
        public const Symbol Index_b_s_comp_max = Symbol.Index_b_s_comp_max;
        public const Symbol Index_b_s_t_max = Symbol.Index_b_s_t_max;
        public const Symbol Index_d = Symbol.Index_d;
        public const Symbol Index_epsilon = Symbol.Index_epsilon;
        public const Symbol Index_epsilon_ = Symbol.Index_epsilon_;
        public const Symbol Index_s = Symbol.Index_s;
        public const Symbol Index_t_fp = Symbol.Index_t_fp;
        public const Symbol Index_t_p = Symbol.Index_t_p;
        public const Symbol Index_t_q = Symbol.Index_t_q;
        public const Symbol Index_t_s = Symbol.Index_t_s;
        public const Symbol PHI_b = Symbol.PHI_b;
        public const Symbol alpha_buck = Symbol.alpha_buck;
        /// <summary>
        /// Within this class, id means Symbol.id. Inside the MEP_* nested classes, id names their
        /// own string constant instead.
        /// </summary>
        public const Symbol id = Symbol.id;
        public const Symbol lambda = Symbol.lambda;
    }
}
