/*
 * Exposes AISC 360 connection-design calculations for beam-to-column force totals, connector edge
 * forces, moment end plates, web shear and slenderness on the design-code object. Almost every
 * method is a thin pass-through that hands its arguments unchanged to m_specifications, the only
 * shared state this part reads. A few overloads first unpack Fy, E, Ry, Fu or Rt from a Material
 * and then go through the same path as their scalar overloads. Three dispatchers turn a
 * DesignGuide16Configurations value plus one generic set of geometry into the matching
 * configuration-specific yield-line call. These dispatchers reuse the generic inputs in set roles:
 * SpaH as the gage g, SpaV as the bolt pitch pb, and EdgeDist as de or Lev. Neither the unpacking
 * overloads nor the dispatchers change or store anything.
 */
using AISCSpecifications.AISC360;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;

namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        #region Method

        /// <summary>
        /// Hands the beam force and both gusset horizontal forces to m_specifications without
        /// change, so how they are combined is decided there. The right-side counterpart below
        /// takes only the two column gusset forces and has no beam term.
        /// </summary>
        public double BeamToColumnTotalHorizontalForceLeftSide(double BeamHorizontalForce, double TopGussetHorizontalForce,
            double BottomGussetHorizontalForce)
        {
            return m_specifications.BeamToColumnTotalHorizontalForceLeftSide(BeamHorizontalForce, TopGussetHorizontalForce,
                BottomGussetHorizontalForce);
        }

        public double BeamToColumnTotalHorizontalForceRightSide(double TopColGussetHorizontalForce,
            double BottomColGussetHorizontalForce)
        {
            return m_specifications.BeamToColumnTotalHorizontalForceRightSide(TopColGussetHorizontalForce,
                BottomColGussetHorizontalForce);
        }

        /// <summary>
        /// Unlike the horizontal total, the vertical total has a single method with no left or
        /// right variant. It takes the beam force plus the top and bottom gusset forces.
        /// </summary>
        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return m_specifications.BeamToColumnTotalVerticalForce(BeamVerticalForce, TopGussetVerticalForce,
                BottomGussetVerticalForce);
        }

        /// <summary>
        /// Takes the beam moment plus the top and bottom gusset moments and forwards all three
        /// unchanged.
        /// </summary>
        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return m_specifications.BeamToColumnMoment(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Takes a precomputed cosine rather than an angle, so callers convert the angle before
        /// calling. The Vb counterpart below takes the sine in the same way.
        /// </summary>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return m_specifications.BeamConnectorEdgeForceHb(P, CosTheta);
        }

        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return m_specifications.BeamConnectorEdgeForceVb(P, SinTheta);
        }

        /// <summary>
        /// The beam-side moment is built from the vertical component Vb, which
        /// BeamConnectorEdgeForceVb produces, and an eccentricity e. The column-side version below
        /// uses the horizontal component Hc instead.
        /// </summary>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return m_specifications.BeamConnectorEdgeForceMb(Vb, e);
        }

        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return m_specifications.ColumnConnectorEdgeForceHc(P, CosTheta);
        }

        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return m_specifications.ColumnConnectorEdgeForceVc(P, SinTheta);
        }

        /// <summary>
        /// The column-side moment takes Hc, the output of ColumnConnectorEdgeForceHc, not Vc. This
        /// mirrors the beam side, where the moment comes from the vertical component.
        /// </summary>
        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return m_specifications.ColumnConnectorEdgeForceMc(Hc, e);
        }

        /// <summary>
        /// Only Fy and E are read from Material. The web limit below reads the same two properties.
        /// </summary>
        public double WidthToThicknessRatioLimitCompactFlanges(ConnectionDesignFramework.Database.Material Material)
        {
            return m_specifications.WidthToThicknessRatioLimitCompactFlanges(Material.Fy, Material.E);
        }

        public double WidthToThicknessRatioLimitCompactWebs(ConnectionDesignFramework.Database.Material Material)
        {
            return m_specifications.WidthToThicknessRatioLimitCompactWebs(Material.Fy, Material.E);
        }

        /// <summary>
        /// Overrides the base-class entry point. It unpacks Fy, E and Ry and defers to the scalar
        /// overload, so both entry points reach m_specifications through one call.
        /// </summary>
        public override double GetOCBFRequiredCompressiveStrength(ConnectionDesignFramework.Database.Material Material, double GrossArea,
            double K, double L, double r)
        {
            return GetOCBFRequiredCompressiveStrength(Material.Fy, Material.E, Material.Ry, GrossArea, K, L, r);
        }

        public double GetOCBFRequiredCompressiveStrength(double MaterialFy, double MaterialE, double MaterialRy, double GrossArea, double K,
            double L, double r)
        {
            return m_specifications.GetOCBFRequiredCompressiveStrength(MaterialFy, MaterialE, MaterialRy, GrossArea, K, L, r);
        }

        /// <summary>
        /// Reads only Fu and Rt from Material before deferring to the scalar overload below.
        /// </summary>
        public double GetRequiredReinforcementWeldStrength(ConnectionDesignFramework.Database.Material Material, double NetArea)
        {
            return GetRequiredReinforcementWeldStrength(Material.Fu, Material.Rt, NetArea);
        }

        public double GetRequiredReinforcementWeldStrength(double MaterialFu, double MaterialRt, double NetArea)
        {
            return m_specifications.GetRequiredReinforcementWeldStrength(MaterialFu, MaterialRt, NetArea);
        }

        #region MEP Design

        /// <summary>
        /// The end-plate yield-line parameter methods in this region forward to m_specifications
        /// unchanged. MomentEndPlateYieldLineMechanismParameter selects among them by
        /// configuration. bp is the plate width, h values are distances tied to each bolt row, pf,
        /// pfi and pfo are pitches, and g is the gage.
        /// </summary>
        public double MEPFlushConfig1YieldLineMechanismParameter(double bp, double h1, double pf, double g)
        {
            return m_specifications.MEPFlushConfig1YieldLineMechanismParameter(bp, h1, pf, g);
        }

        public double MEPFlushConfig2YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pb, double g)
        {
            return m_specifications.MEPFlushConfig2YieldLineMechanismParameter(bp, h1, h2, pf, pb, g);
        }

        /// <summary>
        /// The stiffened flush variant takes separate pso and psi distances in place of a single
        /// pitch pb.
        /// </summary>
        public double MEPFlushConfig3YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pso, double psi,
            double g)
        {
            return m_specifications.MEPFlushConfig3YieldLineMechanismParameter(bp, h1, h2, pf, pso, psi, g);
        }

        /// <summary>
        /// The configuration 4 variant takes both pb and a single stiffener distance ps.
        /// </summary>
        public double MEPFlushConfig4YieldLineMechanismParameter(double bp, double h1, double h2, double pf, double pb, double ps, double g)
        {
            return m_specifications.MEPFlushConfig4YieldLineMechanismParameter(bp, h1, h2, pf, pb, ps, g);
        }
        public double MEPFlushConfig3BoltRowsYieldLineMechanismParameter(double bp, double h1, double h3, double pf, double pb, double g)
        {
            return m_specifications.MEPFlushConfig3BoltRowsYieldLineMechanismParameter(bp, h1, h3, pb, pf, g);
        }

        public double MEPFlushConfig4BoltRowsYieldLineMechanismParameter(double bp, double h1, double h4, double pf, double pb, double g)
        {
            return m_specifications.MEPFlushConfig4BoltRowsYieldLineMechanismParameter(bp, h1, h4, pb, pf, g);
        }

        /// <summary>
        /// This is the only extended variant that takes h4. The plate dispatcher uses it for
        /// Extended_Mult_1_4_Unstiffened.
        /// </summary>
        public double MEPExtendedConfig4InternalBoltRowsYieldLineMechanismParameter(double bp, double h0, double h1, double h4, double pfi,
            double pfo, double pb, double g)
        {
            return m_specifications.MEPExtendedConfig4InternalBoltRowsYieldLineMechanismParameter(bp, h0, h1, h4, pfi, pfo, pb, g);
        }

        public double MEPExtendedConfig1YieldLineMechanismParameter(double bp, double h0, double h1, double pfi, double pfo, double g)
        {
            return m_specifications.MEPExtendedConfig1YieldLineMechanismParameter(bp, h0, h1, pfi, pfo, g);
        }

        /// <summary>
        /// The trailing de parameter is what separates this from configuration 1. The dispatcher
        /// fills it with EdgeDist.
        /// </summary>
        public double MEPExtendedConfig2YieldLineMechanismParameter(double bp, double h0, double h1, double pfi, double pfo, double g, double de)
        {
            return m_specifications.MEPExtendedConfig2YieldLineMechanismParameter(bp, h0, h1, pfi, pfo, g, de);
        }

        public double MEPExtendedConfig3YieldLineMechanismParameter(double bp, double h0, double h1, double h2, double pfi, double pfo,
            double pb, double g)
        {
            return m_specifications.MEPExtendedConfig3YieldLineMechanismParameter(bp, h0, h1, h2, pfi, pfo, pb, g);
        }

        public double MEPExtendedConfig4YieldLineMechanismParameter(double bp, double h0, double h1, double h3, double pfi, double pfo,
            double pb, double g)
        {
            return m_specifications.MEPExtendedConfig4YieldLineMechanismParameter(bp, h0, h1, h3, pfi, pfo, pb, g);
        }

        /// <summary>
        /// Adds de to the configuration 4 argument list. The dispatcher uses this for
        /// Extended_Mult_1_3_Stiffened.
        /// </summary>
        public double MEPExtendedConfig5YieldLineMechanismParameter(double bp, double h0, double h1, double h3, double pfi, double pfo, double pb,
            double g, double de)
        {
            return m_specifications.MEPExtendedConfig5YieldLineMechanismParameter(bp, h0, h1, h3, pfi, pfo, pb, g, de);
        }

        /// <summary>
        /// Takes the bolt tensile strength Pt and one arm distance per bolt row, three here and
        /// four in MEP4RowMnp. The summing-arm form MomentEndPlateNominalBoltNoPryingMomentStrength
        /// takes one pre-summed distance instead.
        /// </summary>
        public double MEP3RowMnp(double Pt, double d1, double d2, double d3)
        {
            return m_specifications.MEP3RowMnp(Pt, d1, d2, d3);
        }

        public double MEP4RowMnp(double Pt, double d1, double d2, double d3, double d4)
        {
            return m_specifications.MEP4RowMnp(Pt, d1, d2, d3, d4);
        }

        /// <summary>
        /// Takes Qmaxi, the prying force that MomentEndPlateQmaxi computes, plus the bolt arms and
        /// Tb. Flush plates have no outer prying term here.
        /// </summary>
        public double MomentEndPlateFlush3RowsMq(double Pt, double Qmaxi, double d1, double d2, double d3, double Tb)
        {
            return m_specifications.MomentEndPlateFlush3RowsMq(Pt, Qmaxi, d1, d2, d3, Tb);
        }

        public double MomentEndPlateFlush4RowsMqOptI(double Pt, double Qmaxi, double d1, double d2, double d3, double d4, double Tb)
        {
            return m_specifications.MomentEndPlateFlush4RowsMqOptI(Pt, Qmaxi, d1, d2, d3, d4, Tb);
        }

        public double MomentEndPlateFlush4RowsMqOptII(double Pt, double Qmaxi, double d1, double d2, double d3, double d4, double Tb)
        {
            return m_specifications.MomentEndPlateFlush4RowsMqOptII(Pt, Qmaxi, d1, d2, d3, d4, Tb);
        }

        /// <summary>
        /// Extended plates need both an inner (Qmaxi) and an outer (Qmaxo) prying force, plus the
        /// extra outer arm d0.
        /// </summary>
        public double MomentEndPlateExtended4RowsMqOptionI(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3,
            double d4, double Tb)
        {
            return m_specifications.MomentEndPlateExtended4RowsMqOptionI(Pt, Qmaxi, Qmaxo, d0, d1, d2, d3, d4, Tb);
        }

        public double MomentEndPlateExtended4RowsMqOptionII(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3,
            double d4, double Tb)
        {
            return m_specifications.MomentEndPlateExtended4RowsMqOptionII(Pt, Qmaxi, Qmaxo, d0, d1, d2, d3, d4, Tb);
        }

        /// <summary>
        /// The column-flange variants take the column flange width bcf, the vertical edge distance
        /// Lev and an IsColumnEnd flag. They forward all three unchanged, so any special handling
        /// at the column end happens inside m_specifications.
        /// </summary>
        public double MEPFlushConfig1UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig1UnstiffenedColumnYieldLineMechanismParameter(bcf, h1, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig1StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double ps, double g, double Lev,
            bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig1StiffenedColumnYieldLineMechanismParameter(bcf, h1, ps, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g,
            double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, pb, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig2StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb,
            double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig2StiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, ps, pb, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig3UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g,
            double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig3UnstiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, pb, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig3StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb,
            double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig3StiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, ps, pb, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig4UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double pb, double g,
            double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig4UnstiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, pb, g, Lev, IsColumnEnd);
        }

        public double MEPFlushConfig4StiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double h2, double ps, double pb,
            double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPFlushConfig4StiffenedColumnYieldLineMechanismParameter(bcf, h1, h2, ps, pb, g, Lev, IsColumnEnd);
        }

        /// <summary>
        /// Extended unstiffened column variants take the distance c, which the column dispatcher
        /// fills from Cdist.
        /// </summary>
        public double MEPExtendedConfig1UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double c, double g,
            double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig1UnstiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, c, g, Lev, IsColumnEnd);
        }

        public double MEPExtendedConfig1StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double psi, double pso,
            double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig1StiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, psi, pso, g, Lev, IsColumnEnd);
        }

        public double MEPExtendedConfig2UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double c, double g,
            double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig2UnstiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, c, g, Lev, IsColumnEnd);
        }

        public double MEPExtendedConfig2StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double psi, double pso,
            double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig2StiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, psi, pso, g, Lev, IsColumnEnd);
        }

        public double MEPExtendedConfig3UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double pb,
            double c, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig3UnstiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h2, pb, c, g, Lev, IsColumnEnd);
        }

        public double MEPExtendedConfig3StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double psi,
            double pso, double pb, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig3StiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h2, psi, pso, pb, g, Lev,
                IsColumnEnd);
        }

        public double MEPExtendedConfig4UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3,
            double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig4UnstiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h2, h3, pb, c, g, Lev,
                IsColumnEnd);
        }

        /// <summary>
        /// This has the longest argument list. It is the only stiffened column variant that takes c
        /// as well as psi and pso.
        /// </summary>
        public double MEPExtendedConfig4StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3,
            double psi, double pso, double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig4StiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h2, h3, psi, pso, pb, c, g, Lev,
                IsColumnEnd);
        }

        public double MEPExtendedConfig5UnstiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h2, double h3,
            double pb, double c, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig5UnstiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h2, h3, pb, c, g, Lev,
                IsColumnEnd);
        }

        public double MEPExtendedConfig5StiffenedColumnYieldLineMechanismParameter(double bcf, double h0, double h1, double h3, double psi,
            double pso, double pb, double g, double Lev, bool IsColumnEnd)
        {
            return m_specifications.MEPExtendedConfig5StiffenedColumnYieldLineMechanismParameter(bcf, h0, h1, h3, psi, pso, pb, g, Lev,
                IsColumnEnd);
        }

        /// <summary>
        /// Unlike its neighbours, this method derives its inputs before forwarding. Hf = h1 + Pso,
        /// Fs = Pso + 2·SpaV, and Fc = 2·SpaV. For example, h1 = 10, Pso = 2 and SpaV = 3 give Hf =
        /// 12, Fs = 8 and Fc = 6. StiffenerThickness is passed between Fs and Fc, and the gage g
        /// goes last.
        /// </summary>
        public double MEPFlushConfig6UnStiffenedColumnYieldLineMechanismParameter(double bcf, double h1, double Pso, double g,
            double SpaV, double StiffenerThickness)
        {
            double Hf = h1 + Pso;
            double Fs = Pso + 2 * SpaV;
            double Fc = 2 * SpaV;
            return m_specifications.MEPFlushConfig6UnStiffenedColumnYieldLineMechanismParameter(bcf, Hf, Pso, Fs, StiffenerThickness, Fc, g);
        }

        #endregion
        /// <summary>
        /// Picks the plate yield-line routine for a configuration and maps the generic inputs onto
        /// it. Width goes to bp, Pfi to pf or pfi, SpaV to pb, and SpaH to g. Each case reads only
        /// the h values its routine needs, so the rest may hold any value.
        /// </summary>
        public double MomentEndPlateYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pfo, double Pfi, double EdgeDist,
            double h0, double h1, double h2, double h3, double h4, double Ps, double Pso, double Psi,
            DesignGuide16Configurations BoltConfiguration)
        {
            switch (BoltConfiguration)
            {
                case DesignGuide16Configurations.Flush_2B_Unstiffened:
                    // The two-bolt flush case uses only Width, h1, Pfi and SpaH.
                    return MEPFlushConfig1YieldLineMechanismParameter(Width, h1, Pfi, SpaH);
                case DesignGuide16Configurations.Flush_4B_Unstiffened:
                    return MEPFlushConfig2YieldLineMechanismParameter(Width, h1, h2, Pfi, SpaV, SpaH);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Between:
                    // The flush plate stiffened between the rows uses both Pso and Psi and no bolt
                    // pitch.
                    return MEPFlushConfig3YieldLineMechanismParameter(Width, h1, h2, Pfi, Pso, Psi, SpaH);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Inside:
                    // Stiffened inside uses the single Ps distance and still passes SpaV as pb.
                    return MEPFlushConfig4YieldLineMechanismParameter(Width, h1, h2, Pfi, SpaV, Ps, SpaH);
                case DesignGuide16Configurations.Flush_6B_Unstiffened:
                    // The six- and eight-bolt flush cases skip h2. They pass only the first and
                    // last row distances, h3 or h4.
                    return MEPFlushConfig3BoltRowsYieldLineMechanismParameter(Width, h1, h3, Pfi, SpaV, SpaH);
                case DesignGuide16Configurations.Flush_8B_Unstiffened:
                    return MEPFlushConfig4BoltRowsYieldLineMechanismParameter(Width, h1, h4, Pfi, SpaV, SpaH);
                case DesignGuide16Configurations.Extended_4B_Unstiffened:
                    return MEPExtendedConfig1YieldLineMechanismParameter(Width, h0, h1, Pfi, Pfo, SpaH);
                case DesignGuide16Configurations.Extended_4B_Stiffened:
                    // The stiffened extended cases supply EdgeDist as the de argument.
                    return MEPExtendedConfig2YieldLineMechanismParameter(Width, h0, h1, Pfi, Pfo, SpaH, EdgeDist);
                case DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened:
                    return MEPExtendedConfig3YieldLineMechanismParameter(Width, h0, h1, h2, Pfi, Pfo, SpaV, SpaH);
                case DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened:
                    return MEPExtendedConfig4YieldLineMechanismParameter(Width, h0, h1, h3, Pfi, Pfo, SpaV, SpaH);
                case DesignGuide16Configurations.Extended_Mult_1_3_Stiffened:
                    return MEPExtendedConfig5YieldLineMechanismParameter(Width, h0, h1, h3, Pfi, Pfo, SpaV, SpaH, EdgeDist);
                case DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened:
                    // Extended_Mult_1_4 goes to the internal-bolt-rows routine, the only one here
                    // that reads h4 together with h0.
                    return MEPExtendedConfig4InternalBoltRowsYieldLineMechanismParameter(Width, h0, h1, h4, Pfi, Pfo, SpaV, SpaH);
                // Any configuration not listed above gets 0 instead of an exception.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Combines the plate yield stress, plate thickness tp and the yield-line parameter Yp from
        /// the dispatcher into the nominal plate strength, named Mpl in the methods below.
        /// </summary>
        public double MomentEndPlateNominalFlexuralYieldingStrength(double Fyp, double tp, double Yp)
        {
            return m_specifications.MomentEndPlateNominalFlexuralYieldingStrength(Fyp, tp, Yp);
        }

        /// <summary>
        /// Takes a pre-summed bolt-arm distance, where MEP3RowMnp and MEP4RowMnp take the arms one
        /// by one.
        /// </summary>
        public double MomentEndPlateNominalBoltNoPryingMomentStrength(double Pt, double SumOfBoltArms)
        {
            return m_specifications.MomentEndPlateNominalBoltNoPryingMomentStrength(Pt, SumOfBoltArms);
        }

        public double MomentEndPlateBoltTensileStrength(double Ab, double Fnt)
        {
            return m_specifications.MomentEndPlateBoltTensileStrength(Ab, Fnt);
        }

        /// <summary>
        /// The factor depends only on whether the plate is flush or extended.
        /// </summary>
        public double MomentEndPlateGammaR(bool IsFlushEndPlate)
        {
            return m_specifications.MomentEndPlateGammaR(IsFlushEndPlate);
        }

        /// <summary>
        /// Returns a flag from comparing the bolt no-prying strength Mnp with the plate strength
        /// Mpl. MomentEndPlateRequiredThickness receives Mnp as well.
        /// </summary>
        public bool ThickPlateSmallerBoltsBehaviorApply(double Mnp, double Mpl)
        {
            return m_specifications.ThickPlateSmallerBoltsBehaviorApply(Mnp, Mpl);
        }

        public double MomentEndPlateNoPryingBoltRuptureDesignStrength(double Mnp)
        {
            return m_specifications.MomentEndPlateNoPryingBoltRuptureDesignStrength(Mnp);
        }

        /// <summary>
        /// Inner prying force from plate width, bolt diameter, plate thickness, plate yield stress,
        /// bolt stress Fnt and inner pitch.
        /// </summary>
        public double MomentEndPlateQmaxi(double bp, double db, double tp, double Fpy, double Fnt, double Pfi)
        {
            return m_specifications.MomentEndPlateQmaxi(bp, db, tp, Fpy, Fnt, Pfi);
        }

        /// <summary>
        /// Both MomendEndPlateQmaxoFprimao and MomentEndPlateQmaxo take wprima, and the Qmaxo
        /// method also takes fprimao. wprima from MomentEndPlateQmaxowPrima is therefore needed
        /// before the other two.
        /// </summary>
        public double MomentEndPlateQmaxoDiscriminant(double Fpy, double fprimao, double wprima, double tp)
        {
            return m_specifications.MomentEndPlateQmaxoDiscriminant(Fpy, fprimao, wprima, tp);
        }

        public double MomendEndPlateQmaxoFprimao(double tp, double Fpy, double bp, double wprima, double db, double Fnt, double Pfo)
        {
            return m_specifications.MomendEndPlateQmaxoFprimao(tp, Fpy, bp, wprima, db, Fnt, Pfo);
        }

        /// <summary>
        /// Depends only on plate width and bolt diameter.
        /// </summary>
        public double MomentEndPlateQmaxowPrima(double bp, double db)
        {
            return m_specifications.MomentEndPlateQmaxowPrima(bp, db);
        }

        /// <summary>
        /// Pext is the plate extension, the one input that no other Qmaxo method takes.
        /// </summary>
        public double MomentEndPlateQmaxo(double db, double tp, double Fpy, double Pfo, double Pext, double fprimao, double wprima)
        {
            return m_specifications.MomentEndPlateQmaxo(db, tp, Fpy, Pfo, Pext, fprimao, wprima);
        }

        /// <summary>
        /// The flush form takes two bolt arms. The extended form below takes four plus d0 and needs
        /// the outer prying force Qmaxo.
        /// </summary>
        public double MomentEndPlateFlushMq(double Pt, double Qmaxi, double d1, double d2, double Tb)
        {
            return m_specifications.MomentEndPlateFlushMq(Pt, Qmaxi, d1, d2, Tb);
        }

        public double MomentEndPlateExtendedMq(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3, double Tb)
        {
            return m_specifications.MomentEndPlateExtendedMq(Pt, Qmaxi, Qmaxo, d0, d1, d2, d3, Tb);
        }

        /// <summary>
        /// Decides from Mpl, Mq and the factor from MomentEndPlateGammaR. The two design-strength
        /// methods below then take Mpl with Gammar, or Mq alone.
        /// </summary>
        public bool ThinMomentEndPlateYieldingApply(double Mpl, double Mq, double Gammar)
        {
            return m_specifications.ThinMomentEndPlateYieldingApply(Mpl, Mq, Gammar);
        }

        public double MomentEndPlateFlexuralYieldingDesignStrength(double Mpl, double Gammar)
        {
            return m_specifications.MomentEndPlateFlexuralYieldingDesignStrength(Mpl, Gammar);
        }

        public double MomentEndPlateBoltRuptureWithPryingActionDesignStrength(double Mq)
        {
            return m_specifications.MomentEndPlateBoltRuptureWithPryingActionDesignStrength(Mq);
        }

        /// <summary>
        /// Behavior is passed through GetConvertedMEPBehavior before forwarding, so callers use
        /// this layer's MEPBehavior type.
        /// </summary>
        public double MomentEndPlateRequiredThickness(double GammaR, double Mu, double Mnp, double Fyp, double Yp, MEPBehavior Behavior)
        {
            return m_specifications.MomentEndPlateRequiredThickness(GammaR, Mu, Mnp, Fyp, Yp, GetConvertedMEPBehavior(Behavior));
        }

        /// <summary>
        /// Maps the beam end-plate configuration onto column-flange yield-line routines with no
        /// column stiffeners. EdgeDist is supplied as Lev and IsColumnEnd is passed through.
        /// </summary>
        public double MEPUnstiffenedColumnFlangeYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double EdgeDist, double h0,
            double h1, double h2, double h3, double Cdist, DesignGuide16Configurations BoltConfiguration, bool IsColumnEnd)
        {
            switch (BoltConfiguration)
            {
                case DesignGuide16Configurations.Flush_2B_Unstiffened:
                    return MEPFlushConfig1UnstiffenedColumnYieldLineMechanismParameter(Width, h1, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Unstiffened:
                    return MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(Width, h1, h2, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Between:
                    return MEPFlushConfig3UnstiffenedColumnYieldLineMechanismParameter(Width, h1, h2, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Inside:
                    return MEPFlushConfig4UnstiffenedColumnYieldLineMechanismParameter(Width, h1, h2, SpaV, SpaH, EdgeDist, IsColumnEnd);
                // The six- and eight-bolt flush cases reuse the configuration 2 routine with h1
                // and h2, the same call as Flush_4B_Unstiffened.
                case DesignGuide16Configurations.Flush_6B_Unstiffened:
                    return MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(Width, h1, h2, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_8B_Unstiffened:
                    return MEPFlushConfig2UnstiffenedColumnYieldLineMechanismParameter(Width, h1, h2, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_4B_Unstiffened:
                    // Extended cases pass Cdist as the c distance between rows on either side of
                    // the beam flange.
                    return MEPExtendedConfig1UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, Cdist, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_4B_Stiffened:
                    return MEPExtendedConfig2UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, Cdist, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened:
                    return MEPExtendedConfig3UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, SpaV, Cdist, SpaH, EdgeDist,
                        IsColumnEnd);
                case DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened:
                    return MEPExtendedConfig4UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, h3, SpaV, Cdist, SpaH, EdgeDist,
                        IsColumnEnd);
                case DesignGuide16Configurations.Extended_Mult_1_3_Stiffened:
                    return MEPExtendedConfig5UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, h3, SpaV, Cdist, SpaH, EdgeDist,
                        IsColumnEnd);
                // Extended_Mult_1_4 makes the same call as Extended_Mult_1_3_Stiffened, with h2
                // and h3.
                case DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened:
                    return MEPExtendedConfig5UnstiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, h3, SpaV, Cdist, SpaH, EdgeDist,
                        IsColumnEnd);
                // Configurations not listed return 0.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The stiffened-column counterpart of the dispatcher above. Flush cases pass Psi as the
        /// single stiffener distance ps, and extended cases pass both Psi and Pso.
        /// </summary>
        public double MEPStiffenedColumnFlangeYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pso, double Psi,
            double EdgeDist, double h0, double h1, double h2, double h3, double Cdist, DesignGuide16Configurations BoltConfiguration,
            bool IsColumnEnd, double StiffenerThickness)
        {
            switch (BoltConfiguration)
            {
                case DesignGuide16Configurations.Flush_2B_Unstiffened:
                    return MEPFlushConfig1StiffenedColumnYieldLineMechanismParameter(Width, h1, Psi, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Unstiffened:
                    return MEPFlushConfig2StiffenedColumnYieldLineMechanismParameter(Width, h1, h2, Psi, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Between:
                    return MEPFlushConfig3StiffenedColumnYieldLineMechanismParameter(Width, h1, h2, Psi, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Flush_4B_Stiffened_Inside:
                    return MEPFlushConfig4StiffenedColumnYieldLineMechanismParameter(Width, h1, h2, Psi, SpaV, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_4B_Unstiffened:
                    return MEPExtendedConfig1StiffenedColumnYieldLineMechanismParameter(Width, h0, h1, Psi, Pso, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_4B_Stiffened:
                    return MEPExtendedConfig2StiffenedColumnYieldLineMechanismParameter(Width, h0, h1, Psi, Pso, SpaH, EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened:
                    return MEPExtendedConfig3StiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, Psi, Pso, SpaV, SpaH, EdgeDist,
                        IsColumnEnd);
                // This is the only extended case here that also passes Cdist.
                case DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened:
                    return MEPExtendedConfig4StiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h2, h3, Psi, Pso, SpaV, Cdist, SpaH,
                        EdgeDist, IsColumnEnd);
                case DesignGuide16Configurations.Extended_Mult_1_3_Stiffened:
                    return MEPExtendedConfig5StiffenedColumnYieldLineMechanismParameter(Width, h0, h1, h3, Psi, Pso, SpaV, SpaH, EdgeDist,
                        IsColumnEnd);
                // StiffenerThickness is read only in this case, through the derived-distance
                // calculation in MEPFlushConfig6UnStiffenedColumnYieldLineMechanismParameter.
                case DesignGuide16Configurations.Flush_6B_Unstiffened:
                    return MEPFlushConfig6UnStiffenedColumnYieldLineMechanismParameter(Width, h1, Pso, SpaH, SpaV, StiffenerThickness);
                // Flush_8B_Unstiffened and Extended_Mult_1_4_Unstiffened have no case here, so
                // they fall through to 0 along with any other value.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Computes Pso from the outer pitch, the beam flange thickness tfb and the stiffener
        /// thickness ts. The Psi method below does the same with the inner pitch.
        /// </summary>
        public double MEPPsoDistance(double Pfo, double tfb, double ts)
        {
            return m_specifications.MEPPsoDistance(Pfo, tfb, ts);
        }

        public double MEPPsiDistance(double Pfi, double tfb, double ts)
        {
            return m_specifications.MEPPsiDistance(Pfi, tfb, ts);
        }

        /// <summary>
        /// Computes the c distance from both pitches and the beam flange thickness. The column
        /// dispatchers take this value as Cdist.
        /// </summary>
        public double MEPCDistance(double Pfi, double Pfo, double tfb)
        {
            return m_specifications.MEPCDistance(Pfi, Pfo, tfb);
        }

        /// <summary>
        /// The nominal strength uses a column-side yield-line parameter Yc and the column flange
        /// thickness tcf. The design-strength method below takes that Mn.
        /// </summary>
        public double MEPColumnFlexuralYieldingNominalStrength(double MaterialFy, double Yc, double tcf)
        {
            return m_specifications.MEPColumnFlexuralYieldingNominalStrength(MaterialFy, Yc, tcf);
        }

        public double MEPColumnFlexuralYieldingDesignStrength(double Mn)
        {
            return m_specifications.MEPColumnFlexuralYieldingDesignStrength(Mn);
        }

        /// <summary>
        /// The coefficient kv depends on the stiffener spacing av, web height h and thickness tw.
        /// WebShearCoefficient then takes kv to produce Cv.
        /// </summary>
        public double WebPlateBucklingCoefficient(double av, double h, double tw)
        {
            return m_specifications.WebPlateBucklingCoefficient(av, h, tw);
        }

        public double WebShearCoefficient(double h, double tw, double kv, double E, double Fy)
        {
            return m_specifications.WebShearCoefficient(h, tw, kv, E, Fy);
        }

        /// <summary>
        /// The with-tension-field and without-tension-field forms take identical arguments,
        /// including both Cv and kv. The caller chooses which applies, and FactoredShearStrength
        /// then takes the resulting Vn.
        /// </summary>
        public double NominalShearStrengthWithTensionFieldAction(double av, double tw, double h, double Cv, double kv, double E, double Fy)
        {
            return m_specifications.NominalShearStrengthWithTensionFieldAction(av, tw, h, Cv, kv, E, Fy);
        }

        public double NominalShearStrengthWithoutTensionFieldAction(double av, double tw, double h, double Cv, double kv, double E, double Fy)
        {
            return m_specifications.NominalShearStrengthWithoutTensionFieldAction(av, tw, h, Cv, kv, E, Fy);
        }

        public double FactoredShearStrength(double Vn)
        {
            return m_specifications.FactoredShearStrength(Vn);
        }

        /// <summary>
        /// Compares a plate's yield stress and thickness against the HSS wall's Fu and thickness t.
        /// </summary>
        public bool IsPlateStrengthLessThanHSSWallStrength(double Fyb, double tb, double Fu, double t)
        {
            return m_specifications.IsPlateStrengthLessThanHSSWallStrength(Fyb, tb, Fu, t);
        }

        /// <summary>
        /// The Section overloads go through this class's GetMemberFlangeSlendernessRatio and
        /// GetMemberWebSlendernessRatio, not straight to m_specifications.
        /// </summary>
        public double MemberFlangeSlendernessRatio(RSectionDimentionsInfo Section)
        {
            return GetMemberFlangeSlendernessRatio(Section);
        }


        /// <summary>
        /// The shape is passed through GetConvertedSectionShapes before forwarding. All six
        /// dimensions are forwarded whatever the shape.
        /// </summary>
        public double MemberFlangeSlendernessRatio(SectionShapes shape, double bf, double tf, double d, double tw, double b, double t)
        {
            return m_specifications.GetMemberFlangeSlendernessRatio(GetConvertedSectionShapes(shape), bf, tf, d, tw, b, t);
        }

        public double MemberWebSlendernessRatio(RSectionDimentionsInfo Section)
        {
            return GetMemberWebSlendernessRatio(Section);
        }
        #endregion
    }
}
