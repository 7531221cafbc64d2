using System;
using System.Globalization;

namespace ASConnectionDesign.AS4100_1998
{
    // The general symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class Nomenclature
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum AS4100Nomenclature
        {
            Z_e
        }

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

        public enum EVariable
        {
            F_PL,
            L_1,
            L_2,
            M4S_M1P,
            M4S_M2P,
            T_P
        }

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
            phi,
            s_g,
            s_p1,
            s_p2,
            s_p3,
            s_pi,
            s_po
        }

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
    }

    // The base plate symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBasePlate
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum ENames
        {
            a
        }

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
            PhiSign
        }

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
    }

    // The tubular joint symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureTubular
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum DescriptionFields
        {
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
    }

    // The HSS mitred knee symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureHSSMitredKnee
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum EParameters
        {
            DIAMETER_WELD_RHS,
            FORCE_STRESS_IN_WELDING_Z,
            FORCE_YC,
            FORCE_YC_PER_UNIT_LENGTH,
            LENGTH_PROJECTED_WELD_CHS,
            RESULTANT_SHEAR_STRESS_USING_SQRT
        }

        public enum Id
        {
            AreaEffective,
            CompressionCapacity,
            CompressionMaterialFactor,
            CompressiveStrength,
            CorrectionFactorDim,
            SectionCapacity
        }
    }

    // The anchor symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureAnchors
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }
    }

    // The bracing load symbols that the AS 4100 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBracingLoads
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum NomEN
        {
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
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(Enum Symbol)
        {
            return Symbol.ToString();
        }
    }

    public enum _Nomenclature
    {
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
        b_s,
        d,
        d_1,
        t_f,
        t_p
    }

    // Symbol sets that single equations name directly; Nomenclature.DisplayName shows the member name.
    public enum BaseNomenclature
    {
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
        L_cp,
        M_pe,
        N_tf,
        P_o,
        Phi_b_M_abp,
        V_p,
        Z_hs,
        b,
        b_cp,
        f_y,
        f_ycp,
        phi,
        phi_m,
        s_d,
        t,
        t_cp,
        t_p,
        t_w1,
        t_w2,
        w_e,
        z_e
    }

    public enum eNominals
    {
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
        K_w_resultant__C7_E7,
        K_w_resultant__C8_E7,
        L_y__C7_E9,
        L_z__C8_E9,
        V_y__C7_E8,
        V_z__C8_E8
    }

    public enum EqNomenclatures
    {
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
        D,
        PSICHS,
        TMECHCHS
    }

    public enum Variables
    {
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
        A_gwl,
        SL,
        b,
        dw,
        eta_k,
        tw
    }

    public enum ENomenclatureTubular
    {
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
        a_e2,
        lambda_s,
        phi_V_f
    }

    public enum NomenclatureCommon
    {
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
        L_w,
        M_gus,
        N_gus,
        V_gus,
        v_yw,
        v_zw
    }

    public enum NomenclatureItem
    {
        b_fb,
        b_wmin
    }

    public enum NomenclatureMembersConnections
    {
        DepthOfGussetPlate,
        FastenerNumberOfRows,
        Lnw,
        s2
    }

    public enum NomenclatureResource
    {
        PHI_Ncf_symbol,
        PHI_Npb_symbol,
        PHI_Nt_symbol,
        SUFFIX_prying_index,
        SYMBOL_Y_p,
        SYMBOL_d_c,
        SYMBOL_t_wcd
    }
}
