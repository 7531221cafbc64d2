using System;
using System.Globalization;

namespace NZSConnectionDesign
{
    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureAnchor
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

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
            f_c,
            k,
            psi_ed_V
        }

        public enum NomenclatureE
        {
            CrackedConcrete,
            SeismicReductionToRemainElastic
        }

        public enum NomenclatureF
        {
            N,
            V
        }

        public enum NomenclatureMaterials
        {
            f_c
        }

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

        public enum PropertyBase
        {
            N_TFSSExt,
            N_s,
            phi_TFSS
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBEP
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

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

        public enum EPropName
        {
            MinBoltEdgeEndDist,
            d_f
        }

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

        public enum a_e1
        {
            DisplayName
        }

        public enum a_e2
        {
            DisplayName
        }

        public enum a_f
        {
            DisplayName
        }

        public enum d_h
        {
            DisplayName
        }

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

        public enum m_3
        {
            DisplayName
        }

        public enum p_f
        {
            DisplayName
        }

        public enum r_E
        {
            DisplayName
        }

        public enum s_p
        {
            DisplayName
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBasePlate
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum BpCompContinuityCheckResult
        {
            FyLimit
        }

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
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBolts
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum eBolts
        {
            RhoPrying,
            a1Prying,
            b1Prying
        }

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
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureBracingLoads
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum ApproachIndex
        {
            tanTHETA
        }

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
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureCleatAngle
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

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
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureEPSplice
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureFlangePlateSplices
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureHSSMitredKnee
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum ENumHSSMitredKnee
        {
            eb_1,
            eb_e,
            eb_ee
        }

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

        public enum Id
        {
            B,
            D,
            k
        }

        public enum eNomType
        {
            calcFYRed
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureMembers
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum E
        {
            DisplayName
        }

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

        public enum EPropName
        {
            A_g,
            Nt,
            d_h,
            n_g,
            t
        }

        public enum Id
        {
            d,
            t_f,
            t_p
        }

        public enum Index
        {
            A_w,
            PhiVy,
            f_y
        }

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

        public enum N_f
        {
            DisplayName
        }

        public enum N_fc
        {
            DisplayName
        }

        public enum PelriMex
        {
            AreaNet,
            AreaWhole,
            CsaTplate_b,
            EdgeDistance_ae6,
            Empty_C_Y,
            dflt_empty
        }

        public enum b
        {
            DisplayName
        }

        public enum f_y
        {
            DisplayName
        }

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

        public enum l_w
        {
            DisplayName
        }

        public enum l_wLimit
        {
            DisplayName
        }

        public enum phi
        {
            DisplayName
        }

        public enum t
        {
            DisplayName
        }

        public enum t_cp
        {
            DisplayName
        }

        public enum t_j
        {
            DisplayName
        }

        public enum t_p
        {
            DisplayName
        }

        public enum t_w1
        {
            DisplayName
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureSeatedConnectors
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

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
            t_a
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureStiffeners
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum Column
        {
            lambda,
            t_wc
        }

        public enum Common
        {
            f_yw
        }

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

        public enum MembersIndex
        {
            AppliedCapacityReductionFactor,
            StiffenerYieldStrength,
            ThicknessOfStiffener
        }

        public enum TransverseStiffener
        {
            NanoPointFive,
            s_stiffAvg,
            w
        }

        public enum eStiffeners
        {
            Req_Area,
            f_yb,
            f_ys,
            flange_thickness,
            net_area_stiffener_flange,
            web_thickness
        }

        public enum id
        {
            BoltedEndPlateAhDistance,
            FlngDistanceCorrSize,
            PitchDistanceGages
        }
    }

    // The symbols that the NZS 3404 equations write into the design log. An equation names a
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureTubular
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

        public enum EPropName
        {
            Member_DepthPlus2R,
            Member_Thickness,
            Ratio_MemberDepthToThickness
        }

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

        public enum eNomType
        {
            f_u,
            f_y
        }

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
    // symbol by its index in the list or by a member of one of the enums below.
    public static class NomenclatureWelds
    {
        public static string DisplayName(int Index)
        {
            return Index.ToString(CultureInfo.InvariantCulture);
        }

        public static string DisplayName(System.Enum Symbol)
        {
            return Symbol.ToString();
        }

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

    public enum ENomenclature
    {
        Eta_1,
        P_CC,
        d_h,
        number_of_rows_of_bolts,
        s_p
    }

    public enum ENomenclatureAnchor
    {
        min_cover,
        require_cast_earth
    }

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

    public enum ENomenclatureBasePlate
    {
        area_concrete,
        factor_jacking,
        housing_plan_width,
        supporting_surface_width
    }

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
}
