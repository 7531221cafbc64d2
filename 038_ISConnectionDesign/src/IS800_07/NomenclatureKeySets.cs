/*
 * Declares plain enums straight in the namespace, carrying no values or methods. Each member's
 * number is its declaration position from zero, but only its name reaches the log, through a
 * DisplayName(Enum) overload. Renaming a member changes logged text, while reordering members does
 * not. Members that share a name across sets, such as t_w, f_y or h, log identical text.
 */
namespace ISConnectionDesign.IS800_07
{
    // Key sets that the equations name without a table class in front; their display name is the
    // member as written (see Nomenclature.DisplayName(Enum) and NomenclatureFasteners.DisplayName(Enum)).

    public enum Nomen
    {
        /// <summary>
        /// t_w also appears in Col, and f_y also appears in Nomenclature.ID, with matching log
        /// text.
        /// </summary>
        I_yy,
        IsBeamToGirder,
        T_throatThickness,
        Z_e,
        beta,
        d_bolt,
        d_hoversize,
        d_hslotted,
        d_hstandard,
        e,
        e_1b,
        e_1t,
        e_WebBuckling,
        e_b1,
        e_distance,
        e_t,
        f_o,
        f_y,
        l_e,
        p,
        s,
        t,
        t_pr3,
        t_w,
        z_cgmax
    }

    // Symbols of the column tying and fillet weld equations (SCI P358), named as Nomenclature.DisplayName(Col.x, false).
    public enum Col
    {
        /// <summary>
        /// Names with a find_ prefix log with the prefix, for example "find_F_wp".
        /// </summary>
        Moment,
        Root,
        TyingResistance,
        b,
        c,
        d_0,
        find_F_wp,
        find_b_0,
        find_beta_1,
        find_eta_1,
        find_f_wd,
        find_f_wn,
        find_gamma_1,
        find_p_1,
        gamma_mw,
        h_w,
        t_pf,
        t_t,
        t_w,
        x
    }

    public enum ECProperty
    {
        /// <summary>
        /// Every member logs with its full E101_Schema_ prefix.
        /// </summary>
        E101_Schema_F_us,
        E101_Schema_M_Rd,
        E101_Schema_M_bd,
        E101_Schema_M_cd,
        E101_Schema_M_plRd,
        E101_Schema_alpha,
        E101_Schema_b_0,
        E101_Schema_beta,
        E101_Schema_beta_1,
        E101_Schema_d_c,
        E101_Schema_eta,
        E101_Schema_eta_1,
        E101_Schema_gamma_m0,
        E101_Schema_h_p,
        E101_Schema_k,
        E101_Schema_s,
        E101_Schema_t,
        E101_Schema_t_p,
        E101_Schema_z_p
    }

    public enum eNomenclatureFasteners
    {
        /// <summary>
        /// FuK here and fuk in NomenclatureFastenersKeys differ in case, so they log different
        /// text.
        /// </summary>
        C_1,
        DuctileSteel,
        FuK,
        FyB,
        HasSupplementaryReinforcement,
        L_f,
        N_Rkc,
        V_RdcP,
        V_RkcP,
        alpha_V_c,
        beta_V_c,
        d_fi,
        gamma_M_2,
        gamma_M_b,
        gamma_Mc,
        h,
        k_3,
        psi_V_coc
    }

    public enum NomenclatureFastenersKeys
    {
        As,
        CrackedConcrete,
        MRk,
        MRk0,
        VRd,
        VRk,
        VRkGroutingFactor,
        a,
        alphaM,
        fuk,
        fyk,
        gammaMs,
        k5,
        k51,
        k7c,
        l,
        t1,
        t2,
        wel
    }

    public enum FasteConst
    {
        /// <summary>
        /// A flag member logs by name like the distance members beside it.
        /// </summary>
        IsCloseToThreeEdges,
        c_1,
        c_1Left,
        c_1Right,
        c_2Right,
        c_2Top,
        c_max,
        h_ef
    }

    public enum Gu
    {
        /// <summary>
        /// These descriptive names log as written, so Gu.WebArea shows "WebArea".
        /// </summary>
        AxialForce,
        AxialForceAtBottomFlange,
        AxialShearInMember,
        BeamDepth,
        BendingMoment,
        BottomFlangeThickness,
        CrossSectionalArea,
        DesignShearCapacityOfBolt,
        DesignShearOnTensionDividedBolt,
        DesignTensionCapacityOfBolt,
        DesignTensionOnTensionDividedBolt,
        DistanceBtwBoltsAlongX,
        DistanceBtwBoltsAlongY,
        FinPlate,
        IMMBeam,
        IMMSectionProfile,
        IndividualSstressInBolt,
        ModulusOfSection,
        MomentForceAtBottomFlange,
        MomentOfInertia,
        NoOfBoltsInGroup,
        PartialSafetyFactorForMaterial,
        PrimaryBeamFlangeThickness,
        ShearLoadAlongY,
        TopFlangeThickness,
        TorsionResallyantForceMagnitude,
        TotalAreaOfWebPlate,
        TotalForceAtBottomFlange,
        TotalForceAtTopFlange,
        UtilisationRatio,
        WebArea,
        WebHeight,
        WebThickness,
        YieldStrength
    }
}
