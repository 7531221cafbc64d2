/*
 * Holds the symbol sets that equations pass when they write to the design log, plus DisplayName
 * helpers that turn a symbol into log text. Every DisplayName(int) returns the index as
 * invariant-culture digits. Every DisplayName(Enum) returns the member's own name, so the declared
 * name is exactly what the log shows. The static classes group symbols by connection type, and
 * several repeat their Symbols members as const fields for short access. The top-level enums
 * further down are separate sets used directly, and all enum values follow declaration order from
 * 0.
 */
using System;
using System.Globalization;

namespace ASConnectionDesign.AS4100_1998
{
    // The general symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class Nomenclature
    {
        /// <summary>
        /// Example: DisplayName(66) returns "66". InvariantCulture keeps the digits and the minus
        /// sign the same on every machine culture, so -3 is always "-3".
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the member name, so Items.s_po gives "s_po". A value with no named member
        /// returns its number instead, as Enum.ToString does. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// Extension form for this class's own Symbols enum, so A_g.DisplayName() works. For a
        /// Symbols argument, overload resolution prefers this exact match over the Enum overload;
        /// both give the same text.
        /// </summary>
        public static string DisplayName(this Symbols Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// A one-member set; Z_e has the underlying value 0.
        /// </summary>
        public enum AS4100Nomenclature
        {
            Z_e
        }

        /// <summary>
        /// Members carry the "Nomenclature_" prefix, and DisplayName keeps it, so the log shows
        /// text such as "Nomenclature_phi".
        /// </summary>
        public enum ASDesignFramework
        {
            Nomenclature_L,
            Nomenclature_M_w,
            Nomenclature_N_f_star,
            Nomenclature_b_bp,
            Nomenclature_b_ibp,
            Nomenclature_b_w,
            Nomenclature_d_jbp,
            Nomenclature_d_x,
            Nomenclature_e_b,
            Nomenclature_f_y,
            Nomenclature_phi,
            Nomenclature_phi_M_w,
            Nomenclature_phi_N_w
        }

        /// <summary>
        /// These long member names appear in the log exactly as declared, since DisplayName
        /// performs no lookup or shortening.
        /// </summary>
        public enum ENames
        {
            M_ASDoubleSidedSplice_M_AreaOfWeldPerMeter,
            M_ASDoubleSidedSplice_M_AreaOfWeldPerMeter_TransitionFactor,
            M_ASDoubleSidedSplice_M_BearingLengthOnFlange,
            M_ASDoubleSidedSplice_M_ColumnFlangeThickness,
            M_ASDoubleSidedSplice_M_ColumnOutstandLength,
            M_ASDoubleSidedSplice_M_ColumnWebThickness,
            M_ASDoubleSidedSplice_M_LocalBendingOfColumnUnstiffFlangWidthBeamTensionFlange,
            M_ASDoubleSidedSplice_M_LocalYieldingOfUnstiffenedColumnWebAtBeamCompressionFlange,
            M_ASDoubleSidedSplice_M_PlasticSectionModulusOfColumn,
            M_ASDoubleSidedSplice_M_ThicknessOfColumnFlange,
            M_ASDoubleSidedSplice_M_YieldStressOfColumnFlange,
            M_ASDoubleSidedSplice_M_YieldStressOfWebElement,
            M_ConnectionDesign_M_Constant6_SlendernessRatio,
            SuffGenDocMgr_d_i
        }

        /// <summary>
        /// Six members valued 0 to 5 in the order listed. Inserting one in the middle renumbers
        /// every later member for any code that stores or casts these values as numbers.
        /// </summary>
        public enum EVariable
        {
            F_PL,
            L_1,
            L_2,
            M4S_M1P,
            M4S_M2P,
            T_P
        }

        /// <summary>
        /// ID and the following Id are distinct nested types that differ only by letter case. C#
        /// allows this, but callers must spell the type exactly.
        /// </summary>
        public enum ID
        {
            Lambda,
            Le,
            Lw1,
            Lw2,
            ds,
            f_yc,
            nano,
            s_stiff,
            t_wc
        }

        /// <summary>
        /// NomenclatureHSSMitredKnee nests another Id whose members overlap this one, such as
        /// AreaEffective. Outside their classes each must be qualified, for example
        /// Nomenclature.Id.
        /// </summary>
        public enum Id
        {
            AreaEffective,
            ColumnWeb,
            ColumnWidth,
            EndPlateWidth,
            EpsilonFactor,
            FastenDiaGross,
            FlangeWidthEff,
            ForceColumnFlange,
            ForceColumnWeb,
            InelasticRange,
            MaxBoltSpacing,
            MaxEdgeDist,
            MaximuWeldSize,
            NominalPlateThickness,
            PlateWidth,
            SlendernessRatioOfCompElChekEl,
            SlendernessRatioOfCompElement,
            SlendernessRatioOfElement,
            StiffenerWidth,
            TheiknessOfMaterial
        }

        /// <summary>
        /// An identifier cannot begin with a digit, so members such as _13a_row1 start with an
        /// underscore. That underscore stays in the text DisplayName returns.
        /// </summary>
        public enum Items
        {
            BEPTopLimitDistance,
            RBEPLimitForce,
            RBEPLimitMoment,
            R_pu1,
            R_pu3,
            _13a_row1,
            _13b_row2,
            _f_y_cw,
            _t_f_col,
            _t_i,
            _t_w_col,
            a_h,
            b,
            b_fc,
            c_t,
            d_10,
            d_11,
            d_12,
            d_13,
            k,
            n_d,
            /// <summary>
            /// phi here is a different value of a different type from phi in other sets, yet
            /// DisplayName gives the same text "phi" for all of them.
            /// </summary>
            phi,
            s_g,
            s_p1,
            s_p2,
            s_p3,
            s_pi,
            s_po
        }

        /// <summary>
        /// Thirteen members valued 0 to 12.
        /// </summary>
        public enum Keys
        {
            k_MBEP,
            k_MBEP4,
            k_d10,
            k_d11,
            k_d12,
            k_dep,
            k_dfc,
            k_dg,
            k_dp2,
            k_dp3,
            k_nBEPTopLimitDistance,
            k_spi,
            k_spo
        }

        /// <summary>
        /// NomenclatureTubular and NomenclatureBracingLoads each nest their own NomEN with
        /// different members, so the enclosing class name decides which set is meant.
        /// </summary>
        public enum NomEN
        {
            Area_A_c,
            Bearing_Strength_on_connected_part_per_bolt_per_mm_thickness_V_b,
            BoltBearingStrength,
            BracingTearOutStrength,
            Breadth_of_beam_bc,
            GrossArea_TUBULAR,
            NetAreaInTension,
            No_EN_Nom_470_2,
            No_eta_width_doubler_plates_on_each_side,
            No_of_Bolts_TUBULAR,
            No_of_lines_of_bolts_on_a_cross_section,
            Nominal_bolt_hole_in_tension_d_h,
            OneWebThicknessB,
            RowFactor,
            Strength_in_tearout_per_bolt_per_mm_thickness_V_bt
        }

        /// <summary>
        /// s_g and d_11 also occur in Items. DisplayName cannot tell the two sets apart, because
        /// both yield the same text.
        /// </summary>
        public enum Parameter
        {
            BEP2B_e2_2,
            BEP2_BEP_Height,
            BEP2_BEP_Top_Limit_Distance,
            BEP2_Horizontal_Bolt_Spacing,
            M_BEP2,
            M_BEP2_6Bolt,
            d_11,
            f_c_Column,
            h_BEP2,
            p_y,
            s_g,
            s_pb2,
            s_pb3,
            s_pbTop2
        }

        /// <summary>
        /// Some members begin with the Greek letter φ. C# accepts Unicode letters in identifiers
        /// and DisplayName returns them unchanged, so anything that consumes the log receives
        /// non-ASCII text.
        /// </summary>
        public enum Tag
        {
            a_ec,
            a_exb,
            a_exi,
            a_eyb,
            a_eyi,
            f_uc,
            f_ui,
            f_uw,
            hasDoubleConnector,
            n_p,
            s_g2,
            s_p,
            s_pg,
            t_c,
            t_i,
            t_web,
            φV_bc,
            φV_eh,
            φV_ev
        }

        /// <summary>
        /// Twenty-one members valued 0 to 20 in the order listed.
        /// </summary>
        public enum e
        {
            b_ebp,
            b_ibp,
            b_jbp,
            d_b,
            d_bs,
            d_e,
            d_emin_bp,
            d_epmin_bp,
            d_minbp,
            f_y_bp,
            f_yip,
            f_yjp,
            h_ep_bp,
            l_eh,
            t_ep_bp,
            t_ibp,
            t_jbp,
            t_maxbp,
            t_minbp,
            t_p,
            t_w
        }

        /// <summary>
        /// A separate type from NomenclatureTubular.enumSymbol despite the shared name; the two
        /// sets have different members.
        /// </summary>
        public enum enumSymbol
        {
            L_wv,
            Mx_w,
            Nx_w,
            Vx_v,
            l,
            length,
            v_x,
            vx_y,
            vx_z
        }

        // Symbols the equations name as members of the class itself; DisplayName shows the name.
        public enum Symbols
        {
            /// <summary>
            /// The const fields below copy these members, and values run from 0 to 75 in this
            /// order, so A_g is 0 and t_a is 75.
            /// </summary>
            A_g,
            A_n,
            A_v,
            B_s,
            Capacity_Y,
            DimensionName_a,
            DimensionName_b,
            DimensionName_d,
            DimensionName_p,
            DimensionName_s,
            GeneralKey_BEPTopLimitDistance,
            L_h,
            L_v,
            PAR_ALPHA_C,
            PAR_A_EV,
            PAR_B_BW,
            PAR_B_F,
            PAR_CMB,
            PAR_D_1,
            PAR_D_2,
            PAR_D_F,
            PAR_F_UA,
            PAR_F_UC,
            PAR_F_YC,
            PAR_F_YW,
            PAR_G,
            PAR_N_B,
            PAR_PHI,
            PAR_PHI_BB_V_BA,
            PAR_PHI_BB_V_BC,
            PAR_PHI_BB_V_F,
            PAR_PHI_LS_V_C,
            PAR_PHI_V_FG,
            PAR_P_BBF_BEAM,
            PAR_T_A,
            PAR_T_C,
            PAR_T_F,
            PAR_T_WB,
            V_cseat,
            V_v,
            V_w,
            /// <summary>
            /// Members such as _12_b keep their leading underscore and number in the log text, for
            /// example "_12_b".
            /// </summary>
            _12_b,
            _137_d_f,
            _140_d_i_ep,
            _169_e_b2_ep,
            _170_e_b2,
            _171_e_b2_ep,
            _205_f_ui,
            _224_f_yi,
            _31_A_eg,
            _37_A_nt,
            _393_n_p,
            _412_phi,
            _462_V_c1_ep,
            _466_V_c3_ep,
            _539_s_g,
            _547_s_p,
            _584_t_i,
            _5_a_b,
            _609_theta_rot,
            _610_theta_rot_max,
            _9_a_e1_ep,
            c,
            d1,
            d_h,
            e_w,
            f_yc,
            k_1,
            k_4,
            k_e,
            k_g,
            n_p,
            phi_v_w,
            r_a,
            t,
            t_a
        }

        /// <summary>
        /// Each const repeats the same-named Symbols member, so equations can write
        /// Nomenclature.A_g instead of Nomenclature.Symbols.A_g. Const values are copied into
        /// calling code at compile time, so callers must be rebuilt when the enum order changes. A
        /// Symbols member without a matching const here has no short form.
        /// </summary>
        public const Symbols A_g = Symbols.A_g;
        public const Symbols A_n = Symbols.A_n;
        public const Symbols A_v = Symbols.A_v;
        public const Symbols B_s = Symbols.B_s;
        public const Symbols Capacity_Y = Symbols.Capacity_Y;
        public const Symbols DimensionName_a = Symbols.DimensionName_a;
        public const Symbols DimensionName_b = Symbols.DimensionName_b;
        public const Symbols DimensionName_d = Symbols.DimensionName_d;
        public const Symbols DimensionName_p = Symbols.DimensionName_p;
        public const Symbols DimensionName_s = Symbols.DimensionName_s;
        public const Symbols GeneralKey_BEPTopLimitDistance = Symbols.GeneralKey_BEPTopLimitDistance;
        public const Symbols L_h = Symbols.L_h;
        public const Symbols L_v = Symbols.L_v;
        public const Symbols PAR_ALPHA_C = Symbols.PAR_ALPHA_C;
        public const Symbols PAR_A_EV = Symbols.PAR_A_EV;
        public const Symbols PAR_B_BW = Symbols.PAR_B_BW;
        public const Symbols PAR_B_F = Symbols.PAR_B_F;
        public const Symbols PAR_CMB = Symbols.PAR_CMB;
        public const Symbols PAR_D_1 = Symbols.PAR_D_1;
        public const Symbols PAR_D_2 = Symbols.PAR_D_2;
        public const Symbols PAR_D_F = Symbols.PAR_D_F;
        public const Symbols PAR_F_UA = Symbols.PAR_F_UA;
        public const Symbols PAR_F_UC = Symbols.PAR_F_UC;
        public const Symbols PAR_F_YC = Symbols.PAR_F_YC;
        public const Symbols PAR_F_YW = Symbols.PAR_F_YW;
        public const Symbols PAR_G = Symbols.PAR_G;
        public const Symbols PAR_N_B = Symbols.PAR_N_B;
        public const Symbols PAR_PHI = Symbols.PAR_PHI;
        public const Symbols PAR_PHI_BB_V_BA = Symbols.PAR_PHI_BB_V_BA;
        public const Symbols PAR_PHI_BB_V_BC = Symbols.PAR_PHI_BB_V_BC;
        public const Symbols PAR_PHI_BB_V_F = Symbols.PAR_PHI_BB_V_F;
        public const Symbols PAR_PHI_LS_V_C = Symbols.PAR_PHI_LS_V_C;
        public const Symbols PAR_PHI_V_FG = Symbols.PAR_PHI_V_FG;
        public const Symbols PAR_P_BBF_BEAM = Symbols.PAR_P_BBF_BEAM;
        public const Symbols PAR_T_A = Symbols.PAR_T_A;
        public const Symbols PAR_T_C = Symbols.PAR_T_C;
        public const Symbols PAR_T_F = Symbols.PAR_T_F;
        public const Symbols PAR_T_WB = Symbols.PAR_T_WB;
        public const Symbols V_cseat = Symbols.V_cseat;
        public const Symbols V_v = Symbols.V_v;
        public const Symbols V_w = Symbols.V_w;
        public const Symbols _12_b = Symbols._12_b;
        public const Symbols _137_d_f = Symbols._137_d_f;
        public const Symbols _140_d_i_ep = Symbols._140_d_i_ep;
        public const Symbols _169_e_b2_ep = Symbols._169_e_b2_ep;
        public const Symbols _170_e_b2 = Symbols._170_e_b2;
        public const Symbols _171_e_b2_ep = Symbols._171_e_b2_ep;
        public const Symbols _205_f_ui = Symbols._205_f_ui;
        public const Symbols _224_f_yi = Symbols._224_f_yi;
        public const Symbols _31_A_eg = Symbols._31_A_eg;
        public const Symbols _37_A_nt = Symbols._37_A_nt;
        public const Symbols _393_n_p = Symbols._393_n_p;
        public const Symbols _412_phi = Symbols._412_phi;
        public const Symbols _462_V_c1_ep = Symbols._462_V_c1_ep;
        public const Symbols _466_V_c3_ep = Symbols._466_V_c3_ep;
        public const Symbols _539_s_g = Symbols._539_s_g;
        public const Symbols _547_s_p = Symbols._547_s_p;
        public const Symbols _584_t_i = Symbols._584_t_i;
        public const Symbols _5_a_b = Symbols._5_a_b;
        public const Symbols _609_theta_rot = Symbols._609_theta_rot;
        public const Symbols _610_theta_rot_max = Symbols._610_theta_rot_max;
        public const Symbols _9_a_e1_ep = Symbols._9_a_e1_ep;
        public const Symbols c = Symbols.c;
        public const Symbols d1 = Symbols.d1;
        public const Symbols d_h = Symbols.d_h;
        public const Symbols e_w = Symbols.e_w;
        public const Symbols f_yc = Symbols.f_yc;
        public const Symbols k_1 = Symbols.k_1;
        public const Symbols k_4 = Symbols.k_4;
        public const Symbols k_e = Symbols.k_e;
        public const Symbols k_g = Symbols.k_g;
        public const Symbols n_p = Symbols.n_p;
        public const Symbols phi_v_w = Symbols.phi_v_w;
        public const Symbols r_a = Symbols.r_a;
        public const Symbols t = Symbols.t;
        /// <summary>
        /// Last const; the list matches the Symbols members one for one.
        /// </summary>
        public const Symbols t_a = Symbols.t_a;
    }

    // The base plate symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBasePlate
    {
        /// <summary>
        /// Same behaviour as Nomenclature.DisplayName(int): the index as invariant-culture digits.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the member name. This class has no extension form, so its Symbols values reach
        /// this overload boxed as Enum.
        /// </summary>
        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        /// <summary>
        /// A one-member set whose only value, 0, has the name a.
        /// </summary>
        public enum ENames
        {
            a
        }

        /// <summary>
        /// b_c, b_fc, d_i and others repeat names from other sets, and the log text is the same
        /// whichever set supplies them.
        /// </summary>
        public enum GID
        {
            M_strip,
            S_c_min,
            S_x,
            a_1,
            a_2,
            a_4,
            b_c,
            b_e,
            b_fc,
            b_i,
            b_i_max,
            d_0,
            d_c,
            d_i,
            m_eps,
            n_b_max,
            t_o
        }

        /// <summary>
        /// Inside NomenclatureBasePlate an unqualified Variables means this nested enum. Elsewhere
        /// in the namespace it means the top-level Variables near the end of the file.
        /// </summary>
        public enum Variables
        {
            NomC2alt,
            NomCenterOfBoltsToFace,
            NomDb,
            NomDbEdge,
            NomEdgeDistanceFlangeToCenter,
            NomEffectiveWidthPerBolt,
            NomEffectiveWidthPerBoltRHS,
            NomFy,
            NomLengthOfLoadArmFlange,
            NomLengthOfSlotOverlength,
            NomOfBoltsPerHalf,
            NomPhi,
            NomPlateThickness,
            Nomd0,
            Nomd1,
            Nomr_o,
            Nomt_o,
            Nomt_oEdge,
            Nomx1,
            Nomx3,
            Nomy1,
            Nomy3,
            /// <summary>
            /// Last member, value 22.
            /// </summary>
            PhiSign
        }

        /// <summary>
        /// Named like its enclosing class with a leading underscore. Members such as IsMajorAxis
        /// show their names unchanged, for example "IsMajorAxis".
        /// </summary>
        public enum _NomenclatureBasePlate
        {
            B,
            IsMajorAxis,
            M,
            M_1,
            M_2,
            T,
            Y,
            a_2,
            alpha,
            b_c,
            b_eff,
            d_c,
            f_b,
            f_baver,
            f_bmax,
            f_bmin,
            f_y,
            phi,
            t
        }

        // Symbols the equations name as members of the class itself; DisplayName shows the name.
        public enum Symbols
        {
            /// <summary>
            /// Seven members, mirrored by the consts below. b_c here is a different type from
            /// GID.b_c and _NomenclatureBasePlate.b_c, though all three display as "b_c".
            /// </summary>
            H,
            L_w,
            b,
            b_c,
            d_0,
            l_xc,
            t_f
        }

        /// <summary>
        /// Short forms of the Symbols members, for example NomenclatureBasePlate.H in place of
        /// NomenclatureBasePlate.Symbols.H.
        /// </summary>
        public const Symbols H = Symbols.H;
        public const Symbols L_w = Symbols.L_w;
        public const Symbols b = Symbols.b;
        public const Symbols b_c = Symbols.b_c;
        public const Symbols d_0 = Symbols.d_0;
        public const Symbols l_xc = Symbols.l_xc;
        public const Symbols t_f = Symbols.t_f;
    }

    // The tubular joint symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureTubular
    {
        /// <summary>
        /// The index as invariant-culture digits, as in the other classes.
        /// </summary>
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the member name, boxed through Enum since this class has no extension method.
        /// </summary>
        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum DescriptionFields
        {
            /// <summary>
            /// These descriptive member names go into the log unchanged; DisplayName does not
            /// shorten or reformat them.
            /// </summary>
            Length_Effective_size_of_fillet_weld,
            Length_Fraction_of_total_access_weld,
            Length_Fraction_of_total_access_weld_L2,
            acute_angle_between_the_brace_and_chord_member,
            beta_ratio_of_brace_diameter,
            capacity_unit_force_per_unit_length,
            f_correction_factor_dependant_on_section_roundness_as_defined_below,
            f_uw_Ultimate_strength_of_weld,
            section_minimum_wall_thickness
        }

        public enum Name
        {
            /// <summary>
            /// Names such as d_0 and phi also exist in other sets as separate values.
            /// </summary>
            A_v,
            F_1,
            Q_f,
            Q_u,
            V_v,
            V_v0,
            alpha_v,
            b_0,
            b_e,
            b_i,
            beta,
            d_0,
            d_i,
            f_y0,
            gain,
            gamma,
            l_peff,
            phi,
            phi_m,
            t_0,
            theta_i
        }

        public enum NamesOfNomenclature
        {
            /// <summary>
            /// Some members contain Greek letters (β_IPi, γ_IPi, φ_IPi), which DisplayName returns
            /// exactly as written.
            /// </summary>
            L_1i_DG26_IPi,
            L_2i_DG26_IPi,
            L_ij_IPi,
            N_p_IPi,
            Q_u_IPi,
            d_0_DG26_IPi,
            d_1_DG26_IPi,
            d_2_DG26_IPi,
            d_i_DG26_IPi,
            f_y0_IPi,
            g_DG26_IPi,
            k_a_AS4100_1998_G26_IPi,
            m_IPi,
            t_0_IPi,
            theta_i_IPi,
            β_IPi,
            γ_IPi,
            φ_IPi
        }

        public enum NomEN
        {
            /// <summary>
            /// Nine members valued 0 to 8. This NomEN is independent of the NomEN sets in
            /// Nomenclature and NomenclatureBracingLoads.
            /// </summary>
            AverageBranchRadius_rw,
            AverageMemberRadius_rm,
            Beta_ratio,
            BranchWallThickness,
            DesignYieldStress_fy0,
            FactorToConsiderStiffness_C1,
            MaxDesignYieldStressB,
            MemberOD,
            MemberWallThickness
        }

        public enum enumSymbol
        {
            /// <summary>
            /// Twenty members valued 0 to 19. This type is separate from Nomenclature.enumSymbol.
            /// </summary>
            B_p,
            F_ypr,
            L_wi,
            d_1,
            d_2,
            d_i,
            f_y,
            g,
            t,
            t_e,
            t_p,
            t_pr,
            t_pw,
            t_w,
            theta_1,
            theta_2,
            theta_i,
            v_special,
            v_special_max,
            width
        }

        // Symbols the equations name as members of the class itself; DisplayName shows the name.
        public enum Symbols
        {
            /// <summary>
            /// Eight members mirrored one for one by the consts that follow.
            /// </summary>
            A_g,
            A_n,
            N_c,
            N_t,
            f_u,
            f_y,
            k_f,
            k_t
        }

        /// <summary>
        /// Short forms such as NomenclatureTubular.N_t; as consts, their values are compiled into
        /// callers.
        /// </summary>
        public const Symbols A_g = Symbols.A_g;
        public const Symbols A_n = Symbols.A_n;
        public const Symbols N_c = Symbols.N_c;
        public const Symbols N_t = Symbols.N_t;
        public const Symbols f_u = Symbols.f_u;
        public const Symbols f_y = Symbols.f_y;
        public const Symbols k_f = Symbols.k_f;
        public const Symbols k_t = Symbols.k_t;
    }

    // The HSS mitred knee symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureHSSMitredKnee
    {
        public static string DisplayName(int Index)
        {
            // The index as invariant-culture digits.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // Returns the member name of whatever enum is passed.
            return Symbol.ToString();
        }

        public enum EParameters
        {
            /// <summary>
            /// Upper-case names are returned as is, for example "FORCE_YC".
            /// </summary>
            DIAMETER_WELD_RHS,
            FORCE_STRESS_IN_WELDING_Z,
            FORCE_YC,
            FORCE_YC_PER_UNIT_LENGTH,
            LENGTH_PROJECTED_WELD_CHS,
            RESULTANT_SHEAR_STRESS_USING_SQRT
        }

        public enum Id
        {
            /// <summary>
            /// AreaEffective also appears in Nomenclature.Id, but the two are different types with
            /// different underlying values: 0 here and 0 there only by coincidence of order.
            /// </summary>
            AreaEffective,
            CompressionCapacity,
            CompressionMaterialFactor,
            CompressiveStrength,
            CorrectionFactorDim,
            SectionCapacity
        }

        // Symbols the equations name as members of the class itself; DisplayName shows the name.
        public enum Symbols
        {
            /// <summary>
            /// alpha and HSSalpha are separate members with values 7 and 0; they are not aliases.
            /// </summary>
            HSSalpha,
            I_we,
            K_2,
            L_crw,
            THETA,
            W_e,
            a,
            alpha,
            b,
            d,
            d_w,
            maxDepth,
            r_max,
            r_min
        }

        /// <summary>
        /// Short forms of the Symbols members above, one const per member.
        /// </summary>
        public const Symbols HSSalpha = Symbols.HSSalpha;
        public const Symbols I_we = Symbols.I_we;
        public const Symbols K_2 = Symbols.K_2;
        public const Symbols L_crw = Symbols.L_crw;
        public const Symbols THETA = Symbols.THETA;
        public const Symbols W_e = Symbols.W_e;
        public const Symbols a = Symbols.a;
        public const Symbols alpha = Symbols.alpha;
        public const Symbols b = Symbols.b;
        public const Symbols d = Symbols.d;
        public const Symbols d_w = Symbols.d_w;
        public const Symbols maxDepth = Symbols.maxDepth;
        public const Symbols r_max = Symbols.r_max;
        public const Symbols r_min = Symbols.r_min;
    }

    // The anchor symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureAnchors
    {
        public static string DisplayName(int Index)
        {
            // Index form only; as elsewhere, 5 becomes "5".
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // This class declares no enums of its own, so this overload serves whatever enum a
            // caller passes.
            return Symbol.ToString();
        }
    }

    // The bracing load symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBracingLoads
    {
        public static string DisplayName(int Index)
        {
            // The index as invariant-culture digits.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // Returns the member name.
            return Symbol.ToString();
        }

        public enum NomEN
        {
            /// <summary>
            /// Three members valued 0 to 2.
            /// </summary>
            CompressiveLoad,
            SINE_OF_THETA,
            Vertical_component
        }
    }

    // The member symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureMembers
    {
        public static string DisplayName(int Index)
        {
            // The index as invariant-culture digits.
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            // Returns the member name, so the long Symbols names below appear in full in the log.
            return Symbol.ToString();
        }

        // Symbols the equations name as members of the class itself; DisplayName shows the name.
        public enum Symbols
        {
            /// <summary>
            /// Member names, spelled as declared, are the log text. Renaming a member changes what
            /// the log shows and breaks callers that use the old name or its const.
            /// </summary>
            ApliedFactoredShearStressGussetTieColumn,
            AspectFactorRestrainedEdge,
            BlockShearMobilisationFactor,
            CapacityAxialGusset,
            CapacityBendingMajorAxisGusset,
            CapacityShearGussetCriticalSection,
            EffectiveCompressiveStressG,
            FactorColumnWebBuckling,
            FactorColumnWebBuckling1,
            GussetEdgeSlenderness,
            GussetPlateThickness,
            HeightOfGussetPlate,
            HorizontalComponentOfForceAppliedToGussetTieColumnBothSidesF_dy,
            LengthOfEdgee,
            LimitOnGussetLengthOrWidthToThickness,
            ModulusOfElasticityOfSteel,
            OuterDiameterOfHSS,
            RatioOfDepthToWidthRectanglularMember,
            WidthOfRectanglularMember,
            YieldStress1,
            YieldStressOfGussetPlate
        }

        /// <summary>
        /// One const per Symbols member, giving short forms such as
        /// NomenclatureMembers.YieldStress1.
        /// </summary>
        public const Symbols ApliedFactoredShearStressGussetTieColumn = Symbols.ApliedFactoredShearStressGussetTieColumn;
        public const Symbols AspectFactorRestrainedEdge = Symbols.AspectFactorRestrainedEdge;
        public const Symbols BlockShearMobilisationFactor = Symbols.BlockShearMobilisationFactor;
        public const Symbols CapacityAxialGusset = Symbols.CapacityAxialGusset;
        public const Symbols CapacityBendingMajorAxisGusset = Symbols.CapacityBendingMajorAxisGusset;
        public const Symbols CapacityShearGussetCriticalSection = Symbols.CapacityShearGussetCriticalSection;
        public const Symbols EffectiveCompressiveStressG = Symbols.EffectiveCompressiveStressG;
        public const Symbols FactorColumnWebBuckling = Symbols.FactorColumnWebBuckling;
        public const Symbols FactorColumnWebBuckling1 = Symbols.FactorColumnWebBuckling1;
        public const Symbols GussetEdgeSlenderness = Symbols.GussetEdgeSlenderness;
        public const Symbols GussetPlateThickness = Symbols.GussetPlateThickness;
        public const Symbols HeightOfGussetPlate = Symbols.HeightOfGussetPlate;
        public const Symbols HorizontalComponentOfForceAppliedToGussetTieColumnBothSidesF_dy = Symbols.HorizontalComponentOfForceAppliedToGussetTieColumnBothSidesF_dy;
        public const Symbols LengthOfEdgee = Symbols.LengthOfEdgee;
        public const Symbols LimitOnGussetLengthOrWidthToThickness = Symbols.LimitOnGussetLengthOrWidthToThickness;
        public const Symbols ModulusOfElasticityOfSteel = Symbols.ModulusOfElasticityOfSteel;
        public const Symbols OuterDiameterOfHSS = Symbols.OuterDiameterOfHSS;
        public const Symbols RatioOfDepthToWidthRectanglularMember = Symbols.RatioOfDepthToWidthRectanglularMember;
        public const Symbols WidthOfRectanglularMember = Symbols.WidthOfRectanglularMember;
        public const Symbols YieldStress1 = Symbols.YieldStress1;
        public const Symbols YieldStressOfGussetPlate = Symbols.YieldStressOfGussetPlate;
    }

    public enum _Nomenclature
    {
        /// <summary>
        /// The enums from here on sit at namespace level, so callers name them without a class
        /// prefix. They have no DisplayName of their own and go through any DisplayName(Enum)
        /// overload.
        /// </summary>
        A_ibp,
        L_wt,
        X2_a,
        b_bbp,
        b_ibp,
        b_jbp,
        d_bs,
        d_jbp,
        f_ybbp,
        f_yjbp,
        f_yw,
        phi,
        phiR_bbp,
        phiR_jbp,
        phiR_wb,
        t_bbp,
        t_ibp,
        t_jbp,
        t_w,
        t_wb
    }

    public enum _NomenclatureBracingLoads
    {
        /// <summary>
        /// A top-level set named after NomenclatureBracingLoads, but a separate type with its own
        /// twelve members valued 0 to 11.
        /// </summary>
        H_Beam,
        H_Bot,
        H_Top,
        H_Total,
        M_Beam,
        M_Bot,
        M_Top,
        M_Total,
        V_Beam,
        V_Bot,
        V_Top,
        V_Total
    }

    public enum _NomenclatureMembers
    {
        /// <summary>
        /// A top-level set separate from NomenclatureMembers.Symbols; its five members are valued 0
        /// to 4.
        /// </summary>
        b_s,
        d,
        d_1,
        t_f,
        t_p
    }

    // Symbol sets that single equations name directly; Nomenclature.DisplayName shows the member name.
    public enum BaseNomenclature
    {
        /// <summary>
        /// The FORMATED_SYMBOL_ and SYMBOL_ prefixes stay in the text that DisplayName returns.
        /// </summary>
        FORMATED_SYMBOL_f_cy,
        FORMATED_SYMBOL_f_fy,
        FORMATED_SYMBOL_f_u,
        FORMATED_SYMBOL_t_f,
        FORMATED_SYMBOL_t_p,
        SUFFIX_PHI_INDEX,
        SYMBOL_a,
        SYMBOL_b,
        SYMBOL_d,
        SYMBOL_delta
    }

    public enum EmProperty
    {
        /// <summary>
        /// Thirteen members ending with β, value 12, which DisplayName returns as the Greek letter.
        /// </summary>
        A_gv,
        A_nt,
        A_nv,
        a_e1,
        d_h,
        e3,
        n_ConnectedElements,
        n_c,
        n_p,
        s_g,
        s_p,
        t_p,
        β
    }

    public enum EN
    {
        /// <summary>
        /// Sixteen members valued 0 to 15. d_h and s_p here are separate values from the same names
        /// in other sets.
        /// </summary>
        ALPHA_2,
        L_limit1,
        L_limit2,
        a_b,
        alpha_a,
        alpha_b,
        alpha_c,
        alpha_d,
        alpha_e,
        b_fc,
        d_h,
        s_p,
        x_4,
        y_4,
        y_c,
        y_d
    }

    public enum eNomenclature
    {
        /// <summary>
        /// eNomenclature and the following ENomenclature differ only by the case of their first
        /// letter and are two unrelated types.
        /// </summary>
        I_st,
        L_w1,
        L_w2,
        alpha_a,
        alpha_b,
        b_es,
        d_col,
        epsilon,
        eta,
        f_y,
        k_f,
        l_e,
        lambda,
        lambda_n,
        r_ws,
        t_fc,
        t_s,
        t_wc
    }

    public enum ENomenclature
    {
        /// <summary>
        /// Forty-nine members valued 0 to 48. Z_e and z_e are distinct members, since C# names are
        /// case-sensitive, and they display as different text.
        /// </summary>
        A,
        A_u,
        D_b,
        F_v,
        I_n,
        I_x,
        L_cp,
        M_pe,
        MaxLength_d,
        N_tf,
        P_o,
        Phi_b_M_abp,
        S_b,
        V_p,
        Z_e,
        Z_hs,
        Z_s,
        b,
        b_cp,
        b_f,
        cope,
        d,
        d_h,
        d_pU,
        d_w,
        f_uw,
        f_y,
        f_ycp,
        f_yw,
        kr,
        l,
        n_c,
        phi,
        phi_m,
        phi_v,
        r,
        s_d,
        t,
        t_cp,
        t_f,
        t_p,
        t_w,
        t_w1,
        t_w2,
        t_web,
        w_e,
        y_c,
        y_s,
        z_e
    }

    public enum eNominals
    {
        /// <summary>
        /// Eight members valued 0 to 7.
        /// </summary>
        ColumnFlangeThickness,
        ConnectionLevarm,
        ConnectionLevarmTop,
        NetYieldingDesignBlockTensionAcrossConnectedParts,
        SteelBackPlateExternal,
        SteelBackPlateInternal,
        StiffenerCToCLateral,
        UltimateBearingEndDistance
    }

    public enum EPNomenclature
    {
        /// <summary>
        /// The double underscores inside these names are kept verbatim in the log text.
        /// </summary>
        K_w_resultant__C7_E7,
        K_w_resultant__C8_E7,
        L_y__C7_E9,
        L_z__C8_E9,
        V_y__C7_E8,
        V_z__C8_E8
    }

    public enum EqNomenclatures
    {
        /// <summary>
        /// EqNomenclatures, EqNomEnum and EqNomenclature are three separate sets with similar
        /// names; the exact spelling selects the set.
        /// </summary>
        A_gv,
        A_nv,
        IsDoubleCoped,
        IsSingleLineOfBolts,
        L_1,
        d,
        d_b,
        d_cb,
        d_ct,
        d_cw,
        d_f,
        d_h,
        e,
        e_5,
        e_6,
        n_f,
        s,
        s_8,
        s_g1,
        s_g2,
        t_f,
        thk_min,
        w_min
    }

    public enum EqNomEnum
    {
        /// <summary>
        /// Names with a CABolts_ or CABolt_ prefix keep that prefix in the log.
        /// </summary>
        CABolt_ae3,
        CABolt_aeyi,
        CABolts_Z_b,
        CABolts_Z_e,
        CABolts_Z_eh,
        CABolts_Z_ev,
        I_bp,
        IsSingleLineOfBolts,
        a_e3,
        a_e6,
        d_h,
        e,
        n_p,
        s_g1,
        s_g2,
        s_p,
        s_pg
    }

    public enum EquationSymbols
    {
        /// <summary>
        /// Twelve members valued 0 to 11.
        /// </summary>
        BepBottom,
        BepTop,
        BepTopLimitDistance,
        BepfBottom,
        BepfStiffenerBottom,
        BepfTop,
        BepfTopBottom,
        BoltPitch,
        BoltStress,
        GrossBoltArea,
        T_stbot,
        YieldLineLengthLimit
    }

    public enum Kind
    {
        /// <summary>
        /// Thirteen members valued 0 to 12. L_h and L_v here are separate from Nomenclature.L_h and
        /// Nomenclature.L_v.
        /// </summary>
        Eb,
        L_a,
        L_h,
        L_v,
        L_v_MIN,
        Ta_MAX,
        Ta_MIN,
        b_fbotCol,
        d_f,
        e_ta,
        s_ag2,
        s_ag3,
        v
    }

    public enum NM
    {
        /// <summary>
        /// Most members start with NM__, two underscores, while NM_Gap, NM_a_e, NM_b_e and NM_b_p
        /// use one. The log shows whichever form was declared.
        /// </summary>
        NM_Gap,
        NM__I_bp,
        NM__I_ep,
        NM__I_ev,
        NM__IsSingleLineOfBolts,
        NM__IsTopCoped,
        NM__a,
        NM__a_es,
        NM__d_ct,
        NM__d_h,
        NM__e,
        NM__n_p,
        NM__s_g1,
        NM__s_g2,
        NM__s_p,
        NM_a_e,
        NM_b_e,
        NM_b_p
    }

    public enum nomenclatureID
    {
        /// <summary>
        /// Eleven members valued 0 to 10.
        /// </summary>
        a_h,
        b_i,
        d_10,
        d_11,
        d_12,
        eqBmb,
        eqBmc,
        s_g,
        s_p3,
        s_pi,
        s_po
    }

    public enum NumeralSymbols
    {
        /// <summary>
        /// Thirty-one members valued 0 to 30, displayed with their full descriptive names.
        /// </summary>
        BoltCore_A_c,
        BoltDiameter,
        CapacityFactor_ForShearAndTensionCombined,
        ConnectedPartThickness,
        CopeAdjustmentFactor_f,
        DesignShearLoad_v_fxx,
        DesignTensionLoad_N_tfxx,
        ElasticBucklingStress_f_cr,
        Fi,
        FlangeThickness_t_f,
        FlangeWidth_b_f,
        Ix_WithSuffix_Flange,
        MinimumEdgeDistance_a_e,
        ModulusOfElasticity_E,
        NeutralAxisDepth_y_c,
        NominalTensileStrengthOfBoltMaterial_f_sufy,
        NominalTensileStrengthOfConnectedPartMaterial,
        NumberBoltShearPlanes_n_n,
        PlateBucklingCoefficient_k,
        Poisson_Potiseuille_CoefficientOfViscosity,
        ReductionFactor_Fi_V,
        ReductionFactor_k_r,
        RootRadius_r,
        ShearCapacity_v_v,
        SingleBoltBearingCapacity_V_bf,
        TearOut_V_bs_SubF,
        TensileStressAreaOfTheBolt_A_s,
        TotalTensionCapacityBoltTension,
        WebDepth_d_w,
        WebThickness_t_w,
        YieldStress_f_y
    }

    public enum SS
    {
        /// <summary>
        /// Twenty-one members valued 0 to 20, all carrying an SC prefix in their text.
        /// </summary>
        SCMinTs_w_s,
        SCOneSideTeeWebLocalShear_f_uw,
        SCOneSideTeeWebLocalShear_f_yw,
        SCPS_d_1,
        SCTeeWeb_L_h,
        SCTeeWeb_L_v,
        SCTeeWeb_V_o,
        SCTeeWeb_e_local,
        SCTeeWeb_f_local,
        SCTeeWeb_k_a,
        SCTeeWeb_k_clocal,
        SCTeeWeb_k_d,
        SCTeeWeb_k_elocal,
        SCTeeWeb_k_local,
        SCTeeWeb_kg,
        SCWsMinTee_tThicknessOfStubPlate,
        SCWsMinTee_t_a,
        SCWsMinTee_t_w,
        SCWsMinTee_t_wb,
        SCWs_t_wc,
        SC_beamGradeFactorInCalculation
    }

    public enum Symbol
    {
        /// <summary>
        /// Symbol, singular and top-level, is a different type from every nested Symbols enum. Its
        /// all-caps member names are returned as is.
        /// </summary>
        BBLOCKSHEARAGV,
        BBLOCKSHEARANT,
        BOLTENDDIST_E1,
        BOLTHOLE_DH,
        BOLTNUMBER_N,
        BOLTPITCHC_S,
        BOLTSHEARCAPNOTCTF_TDZ,
        CAPFACT_PHI,
        ENDDIST_AE6,
        GAUGEDIST_G2,
        ISSINGLELINEOFBOLTS,
        NETGROSSSHEARAREA_ANV,
        PLATETHICK_TI,
        STANDDIST_A,
        TDZ_WSP_BBLOCKSHEAR,
        ULTSTRWEB_FUW,
        YIELDSTRWEB_FYW
    }

    public enum SymbolHSSMitredKnee
    {
        /// <summary>
        /// Three members valued 0 to 2.
        /// </summary>
        D,
        PSICHS,
        TMECHCHS
    }

    public enum Variables
    {
        /// <summary>
        /// The top-level Variables, distinct from NomenclatureBasePlate.Variables; it has
        /// twenty-three members valued 0 to 22.
        /// </summary>
        M_hs_HingeCapacity,
        M_i_MinorAxisBendingCapacityTheloadedHSS,
        M_pe_PlateHingeCapacity,
        b_cp_WidthofCapPlate,
        b_i_WidthoftheconsideredSHSorlongsideofRHS,
        d_TubeDiameter,
        e_Eccentricity,
        f_lambda_FunctionOflambda_hs,
        f_y_YieldStress,
        f_ycp_YieldStress_CapPlate,
        f_yi_YieldStress,
        lambda_hs_HingeSlenderness,
        m_pt_PlasticMomentCapacityOfTube,
        phi,
        phi_m_MaterialStrengthReductionFactor,
        t_TubeThickness,
        t_cp_ThicknessofCapPlate,
        t_i_ThicknessofLoadedHSS,
        t_j_EffectiveThicknessofOtherTube,
        w_e_EffectiveWidth,
        x_hs_RotationDepth,
        y_hs_OutToOutDistanceOfHingeRegion,
        z_hs_PlasticSectionModulus
    }

    public enum ENomenclatureHSSMitredKnee
    {
        /// <summary>
        /// Six members valued 0 to 5.
        /// </summary>
        A_gwl,
        SL,
        b,
        dw,
        eta_k,
        tw
    }

    public enum ENomenclatureTubular
    {
        /// <summary>
        /// Nine members valued 0 to 8. A_g here is separate from NomenclatureTubular.A_g.
        /// </summary>
        A_g,
        F_axialWithZ,
        F_bending,
        F_we,
        L_w,
        M_xm,
        N_xm,
        Z,
        phi_v_w
    }

    public enum NomenclatureASSpecional
    {
        /// <summary>
        /// Four members valued 0 to 3.
        /// </summary>
        Ze,
        a_e2,
        lambda_s,
        phi_V_f
    }

    public enum NomenclatureCommon
    {
        /// <summary>
        /// Eleven members valued 0 to 10.
        /// </summary>
        V_bv,
        Z,
        a_e,
        b,
        f_y,
        f_yw,
        n_b,
        phi,
        s_p,
        t,
        t_web
    }

    public enum NomenclatureGusset
    {
        /// <summary>
        /// Six members valued 0 to 5.
        /// </summary>
        L_w,
        M_gus,
        N_gus,
        V_gus,
        v_yw,
        v_zw
    }

    public enum NomenclatureItem
    {
        /// <summary>
        /// Two members, b_fb as 0 and b_wmin as 1.
        /// </summary>
        b_fb,
        b_wmin
    }

    public enum NomenclatureMembersConnections
    {
        /// <summary>
        /// Four members valued 0 to 3.
        /// </summary>
        DepthOfGussetPlate,
        FastenerNumberOfRows,
        Lnw,
        s2
    }

    public enum NomenclatureResource
    {
        /// <summary>
        /// Seven members valued 0 to 6.
        /// </summary>
        PHI_Ncf_symbol,
        PHI_Npb_symbol,
        PHI_Nt_symbol,
        SUFFIX_prying_index,
        SYMBOL_Y_p,
        SYMBOL_d_c,
        SYMBOL_t_wcd
    }

    public enum NomenclatureGB300BoltCheck
    {
        /// <summary>
        /// Four members valued 0 to 3.
        /// </summary>
        d_h,
        phi_V_bg,
        phi_V_bi,
        phi_V_df_ep
    }

    public enum NomenclatureDG10BACB2FullCover
    {
        /// <summary>
        /// Two members, a_e1 as 0 and d_i_ep as 1.
        /// </summary>
        a_e1,
        d_i_ep
    }

    public enum EqNomenclature
    {
        /// <summary>
        /// The digits in these names are only text. The underlying value is the position in the
        /// list, so N_009 is 0 and N_578 is 19, and DisplayName returns "N_009", not a number.
        /// </summary>
        N_009,
        N_010,
        N_023,
        N_044,
        N_045,
        N_058,
        N_136,
        N_155,
        N_156,
        N_168,
        N_219,
        N_222,
        N_289,
        N_291,
        N_315,
        N_327,
        N_330,
        N_417,
        N_573,
        N_578
    }

    public enum nom
    {
        /// <summary>
        /// The last set; members such as flag9_6_3_3 appear in the log exactly as named.
        /// </summary>
        d_2,
        d_b,
        flag9_6_3_3,
        t_fb,
        t_fb_bolted,
        t_fc,
        t_fd,
        t_i
    }
}
