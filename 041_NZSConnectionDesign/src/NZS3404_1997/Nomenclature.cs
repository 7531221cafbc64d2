/*
 * Supplies the text that equations write for each symbol in the design log and keeps, per class,
 * the set of indexed symbols written so far. Each static class owns one NomenclatureUse.
 * DisplayName(int) marks the index in that set and returns its invariant-culture digits. The enum
 * and string overloads, the string constants and the NomenclatureSymbol fields return names and
 * record nothing. Count, IsUsed and Description let a caller list the marks. ClearUsed must run
 * before a new design, because the static sets keep marks for the life of the process.
 */
using System;
using System.Globalization;

namespace NZSConnectionDesign
{
    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureAnchor
    {
        /// <summary>
        /// Created once, when the class is first used, and shared by every caller in the process.
        /// Marks made through DisplayName(int) stay here until ClearUsed.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Records Index as shown and returns its digits, so the log shows the number itself.
        /// Calling it twice with 12 leaves a single entry, because the set ignores duplicates.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// One past the highest index marked, not the number of marks: after marks 3 and 40 it
        /// reads 41. A caller walking 0 to Count - 1 must therefore still test IsUsed for each
        /// index.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Gives the same digits as DisplayName(int) but does not mark the index, so listing
        /// descriptions leaves the used set unchanged.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// True only for indices passed to DisplayName(int) since the last ClearUsed. Symbols shown
        /// through an enum, a string or a constant are never counted.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Empties the set and resets Count to zero. Without it, the earlier design's symbols still
        /// read as used.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// Returns the member name through ToString for an enum of any type, not only those nested
        /// here, and records nothing. For example, NomenclatureN.Phi shows Phi. An undefined value
        /// shows as its number, and a null argument throws NullReferenceException.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Returns the text unchanged, null included. The string constants come here, and so do the
        /// NomenclatureSymbol fields of any class, through their implicit conversion.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string ANc = "ANc";
        public const string ANu_CIPB = "ANu_CIPB";
        /// <summary>
        /// NomenclatureE.CrackedConcrete shows the same text, so the log cannot tell which of the
        /// two an equation passed.
        /// </summary>
        public const string CrackedConcrete = "CrackedConcrete";
        public const string N_p = "N_p";
        /// <summary>
        /// Shares its text with NomenclatureN.N_pn, as N_sb below does with NomenclatureN.N_sb.
        /// </summary>
        public const string N_pn = "N_pn";
        public const string N_sb = "N_sb";
        public const string c_con = "c_con";
        public const string c_x1 = "c_x1";
        public const string e_n = "e_n";
        public const string h_ef = "h_ef";
        public const string phiC = "phiC";
        public const string phiC_s = "phiC_s";
        public const string psi1 = "psi1";
        public const string psi1x = "psi1x";
        public const string psi1y = "psi1y";
        public const string psi3 = "psi3";
        public const string psi4 = "psi4";
        public const string psi5 = "psi5";
        public const string s_ParallelAnchor = "s_ParallelAnchor";
        public const string AnchorBearingArea = "AnchorBearingArea";
        public const string AnchorCrossSectionArea = "AnchorCrossSectionArea";
        public const string AnchorGroupAnchorQuantity = "AnchorGroupAnchorQuantity";
        public const string AnchorGroupNominalPryoutStrength = "AnchorGroupNominalPryoutStrength";
        public const string AnchorGroupShearConcretePryoutStrength = "AnchorGroupShearConcretePryoutStrength";
        public const string AnchorProjectedAreaGroup = "AnchorProjectedAreaGroup";
        public const string AnchorSingleProjectedArea = "AnchorSingleProjectedArea";
        public const string CC18A = "CC18A";
        public const string MinimumSpacing = "MinimumSpacing";
        public const string NutWidthAcrossFlats = "NutWidthAcrossFlats";
        public const string OV_18_11 = "OV_18_11";
        /// <summary>
        /// Shows the same text as NomenclatureE.SeismicReductionToRemainElastic.
        /// </summary>
        public const string SeismicReductionToRemainElastic = "SeismicReductionToRemainElastic";
        public const string ShearConcretePryoutReductionFactor = "ShearConcretePryoutReductionFactor";
        public const string sA = "sA";
        public const string sNs = "sNs";
        public const string sUncracked_concrete = "sUncracked_concrete";
        public const string sVb_c = "sVb_c";
        public const string sW_c = "sW_c";
        public const string sc_1 = "sc_1";
        public const string sd_o = "sd_o";
        public const string sf = "sf";
        public const string sf_c = "sf_c";
        public const string sk = "sk";
        public const string sl = "sl";
        public const string sn = "sn";

        /// <summary>
        /// Members take the values 0 to 17 in the order written. DisplayName(System.Enum) shows
        /// their names, so renaming a member changes what the log shows, while reordering changes
        /// only the numbers.
        /// </summary>
        public enum Nomenclature
        {
            AnchorSpecifiedStrength,
            AnchorSpecifiedYieldStrength,
            BasicBlowoutStrength,
            BasicBreakoutStrength,
            DistanceAnchor,
            EmbedmentLengthScaled,
            Exponent,
            FreedomMeasure,
            IsHeadedBolt,
            PullOutStrength,
            SideClearDistance,
            SquareDimension,
            TopClearDistance,
            d_o,
            e_h,
            /// <summary>
            /// Shows f_c, as NomenclatureMaterials.f_c does, though the two are values of different
            /// types.
            /// </summary>
            f_c,
            k,
            psi_ed_V
        }

        /// <summary>
        /// Both members show the same text as the string constants of the same names above.
        /// </summary>
        public enum NomenclatureE
        {
            CrackedConcrete,
            SeismicReductionToRemainElastic
        }

        /// <summary>
        /// N and V have the values 0 and 1. Passed as enums they show N and V; only a cast to int
        /// would send them to the marking overload.
        /// </summary>
        public enum NomenclatureF
        {
            N,
            V
        }

        /// <summary>
        /// Its only member has the value 0 and shows f_c.
        /// </summary>
        public enum NomenclatureMaterials
        {
            f_c
        }

        /// <summary>
        /// Twelve members numbered 0 to 11. N_pn and N_sb repeat the text of the constants above,
        /// while the Phi_ forms have no constant counterpart.
        /// </summary>
        public enum NomenclatureN
        {
            A_brg,
            N_pn,
            N_sb,
            Phi,
            Phi_Nn,
            Phi_Npn,
            Phi_Nsb,
            Phi_Vn,
            Psi_ed,
            Psi_p,
            Ratio_NV,
            c
        }

        /// <summary>
        /// Three members numbered 0 to 2, shown by name like the other nested enums.
        /// </summary>
        public enum PropertyBase
        {
            N_TFSSExt,
            N_s,
            phi_TFSS
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureBEP
    {
        /// <summary>
        /// A separate instance from every other class's set, so marking 7 here leaves IsUsed(7)
        /// false in NomenclatureAnchor and the other classes.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Index 7 adds 7 to this class's set, lifts Count to at least 8 and returns "7".
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Never goes down except through ClearUsed, even when lower indices were never marked.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Any int gives a result, whether or not it was marked; -5 gives "-5".
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// Reads under the same lock that Mark and Clear take, so it sees the set as it was either
        /// before or after a concurrent mark.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Clears only this class's marks; each other class keeps its own until its own ClearUsed
        /// runs.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// Values of Id and id, two types that differ only by case, both reach this overload and
        /// show their member names, such as d or WebThick.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// The a_e1, a_e2, a_f, d_h, m_3, p_f, r_E and s_p fields convert to string implicitly and
        /// come here, which returns their names.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string ANTERIORDISTRIBDIST = "ANTERIORDISTRIBDIST";
        public const string RESISTEDDISTRIBDIST = "RESISTEDDISTRIBDIST";
        public const string ZETA_L1 = "ZETA_L1";
        public const string ZETA_L2 = "ZETA_L2";
        public const string ZETA_L2_UPPER_NUM = "ZETA_L2_UPPER_NUM";
        public const string ZETA_L2_UPPER_NUMi = "ZETA_L2_UPPER_NUMi";
        public const string b_i = "b_i";
        public const string e = "e";
        public const string e_d_Min_forWeld = "e_d_Min_forWeld";
        public const string l__23 = "l__23";
        public const string l__26 = "l__26";
        /// <summary>
        /// Shows l_e1, the same text as CommonShearConnectorPropertyIndex.l_e1; l_e2 and l_e3
        /// likewise match that enum.
        /// </summary>
        public const string l_e1 = "l_e1";
        public const string l_e2 = "l_e2";
        public const string l_e3 = "l_e3";
        public const string l_e5 = "l_e5";
        public const string l_e6 = "l_e6";
        public const string l_eff = "l_eff";
        public const string med_1__44 = "med_1__44";
        public const string med_3__46 = "med_3__46";
        public const string med_4__47 = "med_4__47";
        public const string s_g = "s_g";
        public const string Alpha = "Alpha";
        public const string M3 = "M3";
        public const string M4 = "M4";
        public const string M5 = "M5";
        public const string M6 = "M6";
        public const string M6_Prime = "M6_Prime";
        public const string V_N_tf = "V_N_tf";
        public const string V_Phi_s = "V_Phi_s";
        public const string V_Qsf_b_lo = "V_Qsf_b_lo";
        public const string V_Qsf_b_pl = "V_Qsf_b_pl";
        public const string V_Qsf_b_tf = "V_Qsf_b_tf";
        public const string V_diamond = "V_diamond";
        public const string V_f_ybp = "V_f_ybp";
        public const string V_f_yi = "V_f_yi";
        public const string V_l_erx = "V_l_erx";
        public const string V_m = "V_m";
        public const string V_n = "V_n";
        public const string V_t_bp = "V_t_bp";
        public const string V_t_i = "V_t_i";
        /// <summary>
        /// Shows a_e_1, which differs from the a_e1 that the NomenclatureSymbol field below
        /// displays.
        /// </summary>
        public const string a_e_1 = "a_e_1";

        /// <summary>
        /// Members are numbered 0 to 6. The member s_p shows the same text as the s_p field, but
        /// the field is reached as NomenclatureBEP.s_p while the member needs its enum name.
        /// </summary>
        public enum CommonShearConnectorPropertyIndex
        {
            l_e,
            l_e1,
            l_e2,
            l_e3,
            s_p,
            s_pb,
            s_pt
        }

        /// <summary>
        /// d_f shows the same text as the constant NomenclatureBolts.d_f.
        /// </summary>
        public enum EPropName
        {
            MinBoltEdgeEndDist,
            d_f
        }

        /// <summary>
        /// Id and the later id are separate nested types, because C# treats names that differ by
        /// case as different.
        /// </summary>
        public enum Id
        {
            bepTensionYieldCapacity,
            bepWeakMajorAxisFlexuralCapacity,
            d,
            f_yw,
            phi_s,
            t_f,
            t_w
        }

        public enum MembersIndex
        {
            A_e1,
            BearingCapacityReduction,
            CStarConnectingElementThknss,
            DistanceFromToe,
            DistanceToEdgeOfExtendedPart,
            EffectiveEdgeDistanceAdjTo
        }

        /// <summary>
        /// Built once in the class initializer. The field is read-only and NomenclatureSymbol has
        /// no setter, so a_e1 always shows a_e1.
        /// </summary>
        public static readonly NomenclatureSymbol a_e1 = new NomenclatureSymbol("a_e1");

        public static readonly NomenclatureSymbol a_e2 = new NomenclatureSymbol("a_e2");

        public static readonly NomenclatureSymbol a_f = new NomenclatureSymbol("a_f");

        /// <summary>
        /// Shows d_h, as ENomenclature.d_h, BasePlateNomenclature.d_h and the d_h constants of
        /// NomenclatureEPSplice and NomenclatureMembers do.
        /// </summary>
        public static readonly NomenclatureSymbol d_h = new NomenclatureSymbol("d_h");

        /// <summary>
        /// Thirteen members numbered 0 to 12, shown by name.
        /// </summary>
        public enum id
        {
            BoltDistFromFlangeWeld,
            BoltDistFromGussetWeld,
            BoltDistFromWebWeld,
            BoltDistanceFromFlangeWeld,
            FlngBoltDistance,
            FlngDistance,
            FlngThk,
            GusDoubleThk,
            PitchDistance,
            WebThick,
            WebWeldAgainstGus,
            WebWeldAgainstMem,
            WebWeldAgainstPl
        }

        public static readonly NomenclatureSymbol m_3 = new NomenclatureSymbol("m_3");

        public static readonly NomenclatureSymbol p_f = new NomenclatureSymbol("p_f");

        public static readonly NomenclatureSymbol r_E = new NomenclatureSymbol("r_E");

        public static readonly NomenclatureSymbol s_p = new NomenclatureSymbol("s_p");
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureBasePlate
    {
        /// <summary>
        /// The base plate class's own marks, independent of NomenclatureBEP's and the rest.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marks the index in the base plate set only. BasePlateNomenclature values reach this
        /// overload only after a cast to int, which would mark 0 to 4.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// After marks 2 and 4 alone, Count is 5, while IsUsed(0), IsUsed(1) and IsUsed(3) stay
        /// false.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// The description is the index text itself and does not consult the used set.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// False for every index after ClearUsed until DisplayName(int) marks it again.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets this class alone, so a caller starting a new design must clear each class it
        /// lists.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// EOrdinates.b_c shows b_c, identical to the constant b_c, so the two forms give the same
        /// log text.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Returns constants such as K__66 or d_o__51 exactly as written; the double underscore and
        /// the digits are part of the text.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string A1 = "A1";
        public const string A2 = "A2";
        public const string Ar = "Ar";
        public const string AsternFactor = "AsternFactor";
        public const string BasePlateArea = "BasePlateArea";
        public const string BasePlateBearingStress = "BasePlateBearingStress";
        public const string BasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners = "BasePlateYieldingAtTensionCapacityRHSBoltsOnFourCorners";
        public const string CapacityFactor_Fc = "CapacityFactor_Fc";
        public const string Coefficientofstrengthreduction = "Coefficientofstrengthreduction";
        public const string DepthOfBasePlate = "DepthOfBasePlate";
        public const string DesignCantileverX = "DesignCantileverX";
        public const string DesignCantileverY = "DesignCantileverY";
        public const string EPSILONRATIOFLANGE = "EPSILONRATIOFLANGE";
        public const string EPSILONRATIOWEB = "EPSILONRATIOWEB";
        public const string EffectiveBasePlateWidth = "EffectiveBasePlateWidth";
        public const string FLANGEWIDTH = "FLANGEWIDTH";
        public const string FLANGEWIDTHRHS = "FLANGEWIDTHRHS";
        public const string I_EdgeWidth = "I_EdgeWidth";
        public const string I_SlendernessFactor = "I_SlendernessFactor";
        public const string I_Thickness_Base_Plate = "I_Thickness_Base_Plate";
        public const string I_Yield_Stress_Base_Plate = "I_Yield_Stress_Base_Plate";
        public const string K__66 = "K__66";
        public const string L1 = "L1";
        public const string NSigma = "NSigma";
        public const string N_c = "N_c";
        public const string Nb_concrete = "Nb_concrete";
        public const string NumberOfConsideredBolts = "NumberOfConsideredBolts";
        public const string REDUCEDFLANGEWIDTH = "REDUCEDFLANGEWIDTH";
        public const string SurrRadiusOfCircumscribedCircle = "SurrRadiusOfCircumscribedCircle";
        public const string WEBTHICKNESS = "WEBTHICKNESS";
        public const string XDistanceBetweenBolts = "XDistanceBetweenBolts";
        public const string YDistanceBetweenBolts = "YDistanceBetweenBolts";
        public const string YieldStrengthForBasePlate = "YieldStrengthForBasePlate";
        public const string b_provided = "b_provided";
        public const string br_over_A_1_concrete = "br_over_A_1_concrete";
        public const string d = "d";
        public const string d_o__51 = "d_o__51";
        public const string d_provided = "d_provided";
        public const string f_y__54 = "f_y__54";
        public const string t__97 = "t__97";
        /// <summary>
        /// BasePlateNomenclature.x shows the same text, x.
        /// </summary>
        public const string x = "x";
        public const string x_BasePlateAlphaFactor = "x_BasePlateAlphaFactor";
        public const string x_BasePlateAverageStress = "x_BasePlateAverageStress";
        public const string x_BasePlateIsMajorAxis = "x_BasePlateIsMajorAxis";
        public const string x_BasePlateMaxStressLen = "x_BasePlateMaxStressLen";
        public const string x_BasePlateMomentBetweenStiffenerAndFillets = "x_BasePlateMomentBetweenStiffenerAndFillets";
        public const string x_BasePlateMomentBetweenStiffeners = "x_BasePlateMomentBetweenStiffeners";
        public const string x_BasePlateMoment_1 = "x_BasePlateMoment_1";
        public const string x_BasePlateStandOffDistance = "x_BasePlateStandOffDistance";
        public const string x_BasePlateStiffenerCenterToCenter = "x_BasePlateStiffenerCenterToCenter";
        public const string x_BasePlateStiffenerDistanceToEdge = "x_BasePlateStiffenerDistanceToEdge";
        public const string x_BasePlateStressMax = "x_BasePlateStressMax";
        public const string x_BasePlateStressMin = "x_BasePlateStressMin";
        public const string x_BasePlateThickness = "x_BasePlateThickness";
        public const string x_BasePlateYielding = "x_BasePlateYielding";
        public const string x_BasePlateYieldingStress = "x_BasePlateYieldingStress";
        public const string x_BasePlateYieldingTensionBearingStrip = "x_BasePlateYieldingTensionBearingStrip";
        public const string x_IntLB_BasePlateStiffenerDistance = "x_IntLB_BasePlateStiffenerDistance";
        public const string x_IntUB_BasePlateStiffenerDistance = "x_IntUB_BasePlateStiffenerDistance";
        public const string x_phi_SteelResistance = "x_phi_SteelResistance";
        public const string A_2_over_A_1 = "A_2_over_A_1";
        public const string BasePlateWidthb_c = "BasePlateWidthb_c";
        public const string BasePlateYieldingCoefficientk_x = "BasePlateYieldingCoefficientk_x";
        public const string BasePlateYieldingLimitLengtha_5 = "BasePlateYieldingLimitLengtha_5";
        public const string Bi = "Bi";
        public const string Bxc = "Bxc";
        public const string C_c = "C_c";
        public const string Depth_d_c = "Depth_d_c";
        public const string DiameterInternalb_i = "DiameterInternalb_i";
        public const string DiameterOveralld_o = "DiameterOveralld_o";
        public const string FlangeWidthb_fc = "FlangeWidthb_fc";
        public const string InternalDiameterd_i = "InternalDiameterd_i";
        public const string IsMajorAxis = "IsMajorAxis";
        public const string M = "M";
        public const string M_a = "M_a";
        public const string M_a_1 = "M_a_1";
        public const string M_a_2 = "M_a_2";
        public const string M_i = "M_i";
        public const string MaximumLoadPerWeld = "MaximumLoadPerWeld";
        public const string P_bmax = "P_bmax";
        public const string RequiredArea = "RequiredArea";
        public const string T_anchor = "T_anchor";
        public const string X = "X";
        public const string Y = "Y";
        public const string a_0 = "a_0";
        public const string a_2 = "a_2";
        public const string a_4 = "a_4";
        public const string b = "b";
        /// <summary>
        /// EOrdinates.b_c and EOrdinates.b_e show the same text as b_c here and b_e below.
        /// </summary>
        public const string b_c = "b_c";
        public const string b_e = "b_e";
        public const string b_i = "b_i";
        public const string b_ie = "b_ie";
        public const string bfc = "bfc";
        public const string d_c = "d_c";
        public const string d_l = "d_l";
        public const string d_o = "d_o";
        public const string dxi = "dxi";
        public const string f_c = "f_c";
        public const string f_y = "f_y";
        public const string f_yi = "f_yi";
        public const string kx = "kx";
        public const string l = "l";
        public const string lambda = "lambda";
        public const string m_max = "m_max";
        public const string n_b = "n_b";
        public const string phi = "phi";
        public const string phisigma_b = "phisigma_b";
        public const string r_o = "r_o";
        public const string rprima_o = "rprima_o";
        public const string s_c = "s_c";
        public const string s_p = "s_p";
        public const string s_po = "s_po";
        public const string sigma_b = "sigma_b";
        public const string sigma_baver = "sigma_baver";
        public const string sprima_po = "sprima_po";
        public const string t_br = "t_br";
        public const string t_i = "t_i";
        public const string t_o = "t_o";
        public const string t_p = "t_p";
        public const string x_1 = "x_1";
        public const string x_3 = "x_3";
        public const string y_1 = "y_1";
        public const string y_3 = "y_3";

        /// <summary>
        /// A single member, FyLimit, with the value 0.
        /// </summary>
        public enum BpCompContinuityCheckResult
        {
            FyLimit
        }

        /// <summary>
        /// Fourteen members numbered 0 to 13, shown by name.
        /// </summary>
        public enum EOrdinates
        {
            BasePlateDepth_d,
            BluntCornerDimension_a,
            ColumnDepth_d,
            ColumnFlangeWidth_b,
            ColumnWidth_b,
            CriticalStripMomentPerEffectiveWidth,
            DistanceFromBoltToWeldOrPlateEdge_o,
            OuterDiameterOfCHS,
            UnfactoredCriticalStripMoment_NmmPerMm,
            YieldLineAssumption_MoreThanOne_a,
            YieldLineAssumption_a,
            YieldLineAssumption_b,
            b_c,
            b_e
        }

        /// <summary>
        /// A separate type from NomenclatureMembers.MembersIndex and
        /// NomenclatureStiffeners.MembersIndex. AppliedCapacityReductionFactor is 0 and shows the
        /// same text in all three.
        /// </summary>
        public enum MembersIndex
        {
            AppliedCapacityReductionFactor,
            GrossDepthOfSectionD,
            SlendernessFactor_LambdaEw,
            SlendernessFactor_LambdaEy,
            ThicknessOfFlangeOrStiffenerTf,
            ThicknessOfWebTw
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureBolts
    {
        /// <summary>
        /// Holds the bolt symbols marked by index, shared by all callers until ClearUsed.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marking 0 and then 9 returns "0" and "9" and sets Count to 10.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Stays 0 on a fresh or cleared class, so a loop up to Count visits nothing.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Description(3) is "3" whether or not index 3 was marked.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// Matches only the exact indices that were marked; marking 9 does not make 8 used.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets the bolt marks, after which Count reads 0.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// id.phi shows phi, the same text as the NomenclatureMembers.phi field and the phi
        /// constants of other classes.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string APrima = "APrima";
        /// <summary>
        /// S_b_min shows as written; DisplayName(string) neither trims the text nor changes its
        /// case.
        /// </summary>
        public const string S_b_min = "S_b_min";
        public const string b_t = "b_t";
        /// <summary>
        /// Shows d_f, as NomenclatureBEP.EPropName.d_f does through the enum overload.
        /// </summary>
        public const string d_f = "d_f";
        public const string diameter = "diameter";
        public const string e_e = "e_e";

        /// <summary>
        /// Three members numbered 0 to 2, shown as RhoPrying, a1Prying and b1Prying.
        /// </summary>
        public enum eBolts
        {
            RhoPrying,
            a1Prying,
            b1Prying
        }

        /// <summary>
        /// Eight members numbered 0 to 7.
        /// </summary>
        public enum id
        {
            A_b,
            B_bolts,
            F_nt,
            Fp_nt,
            Q,
            phi,
            phi_rBpg,
            phi_rtTotalTensileStrngth
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureBracingLoads
    {
        /// <summary>
        /// Kept apart from the other classes' sets, so marks made here never show as used
        /// elsewhere.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Returns index text such as "19" while adding the index to this class's set.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Reports the highest marked index plus one, for example 7 after marks 0 and 6.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Returns "6" for 6, exactly what DisplayName(6) would show, without marking it.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// False for 5 after marks 0 and 6, because only marked indices are held.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// ENumBracingLoads.eV_b shows eV_b, and no enum value touches this class's used set.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// The seven ErectionBrace constants come here and show as written.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string ErectionBraceCosTheta = "ErectionBraceCosTheta";
        public const string ErectionBraceE = "ErectionBraceE";
        public const string ErectionBraceHc = "ErectionBraceHc";
        public const string ErectionBraceM = "ErectionBraceM";
        public const string ErectionBraceN = "ErectionBraceN";
        public const string ErectionBraceSinTheta = "ErectionBraceSinTheta";
        public const string ErectionBraceVc = "ErectionBraceVc";

        /// <summary>
        /// One member, tanTHETA, with the value 0.
        /// </summary>
        public enum ApproachIndex
        {
            tanTHETA
        }

        /// <summary>
        /// Nineteen members numbered 0 to 18. Their names, leading e included, are what the log
        /// shows.
        /// </summary>
        public enum ENumBracingLoads
        {
            eH_b,
            eH_bUF,
            eH_bUFB,
            eH_bUFH,
            eH_bUFM,
            eM_b,
            eM_bUF,
            eM_bUFB,
            eM_bUFH,
            eM_bUFM,
            eN_MSSH,
            eV_b,
            eV_bUF,
            eV_bUFB,
            eV_bUFH,
            eV_bUFM,
            ecostheta_b,
            ee_load,
            esintheta_b
        }

        /// <summary>
        /// Seven members numbered 0 to 6; AlphaBar and BetaBar show as written.
        /// </summary>
        public enum Index
        {
            AlphaBar,
            BetaBar,
            DU,
            KU,
            KpU,
            e_bUFM,
            e_cUFM
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureCleatAngle
    {
        /// <summary>
        /// Marks for cleat angle symbols named by index, separate from every other class.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Returns the digits and records the index in one step, so an index shown in the log is
        /// also reported by IsUsed.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Stays at the highest marked index plus one; IsUsed checks do not change it.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Index text only, with no lookup, so it returns a result for any int.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets both the set and Count under one lock, so a concurrent Mark lands wholly before
        /// or after the reset.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// DisplayNameID.Z shows Z, and DisplayNameID.s_p shows s_p.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Returns the long prefixed constants unchanged; for example, CAMinCleatLength_d stays
        /// CAMinCleatLength_d.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string CAMinBoltDiameter_d_f = "CAMinBoltDiameter_d_f";
        public const string CAMinBoltDiameter_hasDoubleConnector = "CAMinBoltDiameter_hasDoubleConnector";
        public const string CAMinBoltDiameter_t_i = "CAMinBoltDiameter_t_i";
        public const string CAMinBoltDiameter_t_web = "CAMinBoltDiameter_t_web";
        public const string CAMinCleatLength_d = "CAMinCleatLength_d";
        public const string CAMinCleatLength_l_min = "CAMinCleatLength_l_min";
        public const string CAMinimumShearAndBearingSupportSide_phi_V_bsup = "CAMinimumShearAndBearingSupportSide_phi_V_bsup";
        public const string CAMinimumShearAndBearingSupportSide_phi_V_bsupi = "CAMinimumShearAndBearingSupportSide_phi_V_bsupi";
        public const string CAMinimumShearAndBearingSupportSide_phi_V_fsup = "CAMinimumShearAndBearingSupportSide_phi_V_fsup";
        public const string CAMinimumShearAndBearingSupportSide_phi_V_nsup = "CAMinimumShearAndBearingSupportSide_phi_V_nsup";
        public const string CANetInteractionShearPhiVnwi_phi_V_nfwi = "CANetInteractionShearPhiVnwi_phi_V_nfwi";
        public const string CANetInteractionShearPhiVnwi_phi_V_nswi = "CANetInteractionShearPhiVnwi_phi_V_nswi";
        public const string CANetInteractionShearPhiVnwi_phi_V_nwi = "CANetInteractionShearPhiVnwi_phi_V_nwi";
        public const string CAShearBearingPhiVfbsup_hasDoubleConnector = "CAShearBearingPhiVfbsup_hasDoubleConnector";
        public const string CAShearBearingPhiVfbsup_n_p = "CAShearBearingPhiVfbsup_n_p";
        public const string CAShearBearingPhiVfbsup_phi_V_fbsup = "CAShearBearingPhiVfbsup_phi_V_fbsup";
        public const string CAShearBearingPhiVfbsup_phi_V_sup_min = "CAShearBearingPhiVfbsup_phi_V_sup_min";
        public const string CASingleBolt_phiVdf_d_f = "CASingleBolt_phiVdf_d_f";
        public const string CASingleBolt_phiVdf_f_uc = "CASingleBolt_phiVdf_f_uc";
        public const string CASingleBolt_phiVdf_f_ui = "CASingleBolt_phiVdf_f_ui";
        public const string CASingleBolt_phiVdf_phi_V_df = "CASingleBolt_phiVdf_phi_V_df";
        public const string CASingleBolt_phiVdf_phi_V_f = "CASingleBolt_phiVdf_phi_V_f";
        public const string CASingleBolt_phiVdf_t_c = "CASingleBolt_phiVdf_t_c";
        public const string CASingleBolt_phiVdf_t_i = "CASingleBolt_phiVdf_t_i";
        public const string CASupportLegBlockGrossShearAreaAgsi_a_e6 = "CASupportLegBlockGrossShearAreaAgsi_a_e6";
        public const string CASupportLegBlockGrossShearAreaAgsi_gsi = "CASupportLegBlockGrossShearAreaAgsi_gsi";
        public const string CASupportLegBlockGrossShearAreaAgsi_n_psup = "CASupportLegBlockGrossShearAreaAgsi_n_psup";
        public const string CASupportLegBlockGrossShearAreaAgsi_s_psup = "CASupportLegBlockGrossShearAreaAgsi_s_psup";
        public const string CASupportLegBlockGrossShearAreaAgsi_t_i = "CASupportLegBlockGrossShearAreaAgsi_t_i";
        public const string Condition_Z_b = "Condition_Z_b";
        public const string Endelta_SAngleGap = "Endelta_SAngleGap";
        public const string Endhole_diameter = "Endhole_diameter";
        public const string Endn_bolts_Inplane = "Endn_bolts_Inplane";
        /// <summary>
        /// Despite the Enum prefix these are string constants. They go through DisplayName(string)
        /// and show their whole text, prefix included.
        /// </summary>
        public const string EnumIsSingleLineOfBolts = "EnumIsSingleLineOfBolts";
        public const string EnumVAngleb = "EnumVAngleb";
        public const string EnumVAngles_g1 = "EnumVAngles_g1";
        public const string EnumVAngles_g2 = "EnumVAngles_g2";
        public const string EnumVLtw = "EnumVLtw";
        public const string Enume_axb = "Enume_axb";
        public const string Enume_axi = "Enume_axi";
        public const string Enume_e1 = "Enume_e1";
        public const string Enume_e2 = "Enume_e2";
        public const string Enume_e7 = "Enume_e7";

        /// <summary>
        /// Twelve members numbered 0 to 11. s_p shows s_p, as several constants and fields
        /// elsewhere do.
        /// </summary>
        public enum DisplayNameID
        {
            Nibolt,
            Psi_i,
            Z,
            e_bolt,
            ecc,
            legw,
            s_g_proj,
            s_p,
            s_pg,
            tot_gross,
            tot_n,
            yield_leg_proj_g1
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureEPSplice
    {
        /// <summary>
        /// Only DisplayName(int) marks this set. The symbols declared in this class are all string
        /// constants, which go through the string overload and leave the set untouched.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Any index may be marked, even though the class declares no indexed symbols of its own.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Reads 0 unless some caller has marked an index here through DisplayName(int).
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Clears this set, which may already be empty when no caller marked an index here.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// No enum is nested in this class, so the values that reach this overload are always enums
        /// declared elsewhere.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Returns constants such as d_strich and Zerosatz_tp exactly as written.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string ALPHA = "ALPHA";
        public const string BiegedruckfestigkeitPlate = "BiegedruckfestigkeitPlate";
        public const string DELTA = "DELTA";
        public const string D_O_CHS = "D_O_CHS";
        public const string F_YIELD = "F_YIELD";
        public const string FtpThickness = "FtpThickness";
        public const string Le = "Le";
        public const string M_Waeq = "M_Waeq";
        public const string MaxPlThickness = "MaxPlThickness";
        public const string MinPlThickness = "MinPlThickness";
        public const string Moment = "Moment";
        public const string N_ty = "N_ty";
        public const string P_EFFECTIVE = "P_EFFECTIVE";
        public const string P_tb = "P_tb";
        public const string T_PLATE = "T_PLATE";
        public const string Zerosatz_t = "Zerosatz_t";
        public const string Zerosatz_tp = "Zerosatz_tp";
        public const string b = "b";
        public const string b_pb = "b_pb";
        public const string b_pl = "b_pl";
        public const string b_pr = "b_pr";
        public const string bt = "bt";
        public const string c_dist = "c_dist";
        /// <summary>
        /// Shows d, the same text as NomenclatureBasePlate.d and NomenclatureMembers.d.
        /// </summary>
        public const string d = "d";
        public const string d34 = "d34";
        public const string d_b = "d_b";
        public const string d_direction = "d_direction";
        public const string d_eb = "d_eb";
        /// <summary>
        /// Shows d_h, the same text as the NomenclatureBEP.d_h field.
        /// </summary>
        public const string d_h = "d_h";
        public const string d_strich = "d_strich";
        public const string db = "db";
        public const string e = "e";
        public const string e_2 = "e_2";
        public const string e_strich = "e_strich";
        public const string f_3 = "f_3";
        public const string f_pl = "f_pl";
        public const string k_1plate = "k_1plate";
        public const string k_3plate = "k_3plate";
        public const string m_p = "m_p";
        public const string n_t = "n_t";
        public const string p = "p";
        public const string phi_b = "phi_b";
        public const string r_1 = "r_1";
        public const string r_2 = "r_2";
        public const string r_3 = "r_3";
        public const string r_af = "r_af";
        public const string r_o = "r_o";
        public const string t = "t";
        public const string u = "u";
        public const string v = "v";
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureFlangePlateSplices
    {
        /// <summary>
        /// Independent of NomenclatureEPSplice's set, so marks made in one never show in the other.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Returns "0" for index 0 and marks it, so Count becomes at least 1.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// With no index marked it reads 0, so a listing loop over this class does nothing.
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// False for every index until DisplayName(int) is called on this class.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets the flange plate splice marks only.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Returns the whole constant, so a name like AreaOfMemberNetSection_A_2bb3e4d8 appears in
        /// the log with its suffix.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string AreaOfMemberNetSection_A_2bb3e4d8 = "AreaOfMemberNetSection_A_2bb3e4d8";
        /// <summary>
        /// Each suffixed constant is a distinct string, so two constants that differ only in their
        /// suffix show as two different symbols.
        /// </summary>
        public const string CapacityReductionFactorSteelWork_phi_f245f308 = "CapacityReductionFactorSteelWork_phi_f245f308";
        public const string DepthOfMember_d_f935dbe9 = "DepthOfMember_d_f935dbe9";
        public const string DesignMomentCapacityOfSplicedSection_phiM_sx = "DesignMomentCapacityOfSplicedSection_phiM_sx";
        public const string DiameterOfTheHole_d_h_05f8a002 = "DiameterOfTheHole_d_h_05f8a002";
        public const string ElasticSectionModulusOfSplicedSection_Z_b74f1edd = "ElasticSectionModulusOfSplicedSection_Z_b74f1edd";
        public const string GrossAreaOfSplicedSection_A = "GrossAreaOfSplicedSection_A";
        public const string N_tn = "N_tn";
        public const string NumberOfHolesOnASection_n_c_56beac15 = "NumberOfHolesOnASection_n_c_56beac15";
        public const string SecondMomentOfAreaOfMemberNetSection_I_c5e48c4c = "SecondMomentOfAreaOfMemberNetSection_I_c5e48c4c";
        public const string SecondMomentOfAreaOfSplicedSection_I_x = "SecondMomentOfAreaOfSplicedSection_I_x";
        public const string SpecifiedMinimumYieldStrength_fy_51f63944 = "SpecifiedMinimumYieldStrength_fy_51f63944";
        /// <summary>
        /// The Splice_ constants are texts separate from the longer suffixed names; for example,
        /// Splice_A and GrossAreaOfSplicedSection_A are different constants.
        /// </summary>
        public const string Splice_A = "Splice_A";
        public const string Splice_Ae = "Splice_Ae";
        public const string Splice_Ag = "Splice_Ag";
        public const string Splice_An = "Splice_An";
        public const string Splice_N = "Splice_N";
        public const string Splice_PhiMrs = "Splice_PhiMrs";
        public const string Splice_PhiMsx = "Splice_PhiMsx";
        public const string Splice_PhiNs = "Splice_PhiNs";
        public const string Splice_d = "Splice_d";
        public const string Splice_dh = "Splice_dh";
        public const string Splice_fy = "Splice_fy";
        public const string Splice_h = "Splice_h";
        public const string Splice_kf = "Splice_kf";
        public const string Splice_n = "Splice_n";
        public const string Splice_tf = "Splice_tf";
        public const string Splice_ybh = "Splice_ybh";
        public const string ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20 = "ThicknessOfFlangeOfSplicedSection_t_f_0b4a6a20";
        public const string phi_N_t1 = "phi_N_t1";
        public const string phi_Nf_t2 = "phi_Nf_t2";
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureHSSMitredKnee
    {
        /// <summary>
        /// The mitred knee marks, held apart from the tubular and member sets.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marks and returns the index text; the same index in NomenclatureTubular is a separate
        /// entry.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// The highest index marked in this class plus one, or 0 after ClearUsed.
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// IsUsed(3) is false here even after NomenclatureTubular.DisplayName(3), because the sets
        /// are per class.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// EPropName.f_y, phi and phi_m show the same text as the constants f_y, phi and phi_m.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// r_max, r_min, d_max and d_w come back as written, each exactly its constant's name.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string EWebGrossArea = "EWebGrossArea";
        public const string Ed = "Ed";
        public const string Et = "Et";
        public const string I_w = "I_w";
        public const string Itext51 = "Itext51";
        public const string Itext52 = "Itext52";
        public const string K_f = "K_f";
        public const string R = "R";
        public const string WebSlendernessLimit_k1_I35_de1aef44 = "WebSlendernessLimit_k1_I35_de1aef44";
        public const string Z_e = "Z_e";
        public const string b = "b";
        public const string d_max = "d_max";
        public const string d_w = "d_w";
        public const string f_y = "f_y";
        public const string phi = "phi";
        public const string phiM_s = "phiM_s";
        public const string phi_m = "phi_m";
        public const string r_max = "r_max";
        public const string r_min = "r_min";

        /// <summary>
        /// Three members numbered 0 to 2, shown by name.
        /// </summary>
        public enum ENumHSSMitredKnee
        {
            eb_1,
            eb_e,
            eb_ee
        }

        /// <summary>
        /// Nine members numbered 0 to 8.
        /// </summary>
        public enum EPropName
        {
            A_g,
            A_n,
            Nt,
            WidthMaxStif,
            f_u,
            f_y,
            k_t,
            phi,
            phi_m
        }

        /// <summary>
        /// Three members numbered 0 to 2.
        /// </summary>
        public enum Id
        {
            B,
            D,
            k
        }

        /// <summary>
        /// One member, calcFYRed, with the value 0.
        /// </summary>
        public enum eNomType
        {
            calcFYRed
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureMembers
    {
        /// <summary>
        /// EqWSPBoltGroup_phiVev marks seven indices here each time it logs: 473, 27, 605, 207, 28,
        /// 584 and 205.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// After that one log, Count is 606 and IsUsed(605) is true, while IsUsed(0) and
        /// IsUsed(606) stay false. The log itself shows those index digits as the symbols.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Reads 606 after the phiVev log, though only seven indices are in the set.
        /// </summary>
        public static int Count() => Use.Count;
        /// <summary>
        /// Description(473) is "473", the same text the phiVev log shows.
        /// </summary>
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// True for 473 after the phiVev log, and false for any index that log does not pass.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Until this runs, the seven phiVev indices stay marked for every later design in the
        /// process.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// N.E, N.phi and N.s_p show E, phi and s_p, matching the E and phi fields and the s_p
        /// constant.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// The weld equations pass "v_res", "v_x", "v_y", "v_z", "V_x" and "L_x" here. These show
        /// as written and are never recorded, so IsUsed cannot report them.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string A_g = "A_g";
        public const string A_gv = "A_gv";
        public const string A_n = "A_n";
        public const string A_ni = "A_ni";
        public const string A_no = "A_no";
        public const string A_nt4 = "A_nt4";
        public const string A_nv = "A_nv";
        public const string ActingStatusFx = "ActingStatusFx";
        public const string AxialForceOnWebSimplifiedMethod = "AxialForceOnWebSimplifiedMethod";
        public const string AxialTensionShearLagCapacity = "AxialTensionShearLagCapacity";
        public const string BeamHeight = "BeamHeight";
        public const string BeamWebThickness = "BeamWebThickness";
        public const string BlockRuptureAreaGross = "BlockRuptureAreaGross";
        public const string BlockRuptureAreaNet = "BlockRuptureAreaNet";
        public const string CapacityFractureAreaInTension = "CapacityFractureAreaInTension";
        /// <summary>
        /// Shows the whole text CapacityReductionFactor_phi_5959b8f2, suffix included.
        /// </summary>
        public const string CapacityReductionFactor_phi_5959b8f2 = "CapacityReductionFactor_phi_5959b8f2";
        public const string ColumnHeight = "ColumnHeight";
        public const string ColumnWebThickness = "ColumnWebThickness";
        public const string ComponentWidth = "ComponentWidth";
        public const string ConnectionDistanceNTPFromBoltGroup = "ConnectionDistanceNTPFromBoltGroup";
        public const string ConnectionLengthOfGroover = "ConnectionLengthOfGroover";
        public const string ConnectionWeldVertical = "ConnectionWeldVertical";
        public const string DepthOfMember_d_beam_01f31ec4 = "DepthOfMember_d_beam_01f31ec4";
        public const string DepthOfMember_d_cope_1430bc38 = "DepthOfMember_d_cope_1430bc38";
        public const string EA_Agv = "EA_Agv";
        public const string EA_Ant = "EA_Ant";
        public const string EA_Anv = "EA_Anv";
        public const string EA_a_e1 = "EA_a_e1";
        public const string EA_a_e3 = "EA_a_e3";
        public const string EA_d_h = "EA_d_h";
        public const string EA_n_c = "EA_n_c";
        public const string EA_n_con = "EA_n_con";
        public const string EA_n_p = "EA_n_p";
        public const string EA_s_g1 = "EA_s_g1";
        public const string EA_s_p = "EA_s_p";
        public const string EA_t_p = "EA_t_p";
        public const string EWCPWeldGroupTotalLengthLw = "EWCPWeldGroupTotalLengthLw";
        public const string EWebCopeMaxLength = "EWebCopeMaxLength";
        public const string Eb = "Eb";
        public const string Eb_ww = "Eb_ww";
        public const string Ed = "Ed";
        public const string Ed_iw = "Ed_iw";
        public const string Ef_y = "Ef_y";
        public const string Ef_yw = "Ef_yw";
        public const string EffectiveNetArea = "EffectiveNetArea";
        public const string EffectiveNetFractureArea = "EffectiveNetFractureArea";
        public const string EffectiveNetTensileArea = "EffectiveNetTensileArea";
        public const string Elambda_s = "Elambda_s";
        public const string Elambda_slimit1 = "Elambda_slimit1";
        public const string Elambda_slimit2 = "Elambda_slimit2";
        public const string Elambda_slimit3 = "Elambda_slimit3";
        public const string Et = "Et";
        public const string Et_web = "Et_web";
        public const string FlangeThicknessOfMemberBeing_t_f_be_c2034737 = "FlangeThicknessOfMemberBeing_t_f_be_c2034737";
        public const string FlexuralYieldCapacityOfCopedWebPlate_phiR_n = "FlexuralYieldCapacityOfCopedWebPlate_phiR_n";
        public const string FxGroup = "FxGroup";
        public const string Fy = "Fy";
        public const string G__25 = "G__25";
        public const string GussetPlateThickness = "GussetPlateThickness";
        public const string GussetPlateWidth = "GussetPlateWidth";
        public const string H__30 = "H__30";
        public const string HalfTheDepthOfMember_y_net_fb51257b = "HalfTheDepthOfMember_y_net_fb51257b";
        public const string I_BoltsInLine = "I_BoltsInLine";
        public const string I_DesignStrengthPlateUnderBlockShear = "I_DesignStrengthPlateUnderBlockShear";
        public const string I_EdgeDistance_ForBoltRow1 = "I_EdgeDistance_ForBoltRow1";
        public const string I_ModulusOfResistanceOfTheNet = "I_ModulusOfResistanceOfTheNet";
        public const string I_NetAreaUnderNetShear = "I_NetAreaUnderNetShear";
        public const string I_NetAreaUnderNetShearConsideringHoles = "I_NetAreaUnderNetShearConsideringHoles";
        public const string I_NumberOfHolesTransverseToTheLineOfStress = "I_NumberOfHolesTransverseToTheLineOfStress";
        public const string I_ReductionFactor = "I_ReductionFactor";
        public const string I_SpacingOne = "I_SpacingOne";
        public const string I_TheNetAreaInTension = "I_TheNetAreaInTension";
        public const string I_ThicknessOfMember = "I_ThicknessOfMember";
        public const string I_ThicknessPlateUnderConsideration = "I_ThicknessPlateUnderConsideration";
        public const string I_UltimateTensileStressAtTheJoint = "I_UltimateTensileStressAtTheJoint";
        public const string I_Width = "I_Width";
        public const string I_WidthOfHole = "I_WidthOfHole";
        public const string I_YieldStressAtTheJoint = "I_YieldStressAtTheJoint";
        public const string I_x = "I_x";
        public const string Is_group1 = "Is_group1";
        public const string Iwp = "Iwp";
        public const string Iwx = "Iwx";
        public const string Iwy = "Iwy";
        public const string L = "L";
        public const string L_c = "L_c";
        public const string LengthOfCope_h_edeb18b1 = "LengthOfCope_h_edeb18b1";
        public const string LocalCapacityofFlangeConnectionGroover = "LocalCapacityofFlangeConnectionGroover";
        public const string Lw = "Lw";
        public const string M_ss = "M_ss";
        public const string ModulusSingleWebTeeSection_k1_75399e9d = "ModulusSingleWebTeeSection_k1_75399e9d";
        public const string NwcpWx = "NwcpWx";
        public const string Nwx = "Nwx";
        public const string PhiT_m = "PhiT_m";
        public const string PhiV_m = "PhiV_m";
        public const string PhiV_w = "PhiV_w";
        public const string PlasticEccentricity_ev_8d12db62 = "PlasticEccentricity_ev_8d12db62";
        public const string PlasticSectionModulus_Zec_c59131ef = "PlasticSectionModulus_Zec_c59131ef";
        public const string SecondMomentOfAreaOfMemberNetSection_I_nc_ca1633b3 = "SecondMomentOfAreaOfMemberNetSection_I_nc_ca1633b3";
        public const string SpecifiedMinimumYieldStrength_fyw_3967090a = "SpecifiedMinimumYieldStrength_fyw_3967090a";
        public const string TensileStrengthOfSteel = "TensileStrengthOfSteel";
        public const string TotalHSSFaceLength = "TotalHSSFaceLength";
        public const string Vwxx = "Vwxx";
        public const string Vxx = "Vxx";
        public const string Xwu = "Xwu";
        public const string YieldStrengthOfSteel = "YieldStrengthOfSteel";
        public const string YieldStress = "YieldStress";
        public const string YieldStressBeam = "YieldStressBeam";
        public const string YieldStressGussetPlate = "YieldStressGussetPlate";
        public const string Z_es = "Z_es";
        public const string Z_s = "Z_s";
        public const string a = "a";
        public const string a_L__426 = "a_L__426";
        public const string a__7 = "a__7";
        public const string a_e4 = "a_e4";
        public const string a_e__11 = "a_e__11";
        public const string alpha_a = "alpha_a";
        public const string alpha_b = "alpha_b";
        public const string alpha_c = "alpha_c";
        public const string b_f = "b_f";
        public const string bww = "bww";
        public const string cFlangeToFlage = "cFlangeToFlage";
        public const string d_br__425 = "d_br__425";
        public const string d_h = "d_h";
        public const string d_h__66 = "d_h__66";
        public const string d_w = "d_w";
        public const string diw = "diw";
        public const string e_1 = "e_1";
        public const string epsilon = "epsilon";
        public const string ew = "ew";
        public const string f = "f";
        public const string f_cr = "f_cr";
        public const string f_u = "f_u";
        public const string f_yf = "f_yf";
        public const string k_b = "k_b";
        public const string k_cr = "k_cr";
        public const string k_e = "k_e";
        public const string k_f = "k_f";
        public const string k_i = "k_i";
        public const string k_o = "k_o";
        public const string k_w = "k_w";
        public const string l_e = "l_e";
        public const string lambda = "lambda";
        public const string lambda_e = "lambda_e";
        public const string lambda_ey = "lambda_ey";
        public const string lambda_n = "lambda_n";
        public const string n__424 = "n__424";
        public const string n_g = "n_g";
        public const string n_p = "n_p";
        public const string n_p__219 = "n_p__219";
        public const string ns_IsBeamCopedAtBothFlanges = "ns_IsBeamCopedAtBothFlanges";
        public const string ns_K_buck = "ns_K_buck";
        public const string ns_L_cb = "ns_L_cb";
        public const string ns_L_ct = "ns_L_ct";
        public const string ns_LambdaCheck1_DoubleWeb = "ns_LambdaCheck1_DoubleWeb";
        public const string ns_LambdaCheck2_DoubleWeb = "ns_LambdaCheck2_DoubleWeb";
        public const string ns_d = "ns_d";
        public const string ns_d_cb = "ns_d_cb";
        public const string ns_d_ct = "ns_d_ct";
        public const string ns_d_w = "ns_d_w";
        public const string ns_f_y = "ns_f_y";
        public const string ns_lambda = "ns_lambda";
        public const string ns_t_web = "ns_t_web";
        public const string nu = "nu";
        public const string phi_M_ss = "phi_M_ss";
        public const string r = "r";
        public const string s_g1 = "s_g1";
        /// <summary>
        /// Shows s_p, as N.s_p does.
        /// </summary>
        public const string s_p = "s_p";
        public const string s_p__296 = "s_p__296";
        public const string t_f = "t_f";
        public const string t_p__314 = "t_p__314";
        public const string t_web = "t_web";
        public const string y_c = "y_c";
        public const string A = "A";
        public const string A_bb = "A_bb";
        public const string Agv = "Agv";
        public const string AlphaBC = "AlphaBC";
        public const string Ant = "Ant";
        public const string Anv = "Anv";
        public const string Aw = "Aw";
        public const string B0 = "B0";
        public const string F_Y = "F_Y";
        public const string F_YBP = "F_YBP";
        public const string F_YJBP = "F_YJBP";
        public const string HeightCapPlate = "HeightCapPlate";
        public const string I_bp = "I_bp";
        public const string L_cu = "L_cu";
        public const string L_wcl = "L_wcl";
        public const string LambdaLTW_max = "LambdaLTW_max";
        public const string M_pe = "M_pe";
        public const string MinimumLengthOfWeldHSSTeePlateToHSS = "MinimumLengthOfWeldHSSTeePlateToHSS";
        public const string Mpl = "Mpl";
        public const string N_b = "N_b";
        public const string Nsb = "Nsb";
        public const string P_o = "P_o";
        public const string PhiBcb = "PhiBcb";
        public const string PhiBsb = "PhiBsb";
        public const string PhiBsj = "PhiBsj";
        public const string PhiBss = "PhiBss";
        public const string S = "S";
        public const string S_g2 = "S_g2";
        public const string Single_line_of_bolts = "Single_line_of_bolts";
        public const string ThicknessPlate = "ThicknessPlate";
        public const string ThicknessWeldPlateToCapPlate = "ThicknessWeldPlateToCapPlate";
        public const string ThicknessWeldPlateToHSS1 = "ThicknessWeldPlateToHSS1";
        public const string UltimateTensileStrengthOfPlateUnderWeldingCapacity = "UltimateTensileStrengthOfPlateUnderWeldingCapacity";
        public const string V_v = "V_v";
        public const string V_vfe = "V_vfe";
        public const string V_w = "V_w";
        public const string Vw = "Vw";
        public const string Z = "Z";
        public const string ZV = "ZV";
        public const string Z_e = "Z_e";
        public const string a_e1 = "a_e1";
        public const string a_e6 = "a_e6";
        public const string a_e7 = "a_e7";
        public const string b_bbp = "b_bbp";
        public const string b_cp = "b_cp";
        public const string b_ibp = "b_ibp";
        public const string b_jbp = "b_jbp";
        public const string b_sb = "b_sb";
        public const string bsv__fsi = "bsv__fsi";
        public const string d = "d";
        public const string d_1 = "d_1";
        public const string d_b_cope_b = "d_b_cope_b";
        public const string d_b_cope_t = "d_b_cope_t";
        public const string d_bp_min = "d_bp_min";
        public const string d_bs = "d_bs";
        public const string d_cc = "d_cc";
        public const string d_jbp = "d_jbp";
        public const string dp = "dp";
        public const string e = "e";
        public const string e_Bottom_min = "e_Bottom_min";
        public const string e_Top = "e_Top";
        public const string enum_TnLocal_Gusset = "enum_TnLocal_Gusset";
        public const string enum_VnLocal_Gusset = "enum_VnLocal_Gusset";
        public const string enum_f_yg = "enum_f_yg";
        public const string enum_l_ge = "enum_l_ge";
        public const string enum_phi = "enum_phi";
        public const string enum_t_g = "enum_t_g";
        public const string f_ycp = "f_ycp";
        public const string f_yw = "f_yw";
        public const string fva = "fva";
        public const string fvs = "fvs";
        public const string fy = "fy";
        public const string gamma_1 = "gamma_1";
        public const string iBranch_CenterToBottomEdgeOnBranchStripe_d3 = "iBranch_CenterToBottomEdgeOnBranchStripe_d3";
        public const string iBranch_CenterToBottomEdgeOnBranch_e2Dashed = "iBranch_CenterToBottomEdgeOnBranch_e2Dashed";
        public const string iBranch_CenterToTopEdgeOnBranch_d2 = "iBranch_CenterToTopEdgeOnBranch_d2";
        public const string iDepthOfPlateOrWeb_TopPitch_Number_of_Bolts_d_i = "iDepthOfPlateOrWeb_TopPitch_Number_of_Bolts_d_i";
        public const string iDiameterOfBottomCope = "iDiameterOfBottomCope";
        public const string iDiameterOfCope = "iDiameterOfCope";
        public const string iDiameterOfHole = "iDiameterOfHole";
        public const string iEdgeDistance_BoltGroup_a = "iEdgeDistance_BoltGroup_a";
        public const string iEdgeDistance_a = "iEdgeDistance_a";
        public const string iEndSpacingOfBolts_BoltGroup_c = "iEndSpacingOfBolts_BoltGroup_c";
        public const string iEndSpacingOfBolts_BoltGroup_zDashed = "iEndSpacingOfBolts_BoltGroup_zDashed";
        public const string iIsBottomCoped = "iIsBottomCoped";
        public const string iIsTopCoped = "iIsTopCoped";
        public const string iNumberOfBoltRows_n_p = "iNumberOfBoltRows_n_p";
        public const string iOrthoSpace_BoltGroup_s_gDashed1 = "iOrthoSpace_BoltGroup_s_gDashed1";
        public const string iPitchOfBolts_BoltGroup_s_p = "iPitchOfBolts_BoltGroup_s_p";
        public const string iPlateOrAnglePitch_BranchPitch_Number_of_Bolts_d_iDiv2n_p_minus1_Times_s_p = "iPlateOrAnglePitch_BranchPitch_Number_of_Bolts_d_iDiv2n_p_minus1_Times_s_p";
        public const string iSpace_BoltGroup_s_g1 = "iSpace_BoltGroup_s_g1";
        public const string iV_depth_ofEndPlateorEndCap_d = "iV_depth_ofEndPlateorEndCap_d";
        public const string lambda_limit = "lambda_limit";
        public const string lambda_s = "lambda_s";
        public const string lambda_s_criteria = "lambda_s_criteria";
        public const string lambda_s_criteria2 = "lambda_s_criteria2";
        public const string ltotal = "ltotal";
        public const string n_c = "n_c";
        public const string np = "np";
        public const string phiR_n = "phiR_n";
        public const string phi_Mbu = "phi_Mbu";
        public const string phi_Msd = "phi_Msd";
        public const string phi_V_f = "phi_V_f";
        public const string phi_m = "phi_m";
        public const string s_d = "s_d";
        public const string s_g2 = "s_g2";
        public const string t_bbp = "t_bbp";
        public const string t_bbp_min = "t_bbp_min";
        public const string t_i = "t_i";
        public const string t_ibp = "t_ibp";
        public const string t_jbp = "t_jbp";
        public const string t_w = "t_w";
        public const string t_w2 = "t_w2";
        public const string t_wc = "t_wc";
        public const string tw = "tw";
        public const string w_e = "w_e";
        public const string z_e = "z_e";
        public const string z_hs = "z_hs";

        /// <summary>
        /// Shows E, as N.E does; ENumMembers.eE shows eE instead.
        /// </summary>
        public static readonly NomenclatureSymbol E = new NomenclatureSymbol("E");

        /// <summary>
        /// Twelve members numbered 0 to 11; each name, with its e prefix, is the displayed text.
        /// </summary>
        public enum ENumMembers
        {
            eA_gv,
            eA_nt,
            eA_nv,
            eE,
            eI,
            eL,
            eV_bBS,
            eV_xx,
            ef_u,
            ef_y,
            eph,
            eth_e
        }

        /// <summary>
        /// A_g, n_g and d_h show the same text as the constants of those names, and t the same as
        /// the t field.
        /// </summary>
        public enum EPropName
        {
            A_g,
            Nt,
            d_h,
            n_g,
            t
        }

        /// <summary>
        /// d, t_f and t_p match the constant d, the constant t_f and the t_p field in displayed
        /// text.
        /// </summary>
        public enum Id
        {
            d,
            t_f,
            t_p
        }

        /// <summary>
        /// Three members numbered 0 to 2; f_y shows the same text as the f_y field.
        /// </summary>
        public enum Index
        {
            A_w,
            PhiVy,
            f_y
        }

        /// <summary>
        /// Seven members numbered 0 to 6. Its AppliedCapacityReductionFactor has the value 0, as in
        /// the base plate and stiffener enums of the same name.
        /// </summary>
        public enum MembersIndex
        {
            AppliedCapacityReductionFactor,
            MinimumSectionModul,
            PlasticSectionModuls,
            SectionModuls,
            SlendernessOfSectionPhy_s,
            SlendernessOfSectionPhy_sp,
            SlendernessOfSectionPhy_sy
        }

        /// <summary>
        /// Thirty members numbered 0 to 29. E, b, phi and t_p share their text with the fields of
        /// those names, and Vxx, fy, n_p and s_p share theirs with constants.
        /// </summary>
        public enum N
        {
            E,
            Hc,
            Interaction,
            L_eb,
            L_ef,
            M_b,
            M_plRdu,
            Tx,
            Vc,
            Vxx,
            alpha_eb,
            b,
            beta_1,
            d_o,
            eta_1,
            f_yi,
            fy,
            gamma_Mu,
            h_p,
            lamda_ed,
            lamda_eh,
            n_p,
            phi,
            phiNtf,
            phiVf,
            phiVy,
            s,
            s_g,
            s_p,
            t_p
        }

        /// <summary>
        /// Shows N_f, the same text as the constant NomenclatureStiffeners.N_f.
        /// </summary>
        public static readonly NomenclatureSymbol N_f = new NomenclatureSymbol("N_f");

        public static readonly NomenclatureSymbol N_fc = new NomenclatureSymbol("N_fc");

        /// <summary>
        /// Six members numbered 0 to 5, shown by name.
        /// </summary>
        public enum IDs
        {
            AreaNet,
            AreaWhole,
            CsaTplate_b,
            EdgeDistance_ae6,
            Empty_C_Y,
            dflt_empty
        }

        /// <summary>
        /// Shows b; N.b shows the same text.
        /// </summary>
        public static readonly NomenclatureSymbol b = new NomenclatureSymbol("b");

        public static readonly NomenclatureSymbol f_y = new NomenclatureSymbol("f_y");

        /// <summary>
        /// Eight members numbered 0 to 7. phi shows the same text as the phi field, and A_gv and
        /// A_nv the same as the A_gv and A_nv constants.
        /// </summary>
        public enum id
        {
            A_gv,
            A_nv,
            F_u,
            F_y,
            SigmaAnt,
            k_bs,
            phi,
            phi_rBsCornerFailure
        }

        /// <summary>
        /// l_w and l_wLimit show their own names and reach DisplayName(string) through the implicit
        /// conversion, with no enum or cast involved.
        /// </summary>
        public static readonly NomenclatureSymbol l_w = new NomenclatureSymbol("l_w");

        public static readonly NomenclatureSymbol l_wLimit = new NomenclatureSymbol("l_wLimit");

        /// <summary>
        /// Shows phi; id.phi and N.phi give the same text through the enum overload.
        /// </summary>
        public static readonly NomenclatureSymbol phi = new NomenclatureSymbol("phi");

        public static readonly NomenclatureSymbol t = new NomenclatureSymbol("t");

        public static readonly NomenclatureSymbol t_cp = new NomenclatureSymbol("t_cp");

        public static readonly NomenclatureSymbol t_j = new NomenclatureSymbol("t_j");

        /// <summary>
        /// Shows t_p, as Id.t_p and N.t_p do, while the constant t_p__314 shows its full text
        /// instead.
        /// </summary>
        public static readonly NomenclatureSymbol t_p = new NomenclatureSymbol("t_p");

        public static readonly NomenclatureSymbol t_w1 = new NomenclatureSymbol("t_w1");
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureSeatedConnectors
    {
        /// <summary>
        /// The seated connector marks, one set for the whole process until ClearUsed.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// The returned digits do not depend on the current culture, because Mark formats with the
        /// invariant culture.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// Marks 1 and 17 give a Count of 18.
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// Checks this class's set alone, under its lock.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets the seated connector marks; other classes keep theirs.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// SeatedConnectorPropertyIndex.KE shows KE; the member's value plays no part in the text.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Constants such as t_wc and f_uw come back as written. NomenclatureMembers.t_wc and
        /// NomenclatureTubular.f_uw are separate constants with equal text.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string EWebBucklingLambdan = "EWebBucklingLambdan";
        public const string Ed_1 = "Ed_1";
        public const string Ef_yw = "Ef_yw";
        public const string Et_w = "Et_w";
        public const string F_wu = "F_wu";
        public const string L_h = "L_h";
        public const string L_v = "L_v";
        public const string d_1 = "d_1";
        public const string e_local = "e_local";
        public const string f_b = "f_b";
        public const string f_local = "f_local";
        public const string f_uw = "f_uw";
        public const string f_yw = "f_yw";
        public const string k_a = "k_a";
        public const string k_clocal = "k_clocal";
        public const string k_d = "k_d";
        public const string k_elocal = "k_elocal";
        public const string k_g = "k_g";
        public const string k_local = "k_local";
        public const string t_s = "t_s";
        public const string t_w = "t_w";
        public const string t_wb = "t_wb";
        public const string t_wc = "t_wc";
        public const string w_s = "w_s";

        /// <summary>
        /// Eighteen members numbered 0 to 17, each shown by its name exactly as declared, the last
        /// three included.
        /// </summary>
        public enum SeatedConnectorPropertyIndex
        {
            Bs,
            C,
            D1,
            KE,
            Kg,
            LH,
            LV,
            VCSeat,
            WVe,
            ew,
            fyc,
            k1,
            k4,
            r_a,
            t_a,
            ÏV,
            ÏVe,
            ÏVw
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureStiffeners
    {
        /// <summary>
        /// The stiffener marks, kept apart from the column and member symbols of other classes.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marks the index here alone; marking 5 here does not mark 5 in NomenclatureMembers.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// IsUsed(0) is false until index 0 is marked here, even when other classes have marked 0.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Clears the stiffener marks only, so a caller listing several classes has to clear each
        /// one.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// Index.N shows N, the same text as the constant N, and Index.t_wc shows t_wc.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// _alpha and _beta come back with their leading underscore.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string A_s = "A_s";
        public const string A_st = "A_st";
        public const string A_t = "A_t";
        public const string AreaBeamFlange = "AreaBeamFlange";
        public const string AreaOfShearResistingShearForce = "AreaOfShearResistingShearForce";
        public const string BeamSideTensionFlangeForceRatio = "BeamSideTensionFlangeForceRatio";
        public const string BuildUp = "BuildUp";
        public const string CT = "CT";
        public const string ClearDepthBetweenColumnFlanges_d_c_84c33b53 = "ClearDepthBetweenColumnFlanges_d_c_84c33b53";
        public const string Colum_d = "Colum_d";
        public const string Colum_tf_bot = "Colum_tf_bot";
        public const string Colum_tf_top = "Colum_tf_top";
        public const string Colum_tw = "Colum_tw";
        public const string ColumnDidtanceToBottomWeldEnd = "ColumnDidtanceToBottomWeldEnd";
        public const string ColumnDidtanceToTopWeldEnd = "ColumnDidtanceToTopWeldEnd";
        public const string ColumnDistanceToFlangeEdge = "ColumnDistanceToFlangeEdge";
        public const string ColumnDoublerPlateColumnFlangeEdgeToWeldClearDistanceLambdaN = "ColumnDoublerPlateColumnFlangeEdgeToWeldClearDistanceLambdaN";
        public const string ColumnDoublerPlateDimensionT = "ColumnDoublerPlateDimensionT";
        public const string ColumnDoublerPlateEudgeReductionFactor = "ColumnDoublerPlateEudgeReductionFactor";
        public const string ColumnEffectiveShearArea = "ColumnEffectiveShearArea";
        public const string ColumnFormFactor = "ColumnFormFactor";
        public const string ColumnGrossShearArea = "ColumnGrossShearArea";
        public const string DepthOfWebBasedOnItsFailureMode_d_5cf9c7ac = "DepthOfWebBasedOnItsFailureMode_d_5cf9c7ac";
        public const string DesignYieldStrengthOfSteelPlate_fypdesign_3eef8ab0 = "DesignYieldStrengthOfSteelPlate_fypdesign_3eef8ab0";
        public const string EWebPanelBucklingCheck = "EWebPanelBucklingCheck";
        public const string Ed_e = "Ed_e";
        public const string Ef_y = "Ef_y";
        public const string Et_w = "Et_w";
        public const string L_tw = "L_tw";
        public const string L_w1 = "L_w1";
        public const string L_w2 = "L_w2";
        /// <summary>
        /// Shows N, as Index.N does through the enum overload.
        /// </summary>
        public const string N = "N";
        public const string N_cm = "N_cm";
        /// <summary>
        /// Shows N_f, the same text as the NomenclatureMembers.N_f field.
        /// </summary>
        public const string N_f = "N_f";
        public const string N_scf = "N_scf";
        public const string N_stf = "N_stf";
        public const string N_tcf = "N_tcf";
        public const string N_tm = "N_tm";
        public const string N_ttf = "N_ttf";
        public const string ProvidedPlateThickness_t_p_7c755375 = "ProvidedPlateThickness_t_p_7c755375";
        public const string STIFFENERS = "STIFFENERS";
        public const string StiffReductionFactorConnectedSides = "StiffReductionFactorConnectedSides";
        public const string StiffenerAreaWall = "StiffenerAreaWall";
        public const string ThicknessColumnFlange = "ThicknessColumnFlange";
        public const string ThicknessColumnWeb = "ThicknessColumnWeb";
        public const string ThicknessEndPlate = "ThicknessEndPlate";
        public const string ThicknessOfColumnFlange_t_fc_caeb50f7 = "ThicknessOfColumnFlange_t_fc_caeb50f7";
        public const string ThicknessOfColumnWeb_t_wc_cb329ef7 = "ThicknessOfColumnWeb_t_wc_cb329ef7";
        public const string ThicknessOppositeBeamFlange = "ThicknessOppositeBeamFlange";
        public const string ThicknessReinforcmentPlate = "ThicknessReinforcmentPlate";
        public const string WeldConstant_k_1_4d147607 = "WeldConstant_k_1_4d147607";
        public const string YieldStrengthColumn = "YieldStrengthColumn";
        public const string YieldStrengthConnBeam = "YieldStrengthConnBeam";
        public const string YieldStrengthStiffener = "YieldStrengthStiffener";
        public const string _alpha = "_alpha";
        public const string _beta = "_beta";
        public const string b_es = "b_es";
        public const string lambda_ns = "lambda_ns";
        public const string tn_s = "tn_s";
        public const string A_wd = "A_wd";
        public const string Afb = "Afb";
        public const string M_c = "M_c";
        public const string N_UTW = "N_UTW";
        public const string Vcc = "Vcc";
        public const string alpha_c = "alpha_c";
        public const string bc = "bc";
        public const string c_t = "c_t";
        public const string db = "db";
        public const string dc = "dc";
        public const string eta = "eta";
        public const string f_ycf = "f_ycf";
        public const string f_ycw = "f_ycw";
        public const string fyb = "fyb";
        public const string fyc = "fyc";
        public const string fypc = "fypc";
        public const string k_f = "k_f";
        public const string phi = "phi";
        public const string phi_m = "phi_m";
        public const string phiv = "phiv";
        public const string t_fc = "t_fc";
        public const string tep = "tep";
        public const string tf = "tf";
        public const string tfb = "tfb";
        public const string tfc = "tfc";
        public const string tp = "tp";
        public const string twc = "twc";

        /// <summary>
        /// Column.t_wc shows t_wc, as do EPropName.t_wc and Index.t_wc here and the t_wc constant
        /// of NomenclatureMembers.
        /// </summary>
        public enum Column
        {
            lambda,
            t_wc
        }

        public enum Common
        {
            f_yw
        }

        /// <summary>
        /// Thirteen members numbered 0 to 12.
        /// </summary>
        public enum EPropName
        {
            BEPConnectorType,
            MinFlangeDoublerLength,
            MinFlangeDoublerWidth,
            b_fb,
            epsilon,
            lambda,
            lambda_e,
            r_c,
            t_fb,
            t_fc,
            t_fd,
            t_flange,
            t_wc
        }

        /// <summary>
        /// Fifteen members numbered 0 to 14; alpha_c, k_f and N share their text with the constants
        /// of those names.
        /// </summary>
        public enum Index
        {
            A_bc,
            DesignAxial,
            K_n,
            LambdaN,
            N,
            alpha_c,
            b_bc,
            d_col,
            f_ywc,
            k_cbot,
            k_ctop,
            k_f,
            phiN_s,
            phiN_wc,
            t_wc
        }

        /// <summary>
        /// Three members numbered 0 to 2. AppliedCapacityReductionFactor is 0, as in the base plate
        /// and member enums of the same name.
        /// </summary>
        public enum MembersIndex
        {
            AppliedCapacityReductionFactor,
            StiffenerYieldStrength,
            ThicknessOfStiffener
        }

        /// <summary>
        /// Three members numbered 0 to 2, shown by name.
        /// </summary>
        public enum TransverseStiffener
        {
            NanoPointFive,
            s_stiffAvg,
            w
        }

        /// <summary>
        /// Six members numbered 0 to 5.
        /// </summary>
        public enum eStiffeners
        {
            Req_Area,
            f_yb,
            f_ys,
            flange_thickness,
            net_area_stiffener_flange,
            web_thickness
        }

        /// <summary>
        /// Three members numbered 0 to 2.
        /// </summary>
        public enum id
        {
            BoltedEndPlateAhDistance,
            FlngDistanceCorrSize,
            PitchDistanceGages
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureTubular
    {
        /// <summary>
        /// The tubular marks, separate from the mitred knee set.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marks the index in this set and returns its digits.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// After marks 2 and 23 it is 24. It follows the marks, not the 24 members of eTubular.
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// Answers for this class only; a mark in NomenclatureHSSMitredKnee does not count here.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        /// <summary>
        /// Resets the tubular marks alone.
        /// </summary>
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// The parameter is written System.Enum because this class nests an enum named Enum. A bare
        /// Enum here would mean that nested type and accept only its values.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Constants whose names contain non-ASCII letters, such as β___32, come back with their
        /// text unchanged.
        /// </summary>
        public static string DisplayName(string Symbol)
        {
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string AngleCHSmain = "AngleCHSmain";
        public const string AngleCHSsec = "AngleCHSsec";
        public const string AngleCHStension = "AngleCHStension";
        public const string CenteredWidth = "CenteredWidth";
        public const string DiameterCHSmain = "DiameterCHSmain";
        public const string DiameterCHSsec = "DiameterCHSsec";
        public const string DiameterCHStension = "DiameterCHStension";
        public const string EqS_over_r = "EqS_over_r";
        public const string EquivalentThicknessOfPlate = "EquivalentThicknessOfPlate";
        public const string GapBetweenWeldsTubular = "GapBetweenWeldsTubular";
        public const string K__111 = "K__111";
        public const string L_i = "L_i";
        public const string L_i1 = "L_i1";
        public const string L_i2 = "L_i2";
        public const string MaxThicknessOfPlate = "MaxThicknessOfPlate";
        public const string MinLengthOfPlate = "MinLengthOfPlate";
        public const string ReinforcePlateThickness = "ReinforcePlateThickness";
        public const string S_teci = "S_teci";
        public const string SteelGradeReinforcedPlate = "SteelGradeReinforcedPlate";
        public const string ThicknessReinforcementElement = "ThicknessReinforcementElement";
        public const string ThicknessWall = "ThicknessWall";
        public const string ThicknessWallPrecededByIndex = "ThicknessWallPrecededByIndex";
        public const string WebThicknessRHS = "WebThicknessRHS";
        public const string YieldStrengthUnit = "YieldStrengthUnit";
        public const string b_ei = "b_ei";
        public const string b_i = "b_i";
        public const string beta_w = "beta_w";
        public const string d0_tubular_Main = "d0_tubular_Main";
        public const string d_0 = "d_0";
        public const string d_1 = "d_1";
        public const string d_2 = "d_2";
        public const string d_i = "d_i";
        public const string e = "e";
        public const string f_uw = "f_uw";
        public const string g = "g";
        public const string k_r = "k_r";
        public const string l_1__113 = "l_1__113";
        public const string l_2__115 = "l_2__115";
        public const string l_e_p = "l_e_p";
        public const string phi = "phi";
        public const string t_i = "t_i";
        public const string t_t = "t_t";
        public const string t_tubular = "t_tubular";
        public const string theta_1 = "theta_1";
        public const string theta_2 = "theta_2";
        public const string theta_Min = "theta_Min";
        public const string theta_i = "theta_i";
        public const string theta_joint = "theta_joint";
        public const string y__124 = "y__124";
        /// <summary>
        /// The underscores and digits are part of the displayed text.
        /// </summary>
        public const string β___32 = "β___32";
        public const string θ__184 = "θ__184";
        public const string A_0 = "A_0";
        public const string A_v = "A_v";
        public const string BRun = "BRun";
        public const string B_e = "B_e";
        public const string B_eov = "B_eov";
        public const string BeRun = "BeRun";
        public const string Be_1 = "Be_1";
        public const string Be_2 = "Be_2";
        public const string DRun = "DRun";
        public const string F_1 = "F_1";
        public const string F_y0 = "F_y0";
        public const string FuTube = "FuTube";
        public const string H_KGapRHSChordPunchingShearCap = "H_KGapRHSChordPunchingShearCap";
        public const string Lbeff_100 = "Lbeff_100";
        public const string Leff_2 = "Leff_2";
        public const string N1Rd_3 = "N1Rd_3";
        public const string NRd_0 = "NRd_0";
        public const string Phi_RHSChordPunchingShear = "Phi_RHSChordPunchingShear";
        public const string Phi_m = "Phi_m";
        public const string Qu_f = "Qu_f";
        public const string T = "T";
        public const string ThetaTube = "ThetaTube";
        public const string Theta_i = "Theta_i";
        public const string Tt = "Tt";
        public const string TubeShear = "TubeShear";
        public const string V_g0 = "V_g0";
        public const string V_pl0 = "V_pl0";
        public const string alpha_f = "alpha_f";
        public const string b_0 = "b_0";
        public const string b_1 = "b_1";
        public const string b_2 = "b_2";
        public const string b_ep = "b_ep";
        public const string beta = "beta";
        public const string d_e1 = "d_e1";
        public const string d_eov = "d_eov";
        public const string f_y0 = "f_y0";
        public const string f_y1 = "f_y1";
        public const string f_y2 = "f_y2";
        public const string gamma = "gamma";
        public const string k_f = "k_f";
        public const string l_e_r = "l_e_r";
        public const string lambda_ne = "lambda_ne";
        public const string lpeff = "lpeff";
        public const string phiR = "phiR";
        public const string phi_m = "phi_m";
        public const string psi = "psi";
        public const string t_0 = "t_0";
        public const string t_1 = "t_1";
        public const string t_2 = "t_2";
        public const string A_g = "A_g";
        public const string A_n = "A_n";
        public const string D_0 = "D_0";
        public const string D_1 = "D_1";
        public const string D_2 = "D_2";
        public const string L_w = "L_w";
        public const string N_kG = "N_kG";
        public const string Nw_i = "Nw_i";
        public const string T_kG = "T_kG";
        public const string bEff = "bEff";
        public const string b_eff = "b_eff";
        public const string b_o = "b_o";
        public const string beff_kg = "beff_kg";
        public const string d_eff = "d_eff";
        public const string f_u = "f_u";
        public const string f_y = "f_y";
        public const string f_yi = "f_yi";
        public const string k_t = "k_t";
        public const string phi_v_w = "phi_v_w";

        /// <summary>
        /// Three members numbered 0 to 2.
        /// </summary>
        public enum EPropName
        {
            Member_DepthPlus2R,
            Member_Thickness,
            Ratio_MemberDepthToThickness
        }

        /// <summary>
        /// Inside this class the simple name Enum refers to this type, not to System.Enum; its
        /// fourteen members are numbered 0 to 13.
        /// </summary>
        public enum Enum
        {
            BranchAngle,
            ChordDiameter,
            ChordFactorBeta,
            ChordFactorC1Compression,
            ChordFactorKa,
            ChordGammaRatio,
            ChordPunchingShearCapacity,
            ChordQuFactor_TYJoint,
            ChordThicknessNominal,
            FeatureChordShearStrengthFactor,
            MaterialReductionFactorChordPhiM,
            MaterialYieldMainChord,
            MinDepthRatio,
            ResistanceReductionFactorPhi
        }

        /// <summary>
        /// Nine members numbered 0 to 8.
        /// </summary>
        public enum TubularNames
        {
            ActualY,
            DistanceBetweenEdges_b_1,
            DistanceBetweenEdges_b_2,
            GapRatio_Beta,
            MiddleToMiddleOfWorkingLines_d_1,
            MiddleToMiddleOfWorkingLines_d_2,
            OverallDepth_b_0,
            YSpacing_0,
            YSpacing_I
        }

        /// <summary>
        /// f_u and f_y show the same text as the constants f_u and f_y.
        /// </summary>
        public enum eNomType
        {
            f_u,
            f_y
        }

        /// <summary>
        /// Twenty-four members numbered 0 to 23. Several of them, such as f_y, phi, t_i and
        /// theta_i, show the same text as constants of this class.
        /// </summary>
        public enum eTubular
        {
            F,
            N_1,
            N_s,
            b_0,
            b_1,
            b_e,
            b_i,
            beta,
            d_1,
            d_i,
            f_y,
            l_beff,
            l_eff,
            lambda0,
            lambda1,
            lambda2,
            phi,
            phi_a,
            phi_m,
            t_1,
            t_i,
            theta_i,
            v_z,
            v_zmax
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list, by a member of one of the enums below, or by a symbol that
    // the class names directly.
    public static class NomenclatureWelds
    {
        /// <summary>
        /// The weld marks for this class; the top-level ENomenclatureWelds has no link to this set.
        /// </summary>
        private static readonly NomenclatureUse Use = new NomenclatureUse();

        /// <summary>
        /// Marks the index and returns its digits in one call, under the set's lock.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Use.Mark(Index);
        }

        /// <summary>
        /// This class's count only, one past its highest marked index.
        /// </summary>
        public static int Count() => Use.Count;
        public static string Description(int Index) => Use.Description(Index);
        /// <summary>
        /// True only for weld indices marked here since the last ClearUsed.
        /// </summary>
        public static bool IsUsed(int Index) => Use.IsUsed(Index);
        public static void ClearUsed() => Use.Clear();

        /// <summary>
        /// Values of either the nested or the top-level ENomenclatureWelds show their member names,
        /// for example eI_wx or phi_s.
        /// </summary>
        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public static string DisplayName(string Symbol)
        {
            // Returns constants like UNIT_GC_WELD_PARALLEL and Iwx unchanged.
            return Symbol;
        }

        // Symbols that the equations name directly; each shows as its own name.
        public const string Itext64 = "Itext64";
        public const string Itext65 = "Itext65";
        public const string Itext66 = "Itext66";
        public const string Itext68 = "Itext68";
        public const string Itext69 = "Itext69";
        public const string L_w = "L_w";
        public const string M_gus = "M_gus";
        public const string N_gus = "N_gus";
        public const string UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE = "UNIT_GC_WELD_NORMAL_X_EFFECTIVE_LINE";
        public const string UNIT_GC_WELD_NORMAL_Y_EFFECTIVE_LINE = "UNIT_GC_WELD_NORMAL_Y_EFFECTIVE_LINE";
        public const string UNIT_GC_WELD_PARALLEL = "UNIT_GC_WELD_PARALLEL";
        public const string UNIT_I_WELDED_GIRDER_END_C_UNSTIFF_Y = "UNIT_I_WELDED_GIRDER_END_C_UNSTIFF_Y";
        public const string UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE = "UNIT_I_WELD_NORMAL_X_EFFECTIVE_LINE";
        public const string UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE = "UNIT_I_WELD_PARALLEL_EFFECTIVE_LINE";
        public const string V_gus = "V_gus";
        public const string v_l = "v_l";
        public const string v_n = "v_n";
        public const string Iw_p = "Iw_p";
        /// <summary>
        /// Equal in text to NomenclatureMembers.Iwx, so the log cannot tell the two constants
        /// apart.
        /// </summary>
        public const string Iwx = "Iwx";
        public const string Iwy = "Iwy";
        public const string WGDesignForcePerUnitLengthX = "WGDesignForcePerUnitLengthX";
        public const string WGDesignForceX = "WGDesignForceX";
        public const string WGEffectiveLengthX = "WGEffectiveLengthX";
        public const string WGInPlaneDistanceToNeutralAxisAboutX = "WGInPlaneDistanceToNeutralAxisAboutX";
        public const string WGMomentAboutXInPlaneOfWeldGroup = "WGMomentAboutXInPlaneOfWeldGroup";
        public const string WGMomentOfInertiaAboutXInPlaneOfWeldGroup = "WGMomentOfInertiaAboutXInPlaneOfWeldGroup";
        public const string WeldPerimeterX = "WeldPerimeterX";
        public const string WeldPerimeterY = "WeldPerimeterY";
        public const string WeldWidthA = "WeldWidthA";
        public const string WeldWidthB = "WeldWidthB";
        public const string WeldWidthD = "WeldWidthD";
        public const string c_gx = "c_gx";
        public const string c_gy = "c_gy";
        public const string i_wx = "i_wx";
        public const string weld_b = "weld_b";
        public const string weld_d = "weld_d";

        /// <summary>
        /// Shares its simple name with the top-level ENomenclatureWelds. Inside this class the name
        /// binds to this nested enum; code outside must write NomenclatureWelds.ENomenclatureWelds
        /// to reach it.
        /// </summary>
        public enum ENomenclatureWelds
        {
            eF_y,
            eF_z,
            eG_x,
            eG_y,
            eI_wp,
            eI_wx,
            eI_wy,
            eL_y,
            eL_z,
            eM_x,
            eM_y,
            eM_z,
            eN_w_Star,
            eN_w_Star_z,
            eline_68,
            eline_69
        }

        /// <summary>
        /// Seventeen members numbered 0 to 16.
        /// </summary>
        public enum Id
        {
            Cruciform,
            ElasticDemand,
            MwMin,
            WeldBLength,
            WeldDLength,
            WeldGCXLength,
            WeldGCYLength,
            WeldIwxLength,
            WeldIwyLength,
            WeldJuncLength,
            WeldThroatLength,
            d,
            f_yw,
            phi_s,
            t_fBottom,
            t_fTop,
            t_w
        }
    }

    /// <summary>
    /// Declared outside every Nomenclature class, so no used set is tied to it. Any class's
    /// DisplayName(System.Enum) shows its member names, such as d_h or s_p.
    /// </summary>
    public enum ENomenclature
    {
        /// <summary>
        /// Eta_1 is 0 and s_p is 4, in declaration order.
        /// </summary>
        Eta_1,
        P_CC,
        d_h,
        number_of_rows_of_bolts,
        s_p
    }

    /// <summary>
    /// Two members, 0 and 1, shown by name.
    /// </summary>
    public enum ENomenclatureAnchor
    {
        min_cover,
        require_cast_earth
    }

    /// <summary>
    /// Eight members numbered 0 to 7.
    /// </summary>
    public enum ENomenclatureBEP
    {
        M_ep_uw,
        N_rc,
        N_rt,
        V_rd,
        a_c,
        a_d,
        a_t,
        psi_p
    }

    /// <summary>
    /// Four members numbered 0 to 3.
    /// </summary>
    public enum ENomenclatureBasePlate
    {
        area_concrete,
        factor_jacking,
        housing_plan_width,
        supporting_surface_width
    }

    /// <summary>
    /// Twenty-six members numbered 0 to 25; A_g shows the same text as NomenclatureMembers.A_g.
    /// </summary>
    public enum ENomenclatureMembers
    {
        A_g,
        Agv,
        An,
        Ant,
        B_w,
        L_s,
        L_s_HSS,
        LocalShear,
        alpha_b,
        b,
        b_p,
        b_s,
        b_sw,
        d,
        d_o,
        fy,
        h_p,
        k_f,
        member,
        n_ps,
        phi,
        phi_m,
        r_o,
        t,
        t_p,
        theta
    }

    /// <summary>
    /// Fifteen members numbered 0 to 14; d_0 and theta_i show the same text as the
    /// NomenclatureTubular constants of those names.
    /// </summary>
    public enum ENomenclatureTubular
    {
        N_ps,
        Qu,
        beta,
        d_0,
        d_1,
        d_2,
        d_i,
        f_y0,
        g,
        gamma,
        k_a,
        phi,
        phi_m,
        t_0,
        theta_i
    }

    /// <summary>
    /// Seven members numbered 0 to 6. Outside NomenclatureWelds, the simple name ENomenclatureWelds
    /// refers to this type.
    /// </summary>
    public enum ENomenclatureWelds
    {
        M_uw,
        V_uw,
        Z_ex,
        f_yt,
        phi_V_gsb,
        phi_V_ww,
        phi_s
    }

    /// <summary>
    /// The symbols of one Nomenclature class that the equations have shown (by index) since the
    /// last ClearUsed: the design report's nomenclature lists them. A symbol's description has no
    /// text in any file, so it is its own key.
    /// </summary>
    internal sealed class NomenclatureUse
    {
        /// <summary>
        /// The indices marked since the last Clear. It is also the lock object for every member,
        /// and because it is private and readonly no outside code can lock on it.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<int> mUsed = new System.Collections.Generic.HashSet<int>();

        /// <summary>
        /// Written only inside the lock, by Mark and Clear; code outside the class can read it but
        /// not set it.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Example: on an empty instance, Mark(473) then Mark(27) returns "473" then "27" and
        /// leaves the set {473, 27} with Count 474.
        /// </summary>
        public string Mark(int Index)
        {
            // The set is the lock object, so Mark, IsUsed and Clear run one at a time on one
            // instance, while the instances of different classes do not block each other.
            lock (mUsed)
            {
                // HashSet.Add ignores an index that is already present, so repeated marks keep a
                // single entry.
                mUsed.Add(Index);
                // Takes the larger of the old Count and Index + 1, so a lower index marked later
                // never shrinks it.
                Count = Math.Max(Count, Index + 1);
            }
            // Formats outside the lock, since the text depends only on Index. The invariant
            // culture keeps the digits and sign the same whatever the thread's culture.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Needs no lock, as it reads neither the set nor Count.
        /// </summary>
        public string Description(int Index) => Index.ToString(CultureInfo.InvariantCulture);

        public bool IsUsed(int Index)
        {
            // Contains runs under the lock, so it cannot run while Mark or Clear is changing the
            // set.
            lock (mUsed)
                return mUsed.Contains(Index);
        }

        public void Clear()
        {
            // Both resets happen in one locked block, so a Mark from another thread falls wholly
            // before or after them.
            lock (mUsed)
            {
                mUsed.Clear();
                Count = 0;
            }
        }
    }

    /// <summary>
    /// Lets a string constant be called like a symbol; for example,
    /// NomenclatureMembers.t_web.DisplayName() returns "t_web". Code in
    /// NZSConnectionDesign.NZS3404_1997.Equations finds it without a using directive, because
    /// extension lookup includes enclosing namespaces.
    /// </summary>
    public static class NomenclatureSymbolExtensions
    {
        // A symbol named directly by a Nomenclature class shows as its own name.
        public static string DisplayName(this string Symbol)
        {
            // Returns the same reference, null included. Calling it on a null string does not
            // throw, because an extension method is a static call.
            return Symbol;
        }
    }

    /// <summary>
    /// A symbol that the equations name as a member of a Nomenclature class and read through its
    /// DisplayName; it stands for text wherever a string is expected.
    /// </summary>
    public sealed class NomenclatureSymbol
    {
        /// <summary>
        /// Stores Name as given, with no check, so a null name yields a symbol whose DisplayName
        /// and ToString are null.
        /// </summary>
        public NomenclatureSymbol(string Name)
        {
            DisplayName = Name;
        }

        /// <summary>
        /// Get-only, so a symbol's text is fixed for its lifetime.
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// Lets the symbol appear directly in string formatting and concatenation as its name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }

        /// <summary>
        /// Makes a field such as NomenclatureMembers.phi usable wherever a string is taken, which
        /// is how such a field reaches DisplayName(string). A null symbol throws
        /// NullReferenceException on conversion.
        /// </summary>
        public static implicit operator string(NomenclatureSymbol Symbol)
        {
            return Symbol.DisplayName;
        }
    }

    // The base plate symbols that the equations name by index.
    public enum BasePlateNomenclature
    {
        /// <summary>
        /// L_2 is 0 and x is 4. Cast to int, these values would mark indices 0 to 4 of
        /// NomenclatureBasePlate; passed as enums, they show their names.
        /// </summary>
        L_2,
        d_h,
        l_1,
        l_3,
        x
    }
}
