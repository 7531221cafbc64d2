using System;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

using E = CSAConnectionDesign.CSAS16_2014.Equations;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    /// <summary>
    /// Class to handle globally CSA equations
    /// </summary>
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Equation J10-1
        /// </summary>
        /// <returns>Maximum bolt spacing, ult-9.</returns>
        public bool MaximumTensionFlangeBoltSpacing(double c_b, double b_c, double g)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMaxTensionFlangeBoltSpacing.Calc(c_b, b_c, g);
        }

        /// <summary>
        /// Equation J10-3
        /// </summary>
        /// <returns>Column tension flange width</returns>
        public double ColumnTensionFlangeWidth(double g, double w_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqColumnTensionFlangeWidth.Calc(g, w_c);
        }

        /// <summary>
        /// Equation J10-3
        /// </summary>
        /// <returns>Maximum column tension flange width</returns>
        public bool MaximumColumnTensionFlangeWidth(double b_c, double g, double w_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMaxColumnFlangeWidth.Calc(b_c, g, w_c);
        }

        /// <summary>
        /// Equation 10-4
        /// </summary>
        /// <returns>Distance from end of unstiffened column to near tension row of bolts. t_e</returns>
        public double DistanceFromEndOfUnstiffColumnToNearTensionRow(double b_c,
            double g)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqDistanceFromEndOfUnstiffColumnNearTensRow.Calc(b_c, g);
        }

        /// <summary>
        /// Equation 10-6
        /// </summary>
        /// <returns>Maximum distance from end of unstiffened column to near tension row of bolts.</returns>
        public bool MaximumDistFromEndOfUnstiffColumnToNearTensionRow(double e, double b_c, double g)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMaxDistanceFromEndOfUnstiffColumnNearTensRow.Calc(e, b_c, g);
        }

        /// <summary>
        /// Equation J10-5
        /// </summary>
        /// <returns>Applied end moment that can be resisted before stiffeners reach their factored shear resistance. V_f</returns>
        public double FlangeStiffenerDemand(double m_f, double d_b, double b_r)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqFlangeStiffenerDemand.Calc(m_f, d_b, b_r);
        }

        /// <summary>
        /// Equation 10-8
        /// </summary>
        /// <returns>Factored shear resistance in the panel zone V_r</returns>
        public double FactoredShearResistance(double a_w, double f_s)
        {
            // Uses the class Phi.
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqColumnFactoredShearResistance.Calc(Phi, a_w, f_s);
        }

        /// <summary>
        /// Equation 10-9
        /// </summary>
        /// <returns>Strengthening Transverse Stiffener Requirements. V_ft</returns>
        public double StiffenerTransferShearForce(double v_f, double a_w, double f_s)
        {
            // The transfer force depends on the demand v_f and the panel resistance Phi·a_w·f_s.
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqStiffenerTransferShearForce.Calc(v_f, Phi, a_w, f_s);
        }

        /// <summary>
        ///  Equation J10-2
        /// </summary>
        /// <returns>Maximum transverse stiffener length for one-side connection. or CLIP_t</returns>
        public double OneSideConnectorMaximumTransverseStiffenerLength(double d_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMaxTransverseStiffenerLengthForOneSideConn.Calc(d_c);
        }


        /// <summary>
        /// Equation 10-11
        /// </summary>
        /// <returns>If transverse stiffeners are required.</returns>
        public bool TransverseStiffenerRequirement(double column_End, double d_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqTransverseStiffenerIsRequiredOrBucklingReduction.Calc(column_End, d_c);
        }

        /// <summary>
        /// Equation J10-6
        /// </summary>
        /// <returns>Column end reduced compression flange bearing resistance. R_bb</returns>
        public double ColumnEndReducedCompressionFlangeBearingResistance(double w_c,
            double t_b, double t_c, double f_yc)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqColumnEndReducedCompressionFlangeBearingResistance.Calc(w_c, t_b, t_c, f_yc);
        }


        /// <summary>
        /// Equation J10-13
        /// </summary>
        /// <returns>Column end reduced compression flange buckling resistance. R_etb</returns>
        public double ColumnEndReducedCompressionFlangeBucklingResistance(double w_c,
            double t_b, double t_c, double h_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqColumnEndReducedCompressionFlangeBucklingResistance.Calc(w_c, t_b, t_c, h_c);
        }

        /// <summary>
        /// Equation J10-15
        /// </summary>
        /// <returns>Column end yield is reduced.</returns>
        public bool ColumnEndYieldReduction(double column_End, double d_c)
        { 
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqColumnEndYieldReduction.Calc(column_End, d_c);
        }


        /// <summary>
        /// Equation J10-16
        /// </summary>
        /// <returns>Column end flange bending is reduced.</returns>
        public bool ColumnEndFlangeBendingReduction(double column_End, double t_c)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqReducedColumnFlangeBendingResistance.Calc(column_End, t_c);
        }

        /// <summary>
        /// Equation J10-18
        /// </summary>
        /// <returns>Minimum transverse stiffener width.</returns>
        public double MinimumTransverseStiffenerWidth(double b_fb)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMinTransverseStiffenerWidth.Calc(b_fb);
        }


        /// <summary>
        /// Equation J10-19
        /// </summary>
        /// <returns>Minimum stiffener plate thickness t_st2 or t_st3.</returns>
        public double MinimumTransverseStiffenerThickness(bool hasOppositeConnection,
            double t_fb_top_right, double t_fb_bot_right, double t_fb_top_left, double t_fb_bot_left)
        {
            // With an opposite connection, all four beam flange thicknesses govern; otherwise only
            // the right-side top and bottom flanges are passed on.
            if (hasOppositeConnection)
                return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMinTransverseStiffenerThickness.CalcTrue(t_fb_top_right, t_fb_bot_right, t_fb_top_left, t_fb_bot_left);
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqMinTransverseStiffenerThickness.CalcFalse(t_fb_top_right, t_fb_bot_right);
        }

        /// <summary>
        /// Equation S16-14 
        /// </summary>
        /// <param name="area">Gross area of the compression member at the yielded region.</param>
        /// <param name="fy">Material Yield strength.</param>
        /// <param name="lambda">Non-dimensional slenderness parameter for H and Hss brace elements bolted or welded as per 13.3.1(g).</param>
        /// <param name="n">Factor, as shown in table 17.3.2, for H and HSS brace elements bolted or welded as per 13.3.1(g).</param>
        /// <returns>Axial compression resistance for brace element connection plates</returns>
		public double PlateCompressiveResitance(double area, double fy, double lambda, double n)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqPlateAxialCompression.Calc(Phi, area, fy, lambda, n);
        }


        /// <summary>
        /// Equation S16-14 
        /// </summary>
        /// <param name="area">Gross area of the compression member at the yielded region.</param>
        /// <param name="fy">Material Yield strength. fy</param>
        /// <param name="lambda">Non-dimensional slenderness parameter for H and Hss brace elements bolted or welded as per 13.3.1(g).</param>
        /// <param name="n">Factor, as shown in table 17.3.2, for H and HSS brace elements bolted or welded as per 13.3.1(g).</param>
        /// <returns>Axial compression resistance for brace element connection plates</returns>
        public double PlateCompressiveResitance(double area, double fy, double lambda, double n, double connectorNumber)
        {
            // This overload also passes connectorNumber to the equation, ahead of Phi.
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqPlateAxialCompression.Calc(connectorNumber, Phi, area, fy, lambda, n);
        }

        /// <summary>
        /// Equation 27-1
        /// </summary>
        /// <param name="fy">the smallest value of the material yield strength of connected members.</param>
        /// <param name="fe">he critical buckling stress.</param>
        /// <returns>Non-dimensional slenderness parameter.</returns>
        public double PlateSlenderness(double fy, double fe)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqPlateSlenderness.Calc(fy, fe);
        }

        /// <summary>
        /// Equation 27-2
        /// </summary>
        /// <param name="elasticModulus">Modulus of Elasticity of Steel</param>
        /// <param name="K">Buckling length factor(1.2 for connections in tension and 2.0 in compression)</param>
        /// <param name="L">Unsupported length of the connection plate.</param>
        /// <param name="r">corresponding radius of gyration</param>
        public double PlateEulerBucklingStress(double elasticModulus, double K, double L, double r)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqPlateEulerBucklingStress.Calc(elasticModulus, K, L, r);
        }

        #region Web Local Yield H10-2

        /// <summary>
        /// Equation H10-2
        /// </summary>
        /// <returns>Web local yielding strength. R_bb</returns> 
        public double WebLocalYieldStrength(bool memberEnd, double webThicknes, double bearingLength, double flangeThickness, double materialStrength, double elasticModulus)
        {
            // Member-end cases use Phibe, and interior cases use Phibi.
            if (memberEnd)
                return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebYieldStrength.CalcTrue(Phibe, webThicknes, bearingLength, flangeThickness, materialStrength, elasticModulus);
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebYieldStrength.CalcFalse(Phibi, webThicknes, bearingLength, flangeThickness, materialStrength, elasticModulus);
        }

        /// <summary>
        /// Equation H10-2
        /// </summary>
        /// <returns>Web and doubler local yielding strength. R_bb</returns>
        public double WebDoublerLocalYieldStrength(bool memberEnd, double webThicknes, double bearingLength, double flangeThickness, double materialStrength, double elasticModulus, int doublerQuantity)
        {
            // Same split as the unreinforced case, with the doubler count passed on to the
            // equation.
            if (memberEnd)
                return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebYieldStrength.CalcTrue(doublerQuantity, Phibe, webThicknes, bearingLength, flangeThickness, materialStrength, elasticModulus);
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebYieldStrength.CalcFalse(doublerQuantity, Phibi, webThicknes, bearingLength, flangeThickness, materialStrength, elasticModulus);
        }

        /// <summary>
        /// Equations J10-10 and J10-12
        /// </summary>
        /// <returns>Minimum doubler thickness</returns>
        public double WebDoublerMinimumThickness(double h, double kv, double fy)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebDoublerMinThickness.Calc(h, kv, fy);
        }

        #endregion

        #region IShape_Component  g) doubler plate thickness greater than column flange thickness

        /// <summary>
        /// Equation 27-8
        /// </summary>
        /// <param name="a">Clear distance between transverse stiffeners/stiffener and connection flange.</param>
        /// <param name="h">Clear distance between flanges.</param>
        public double ShearBucklingCoefficient(double a, double h)
        {

            // a/h is computed before the limit checks, so h must be non-zero.
            double a_h = a / h;
            // Limits are checked in order: the first matching range chooses the coefficient
            // formula, and if neither matches the coefficient is 1.0.
            if (E.EqElasticMemberShearBucklingCoefficientLimit1.Calc(a, h))
                return E.EqElasticMemberShearBucklingCoefficient.Calc(a_h);
            if (E.EqElasticMemberShearBucklingCoefficientLimit2.Calc(a, h))
                return E.EqElasticMemberShearBucklingCoefficient2.Calc(a_h);
            return 1.0;
        }



        #endregion

        #region E3. CLASSIFICATION OF SECTIONS

        /// <summary>
        /// Equation 5-4
        /// </summary>
        /// <param name="bf">Member flange width.</param>
        /// <param name="tf">Member flange thickness.</param>
        /// <param name="tw">Member web thickness</param>
        /// <param name="k1">k distance parameter on flange width of IS member.</param>
        /// <param name="k">k distance parameter on web.</param>
        /// <param name="h">Clear distance between flanges.</param>
        /// <param name="fy">Material minimum Yield stress.</param>
        /// <param name="cf">Effective flange compressive force.</param>
        /// <param name="cy">Member axial force shown in table 5.1</param>
        /// <returns>Classification table values 1, 2, 3 or 4..</returns>
        public SectionClassification MemberISectionClassification(double bf, double tf, double tw, double k1, double k, double h, double fy, double cf, double cy)
        {
            // Flange outstand measured from k1 past the web line: half the flange width minus k1.
            // For example bf = 200, k1 = 20 gives 80 over tf.
            double flangeSlenderness = E.EqMemberFlangeSlenderness.Calc(bf / 2.0 - k1, tf);
            // Web clear depth excludes the k fillet region at both flanges: h − 2k.
            double webSlenderness = E.EqMemberWebSlenderness.Calc(h - 2.0 * k, tw);
            MemberIClassificationParameters p = new MemberIClassificationParameters(flangeSlenderness, webSlenderness, fy, Phic, cf, cy);
            MemberClassification mc = new MemberClassification();
            // Gives the governing (most slender) class among flange and web under the axial ratio
            // cf/cy.
            return mc.MemberSectionCriticalClassification(p);
        }

        #endregion

        /// <summary>
        /// Equation 10-16
        /// </summary>
        /// <returns>Minimum yield line strength.</returns>
        public double BEPUnstiffenedColumn4BoltsYieldPattern(
            BEPBoltConfiguration boltConfiguration, double bc, double ho, double h1, double h2, double h3, double h4, double s,
            double g, double c, double pb)
        {
            // Configurations without a yield-line equation return 0.0; callers that take a minimum
            // of resistances would then see zero capacity.
            switch (boltConfiguration)
            {
                case BEPBoltConfiguration.Unstiffened2Flush:
                    return 0.0;
                case BEPBoltConfiguration.Unstiffened4Extended:
                    return E.EqBEP4BoltsPerFlangeUnstiffenedColumnFlangeYielding.Calc(bc, h1, s, ho, g, c);
                case BEPBoltConfiguration.Unstiffened6Extended:
                    return 0.0;
                case BEPBoltConfiguration.Unstiffened4Flush:
                    return 0.0;
                case BEPBoltConfiguration.Unstiffened8Extended:
                    return E.EqBEP8BoltsPerFlangeUnstiffenedColumnFlangeYielding.Calc(bc, h1, s, h4, g, pb, c, h2, h3);
                default:
                    // Any configuration not listed throws, with an empty message.
                    throw new ArgumentException("");
            }
        }
        /// <summary>
        /// Equation 10-18
        /// </summary>
        /// <returns>Minimum yield line strength.</returns>
        public double BEPStiffenedColumn4BoltsYieldPattern(
            BEPBoltConfiguration boltConfiguration, bool psiGreaterThanSDistance, double bc, double ho, double h1, double h2, double h3, double h4, double s,
            double g, double c, double pso, double psi, double pb)
        {
            // Only the stiffened eight-bolt four-row layout is handled; every other configuration
            // throws.
            if (boltConfiguration == BEPBoltConfiguration.Stiffened8Extended)
            {
                // The inner pitch psi enters only when it does not exceed s; otherwise the
                // equation form without psi is used.
                if (psiGreaterThanSDistance)
                {
                    return E.EqBEP8BoltsPerFlangeStiffenedColumnFlangeYielding.CalcTrue(
                            b_c: bc,
                            h_1: h1,
                            s: s,
                            h_2: h2,
                            p_so: pso,
                            h_3: h3,
                            h_4: h4,
                            g: g,
                            p_b: pb
                        );
                }
                else
                {
                    return E.EqBEP8BoltsPerFlangeStiffenedColumnFlangeYielding.CalcFalse(
                            b_c: bc,
                            h_1: h1,
                            s: s,
                            h_2: h2,
                            p_so: pso,
                            p_si: psi,
                            h_3: h3,
                            h_4: h4,
                            g: g,
                            p_b: pb
                        );
                }
            }
            throw new ArgumentException("");
        }

        /// <summary>
        /// Equation 10-13
        /// </summary>
        /// <returns>Yield moment of column flange.</returns>
        public double BEPUnstiffenedColumnFlangeLocalYielding(double fyc, double yc, double tc)
        {
            return E.EqBEPUnstiffenedColumnFlangeLocalFlexuralYielding.Calc(Phi, fyc, yc, tc);
        }

        /// <summary>
        /// Equation 10-14
        /// </summary>
        /// <returns>Column flange flexural resistance.</returns>
        public double BEPUnstiffenedColumnFlangeFlexuralResistance(double fyc, double yc, double tc)
        {
            return E.EqBEPUnstiffenedColumnFlangeFlexuralResistance.Calc(Phi, fyc, yc, tc);
        }
        #region Equation J10-6 Beam Flexural Resistance
        /// <summary>
        /// Eq J10-6
        /// </summary>
        /// <param name="Mr">Member Final Calculated Capacity</param>
        /// <param name="db">Member depth</param>
        /// <param name="tb">Member flange thickness</param>
        /// <returns>Factored result in compression</returns>
        public double BEPFactoredResistanceAgainstTensionFlange(double Mr, double db, double tb)
        {
            return E.EqBEPFactoresResistanceAgainstBeamTensionForce.Calc(Mr, db, tb);
        }
        #endregion

        // ----------------------------------- SEISMIC EQUATIONS ------------------------------------
        public bool SeismicProvisions => m_designParameters.SeismicProvisions;
        public MomentFrameType MomentFrameType => m_designParameters.FramingSystem;

        /// <summary>
        /// Equation 13.13
        /// </summary>
        /// <param name="frameType">Frame type: ductile or limited ductility.</param>
        /// <returns>Cpr for flange plates</returns>
        public double SeismicCprFlangePlate(MomentFrameType frameType)
        {

            // Ductile (D) and moderately ductile (MD) frames share the first Cpr value; every
            // other frame type gets the second.
            if (E.EqSeismicCprFlangePlate.Condition(frameType == MomentFrameType.D || frameType == MomentFrameType.MD))
                return E.EqSeismicCprFlangePlate.CalcTrue();
            return E.EqSeismicCprFlangePlate.CalcFalse();
        }

        /// <summary>
        /// Equation 13.11
        /// </summary>
        /// <param name="cpr">Parameter that takes into account (Rysy)max</param>
        /// <param name="ry">Ratio of specified minimum yield strength to average yield strength</param>
        /// <param name="fy">Beam yield strength</param>
        /// <param name="ze">Effective plastic modulus about the X axis</param>
        /// <returns>Probable maximum moment at the plastic hinge.</returns>
        public double SeismicMpr(double cpr, double ry, double fy, double ze)
        {
            return E.EqSeismicMpr.Calc(cpr, ry, fy, ze);
        }

        /// <summary>
        /// Equation 13.12
        /// </summary>
        /// <param name="mpr">Probable maximum moment at the plastic hinge.</param>
        /// <param name="x">Distance from the face of support to the plastic hinge in the beam</param>
        public double SeismicVh(double mpr, double x)
        {
            // Hinge-to-hinge length comes from the span between supports and the hinge offset x,
            // so Vh depends on that span setting as well as the arguments.
            double lh = E.EqSeismicLh.Calc(m_designParameters.LengthBetweenSupports, x);
            return E.EqSeismicVh.Calc(mpr, lh, m_designParameters.GravityPlasticHingeShear);
        }

        /// <summary>
        /// Equation 13.15
        /// </summary>
        /// <param name="reducedBoltDimension">Effective diameter of the bolt hole</param>
        /// <param name="d">Beam depth.</param>
        /// <param name="tf">Beam flange thickness</param>
        /// <param name="Zxx">Plastic modulus, x axis</param>
        /// <param name="Ncol">number of fasteners in a line normal to the applied tensile stress</param>
        /// <returns>Effective resistance area.</returns>
        public double BeamFlexuralZeBoltedFlanges(double reducedBoltDimension, double d, double tf, double Zxx, int Ncol)
        {
            // Area lost to holes in one flange: holes across the width × hole diameter × flange
            // thickness.
            double v = Ncol * reducedBoltDimension * tf;
            // Removes the holes' plastic modulus from both flanges using lever arm d − tf.
            // Example: Ncol 2, hole 22, tf 15 gives area 660; with d 400, 660 × 385 = 254100 is
            // subtracted from Zxx.
            return Zxx - v * (d - tf);
        }
        /// <summary>
        /// Equation 13.16
        /// </summary>
        /// <param name="d">Beam depth.</param>
        /// <param name="tf">Beam flange thickness</param>
        /// <param name="c">Length of plastic hinge region of beam</param>
        /// <param name="Zxx">Plastic modulus, x axis</param>
        /// <returns>Effective resistance area.</returns>
        public double BeamFlexuralZeWeldedFlanges(double d, double tf, double c, double Zxx)
        {
            // Example: c 20, tf 15, d 400 subtracts 2 × 20 × 15 × 385 = 231000 from Zxx.
            return Zxx - 2 * c * tf * (d - tf);
        }


        /// <summary>
        /// Equation 13.17
        /// </summary>
        /// <param name="flangeWidth">The width of the flange of the beam bfb.</param>
        /// <param name="ry">Ratio of specified minimum yield strength to average yield strength</param>
        /// <param name="fy">Minimum specified yield strength.</param>
        /// <param name="fu">Specified minimum tensile strength.</param>
        /// <returns>Maximum permitted bolt diameter</returns>
        public double SeismicMaxBoltDiameter(double flangeWidth, double ry, double fy, double fu)
        {
            return E.EqSeismicMaxBoltDiameter.Calc(flangeWidth, ry, fy, fu);
        }

        /// <summary>
        /// Equation S13-25
        /// </summary>
        /// <param name="boltNumber">include the number of bolts in a vertical line.</param>
        /// <param name="boltDiameter">boltDiameter bolt diameter</param>
        /// <param name="boltArea">bolt area</param>
        /// <param name="fub">bolt strength</param>
        /// <param name="tb">beam web thickness</param>
        /// <param name="fup">plate strength</param>
        /// <param name="tp">plate thickness</param>
        /// <param name="fubt">Ultimate tensile strength of fasteners</param>
        /// <returns>Factored resistance for bearing strength of the connection.</returns>
        public double SeismicBoltShearFlangePlate(int boltNumber, double boltDiameter, double boltArea, double fubt, double tb, double fub, double tp, double fup)
        {
            // Arguments are reordered for the equation; bearing uses PhidSeismic and bolt shear
            // uses PhinSeismic.
            return E.EqSeismicBoltShearFlangePlate.Calc(PhidSeismic, boltDiameter, tb, fub, tp, fup, PhinSeismic, boltArea, fubt, boltNumber);
        }
        /// <summary>
        /// Equation 13.18
        /// </summary>
        /// <returns>Maximum moment in the connecting plate.</returns>
        public double SeismicMaxMomentFlangePlate(int boltNumber, double rn, double db, double tp)
        {
            return E.EqSeismicMaxMoment.Calc(rn, db, tp, boltNumber);
        }

        /// <summary>
        /// Equation 13.19
        /// </summary>
        /// <returns>Location of the plastic hinge.</returns>
        public double SeismicPlasticHingeDistance(double s1, double s, double boltNumber)
        {
            return E.EqSeismicPlasticHingDistance.Calc(s1, s, boltNumber);
        }

        /// <summary>
        /// Equation 13.20
        /// </summary>
        /// <returns>Maximum moment at the column face</returns>
        public double SeismicMcf(double mpr, double vh, double x)
        {
            return E.EqSeismicMcf.Calc(mpr, vh, x);
        }

        /// <summary>
        /// Equation 13.21
        /// </summary>
        /// <returns>Maximum axial load in the connecting plate.</returns>
        public double SeismicPcf(double mcf, double db, double tp)
        {
            return E.EqSeismicPcf.Calc(mcf, db, tp);
        }

        /// <summary>
        /// Equation 13.22
        /// </summary>
        /// <returns>Factored resistance for yielding and strain hardening</returns>
        public double SeismicPlateTensionYielding(double bp, double tp, double fyp)
        {
            // Gross plate area; for example bp 250 and tp 20 give 5000.
            double area = bp * tp;
            return E.EqSeismicTensionYielding.Calc(PhidSeismic, area, fyp);
        }
        /// <summary>
        /// Equation 13.26
        /// </summary>
        /// <param name="effectiveNetArea">Effective net area effNa = An*U.</param>
        /// <param name="materialFu">Minimum tensile strength of specified grade of steel.</param>
        /// <returns>Factored tensile resistance on the joined member.</returns>
        public double SeismicPlateTensionRupture(double effectiveNetArea, double materialFu)
        {
            return E.EqTensionRupture.Calc(PhiuSeismic, effectiveNetArea, materialFu);
        }

        /// <summary>
        /// Equation 13.28
        /// </summary>
        /// <param name="ut">U factor</param>
        /// <param name="ant">Net area of the tension section computed as per Clause 12.3.3</param>
        /// <param name="plateFu">Ultimate tensile strength of the plate given by the product of the plate thickness and the minimum specified tensile strength of the plate</param>
        /// <param name="agv">Gross area of the shear section computed as per Clause 12.3.3.</param>
        /// <param name="plateFy">Minimum specified yield strength of the plate material.</param>
        /// <returns>Factored block shear resistance</returns>
        public double SeismicBlockShear(double ut, double ant, double plateFu, double agv, double plateFy)
        {
            // Plates with yield strength above 485 MPa use the high-Fy block shear equation;
            // exactly 485 MPa takes the standard one.
            if(plateFy > 485 * GlobalUnitSystem.Stress.MPa)
                return E.EqBlockShearHighFy.Calc(PhiuSeismic, ut, ant, plateFu, agv, plateFy);
            return E.EqBlockShear.Calc(PhiuSeismic, ut, ant, plateFu, agv, plateFy);
        }

        /// <summary>
        /// Equation S13-28 and S13-29
        /// </summary>
        /// <param name="beamDepth">beam depth</param>
        /// <returns>Span-to-depth ratio of the beam.</returns>
        public double SpanToDepthRatio(double beamDepth)
        {
            // Span between supports over depth; a zero depth gives infinity rather than an
            // exception, since this is double division.
            return m_designParameters.LengthBetweenSupports / beamDepth;
        }

        /// <summary>
        /// 13.13.1.6
        /// </summary>
        /// <returns>Minimum Span-To-Depth Ration based on Frame type.</returns>
        public double MinSpanToDepthRatio()
        {
            // Limited-ductility frames allow a ratio of 7; every other frame type needs 9.
            if (m_designParameters.FramingSystem == MomentFrameType.LD)
                return 7;
            return 9;
        }

        /// <summary>
        /// 13.13.2.1
        /// </summary>
        /// <param name="boltGrade">Bolt grade.</param>
        /// <returns>Error if the bolt grade is not supported for SCPR seismic provisions.</returns>
        public int? CheckSeismicBoltGrade(BoltGrade boltGrade)
        {
            // Returns null when the check passes; otherwise an integer error code, here 27, which
            // the caller maps to a message.
            if (boltGrade == BoltGrade.A325 || boltGrade == BoltGrade.A490)
                return null;
            return 27;
        }

        /// <summary>
        /// 13.13.7.1
        /// </summary>
        /// <param name="holeType">Type of bolt hole.</param>
        /// <returns>Error if the bolt hole type is not supported for SCPR seismic provisions.</returns>
        public int? CheckSeismicBoltHoles(HoleTypes holeType)
        {
            // Only SC and STD holes pass; any other hole type returns code 28.
            if (holeType == HoleTypes.ShortSlot || holeType == HoleTypes.Standard)
                return null;
            return 28;

        }

        /// <summary>
        /// 13.13.7.2
        /// </summary>
        /// <returns>If threads are included in the bolt shear plane, an error is returned.</returns>
        public int? CheckSeismicBoltThreads()
        {
            // Threads in the shear plane are rejected with code 29.
            if (m_designParameters.ThreadsIncludedInShearPlane)
                return 29;
            return null;
        }
        /// <summary>
        /// 13.13.4.6
        /// </summary>
        /// <param name="symmetricalFlanges">True if the beam is symmetric on both flanges.</param>
        /// <returns>Error if the beam is not symmetrical on both flanges.</returns>
        public int? CheckSeismicBeamSymmetricalFlanges(bool symmetricalFlanges)
        {
            // Unequal flanges return code 30.
            if (!symmetricalFlanges)
                return 30;
            return null;
        }
        // ----------------------------------- END SEISMIC EQUATIONS ------------------------------------

        public bool IsMemberEnd(ConnectedElementType SupportElementType, int ConnectorLocation, double ForceToMemberEndDistance, double Limit)
        {
            // Column supports, and beam supports at connector locations 21 or 22, rely entirely on
            // the IsColumnEnd flag from the design parameters.
            bool isColumnEnd = m_designParameters.IsColumnEnd;

            if (SupportElementType == ConnectedElementType.Beam)
            {
                if (ConnectorLocation == 21 || ConnectorLocation == 22)
                    return isColumnEnd;
                // For other beam-supported connectors, member-end status depends on distance:
                // strictly less than Limit, with MathEx.ZERO as tolerance so a distance equal to
                // Limit within rounding counts as not at the end.
                return ForceToMemberEndDistance < Limit - MathEx.ZERO;
            }
            return isColumnEnd;
        }

        /// <summary>
        /// Calculates web crippling for beams and columns
        /// </summary>
        /// <returns>Web crippling r_bi or r_be.</returns>
        public double WebCrippling(double d, double tw, double tf, double k, double Fy, double E, SectionShapes Shape, double BearingLength, bool TopPlateColumnEnd, bool BeamReaction)
        {
            // When IsColumnEnd is set, the member-end crippling formula is used regardless of the
            // shape, depth and reaction flags passed in.
            if (m_designParameters.IsColumnEnd)
            {
                return BeamWebCrippling(tw, BearingLength, tf, Fy, E);
            }

            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebCrippling.Calc(Phibi, tw, BearingLength, tf, Fy, E);
        }

        /// <summary>
        /// Calculates web crippling for beams and columns
        /// </summary>
        /// <returns>Web crippling r_bi or r_be.</returns>
        public double BeamWebCrippling(double tw, double bearingLength, double tf, double Fy, double E)
        {
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWebCripplingMemberEnd.Calc(Phibe, tw, bearingLength, tf, Fy, E);
        }

        #region Heat Formed HSS Sections

        /// <summary>
        /// For heat formed HSS, we need to leave the corners without plastification. The relevant parameter for that is Fy,
        /// which comes from design equations A3.2.1.3 and A3.2.2.3.  A3.7 gives plastification stresses for various geometries with straight chords.
        /// </summary>
        public double GetAvailableStressForHSSChordPlastification(double Fy)
        {
            // Returns Fy unchanged; the factor 1.0 leaves room for a reduction without altering
            // callers.
            return 1.0 * Fy;
        }

        /// <summary>
        /// Calculate the Chord Stress Interaction Parameter Qf per Table A3.7.  Detailed formulas are in terms of alpha,
        /// which is ignored here.
        /// </summary>
        /// <param name="Pr">Axial force in the chord, a tensile value is positive.</param>
        /// <param name="Mr">Moment on one axis of the chord, positive values indicate applied stress.</param>
        /// <param name="A">Gross area of the chord.</param>
        /// <param name="Fc">Critical buckling force of chord computed from Section A3.2.1.</param>
        /// <param name="S">Section modulus of the chord.</param>
        /// <returns>Chord stress interaction parameter Qf.</returns>
        public double HSSChordStressInteractionParameterQf(SectionShapes SectionShape, double Pr, double Mr, double A, double Fc, double S)
        {
            // The utilisation u comes from axial and bending stress together; Pr is positive in
            // tension.
            double u = E.EqHSSChordUtilizationRatioU.Calc(Pr, A, Fc, Mr, S);

            switch (SectionShape)
            {
                case SectionShapes.HSS_RECT:
                    return HSSRectangularChordParameterQf(u);
                case SectionShapes.HSS_CIRC:
                    // Circular chords use a separate rule when the chord is in tension, meaning Pr
                    // above the MathEx.ZERO tolerance.
                    return HSSCircularChordParameterQf(Pr > MathEx.ZERO, u);
            }

            // Shapes other than rectangular or round HSS get Qf = 0, which would reduce any
            // plastification resistance multiplied by Qf to zero.
            return 0;
        }

        /// <summary>
        /// Calculate Chord Stress Interaction Parameter for CHS sections.  Note that Qp also varies for gap or overlap
        /// connections based on the geometry of the branches.  All those equations include the parameter ALPHA, which is 
        /// ignored in this calculation.
        /// </summary>
        public double HSSCircularChordParameterQf(bool IsChordInTension, double u)
        {
            if (E.EqHSSCircularChordParameterQf.Condition(IsChordInTension))
                return E.EqHSSCircularChordParameterQf.CalcTrue();
            return E.EqHSSCircularChordParameterQf.CalcFalse(u);
        }

        /// <summary>
        /// Calculate Chord Stress Interaction Parameter for RHS sections.  Note that Qp also varies for gap or overlap
        /// connections based on the geometry of the branches.  All those equations include the parameter ALPHA, which is 
        /// ignored in this calculation.
        /// </summary>
        public double HSSRectangularChordParameterQf(double u)
        {
            return E.EqHSSRectangularChordParameterQf.Calc(u);
        }

        /// <summary>
        /// Calculate effective branch load at chord plastification for CHS section.
        /// </summary>
        /// <param name="Fy">Yield stress.</param>
        /// <param name="t">Thickness of chord.</param>
        /// <param name="D">Diameter of Chord.</param>
        /// <param name="N">Axial load in branch or brace.</param>
        /// <param name="Qf">Chord stress interaction parameter.</param>
        public double HSSCircChordPlastification(double Fy, double t, double D, double N, double Qf)
        {
            // Resistance factor 0.9 is fixed here for circular chords, not taken from Phi.
            return E.EqHSSCircChordPlastification.Calc(PhiOmega: 0.9, Fy, t, N, D, Qf);
        }

        /// <summary>
        /// Calculate effective branch load at chord plastification for RHS section.
        /// </summary>
        public double HSSRectChordPlastification(double Fy, double t, double tp, double B, double N, double Qf, double sinTheta)
        {
            // Resistance factor 1 is fixed for rectangular chords.
            return E.EqHSSRecChordPlastification.Calc(PhiOmega: 1, Fy, t, tp, B, N, Qf, sinTheta);
        }

        /// <summary>
        /// Eq. A3.12.2-1
        /// </summary>
        public double GetHSSWallPunchingShear(double Fuc, double t, double lp, double e)
        {
            // Punching shear uses a fixed factor of 0.75.
            return E.EqHSSPunchingShear.Calc(PhiOmega: 0.75, Fuc, t, lp, e);
        }

        #endregion


        #region HSS Member Utilization

        /// <summary>
        /// Eq. A3.11.2.1-1 and G2.1-1
        /// </summary>
        public double CombinedMomentAndAxial(double P, double M, double F_y, double A, double Z)
        {
            return E.EqCombinedMomentAndAxial.Calc(P, Phi, F_y, A, M, Z);
        }

        /// <summary>
        /// EQ. A3.10.5.1_3
        /// </summary>
        public double UtilizationFactorStiff()
        {
            return E.EqUtilizationFacStiff.Calc();
        }

        /// <summary>
        /// EQ. A3.10.2.2_1
        /// </summary>
        public double UtilizationFactorCHSUns(double D, double t, double F_y)
        {
            return E.EqUtilizationFacCHSUns.Calc(D, t, F_y);
        }


        /// <summary>
        /// EQ. A3.10.1_1
        /// </summary>
        public double UtilizationFactorRHSUns(double THETA, double alpha_90)
        {
            return E.EqUtilizationFacRHSUns.Calc(THETA, alpha_90);
        }

        /// <summary>
        /// EQ. A3.10.3.2_1
        /// </summary>
        public double UtilizationFactorRHSUns90Deg(double B, double H, double t, double F_y)
        {
            return E.EqUtilizationFacRHSUns90Deg.Calc(B, H, t, F_y);
        }

        /// <summary>
        /// EQ. A3.8.4_1
        /// </summary>
        public double MemberDesignShearStrengthCHS(double A, double F_y)
        {
            return E.EqMemberShearStrengthCHS.Calc(PhiShearYielding, F_y, A);
        }

        /// <summary>
        /// EQ. A3.8.4_2
        /// </summary>
        public double MemberShearAreaRHS(double h, double t)
        {
            return E.EqMemberShearAreaRHS.Calc(h, t);
        }
        #endregion

        #region Mitred Knee Connections for HSS

        /// <summary>
        /// Equation A3.10.4.2-12, uniform of RHS (both with wall areas for chord end/branch)
        /// </summary>
        /// <param name="F_y">Steel yielding stress as per Table 4 of Clause 3.6</param>
        /// <param name="A_i">Area of all substantially yielded steel elements</param>
        /// <returns>Maximum factored axial resistance</returns>
        public double MitredKneeAxialMaxUns(double F_y, double A_i)
        {
            return E.EqMitredKneeAxialMax.Calc(F_y, A_i);
        }

        /// <summary>
        /// Equation A3.10.5.3-3
        /// </summary>
        /// <param name="H">Depth of the portion being considered</param>
        /// <param name="t">Wall thickness of the HSS member</param>
        /// <param name="F_y">Steel yield stress as per Clause 3.6</param>
        /// <returns>Maximum factored shear resistance if resistance factor for shear yielding shall be used</returns>
        /// <remarks>PhiShear Yielding is used (CHS uses resistance factor 0.9, RHS uses 1.0)</remarks>
        public double MitredKneeShearMaxRHSUns(double H, double t, double F_y)
        {
            return E.EqMitredKneeShearMaxRHS.Calc(F_y, H, t);
        }

        /// <summary>
        /// Equation A3.10.5.3-3 when resistance factor for shear yielding of circular section shall be used.
        /// </summary>
        /// <param name="F_y">Steel yield stress as per Clause 3.6</param>
        /// <param name="A_i">area of all substantially yielded steel elements.  For circular sections, this shall be the metal 
        /// area (not including voids) in the side of the HSS chord or branch for shear yielding. </param>
        /// <returns>Maximum factored shear resistance if resistance factor for shear yielding shall be used</returns>
        public double MitredKneeShearMaxCHSUns(double F_y, double A_i)
        {
            return E.EqMitredKneeShearMaxCHS.Calc(F_y, A_i);
        }

        /// <summary>
        /// Equation A3.12.2.7_3
        /// </summary>
        /// <param name="B">chord (beam) width</param>
        /// <returns>Minimum beam width</returns>
        public double HSSMitredKneeBeamMinimumWidth(double B)
        {
            return E.EqBeamMinWidth.Calc(B);
        }

        /// <summary>
        /// Equation A3.12.2.7_4
        /// </summary>
        /// <param name="B">chord (beam) width</param>
        /// <returns>Maximum beam width</returns>
        public double HSSMitredKneeBeamMaximumWidth(double B)
        {
            return E.EqBeamMaxWidth.Calc(B);
        }

        /// <summary>
        /// Equation A3.12.2.7_3, _4
        /// </summary>
        /// <param name="B">Beam width</param>
        /// <param name="H">Beam depth</param>
        /// <returns>Ratio between Beam Width and Depth</returns>
        public double HSSMitredKneeWidthToDepthRatio(double B, double H)
        {
            return E.EqWidthToDepthRatio.Calc(B, H);
        }

        /// <summary>
        /// Equation A3.12.1.4_1
        /// </summary>
        public double HSSMitredKneeWidthToDepthMinRatio()
        {
            return E.EqWidthDepthRatioMin.Calc();
        }

        /// <summary>
        /// Equation A3.12.1.4_2
        /// </summary>
        public double HSSMitredKneeWidthToDepthMaxRatio()
        {
            return E.EqWidthDepthRatioMax.Calc();
        }

        /// <summary>
        /// Equation A3.12.3.2.1_2
        /// </summary>
        /// <param name="b">Plate Width</param>
        /// <param name="t">Plate Thickness </param>
        /// <returns>Ratio between width and thickness </returns>
        public double HSSMitredKneeWidthToThicknessRatio(SectionShapes shape, double b, double t)
        {
            if (shape == SectionShapes.HSS_CIRC)
                return E.EqWidthToThicknessRatioCHS.Calc(b, t);
            return E.EqWidthToThicknessRatio.Calc(b, t);
        }

        /// <summary>
        /// Equation A3.12.3.2.1_2, _3 (CHS)
        /// </summary>
        /// <param name="E">Modulus of elasticity of steel</param>
        /// <param name="F_y">Steel yield stress as per Clause 3.6</param>
        /// <returns>Ratio Max Ratio</returns>
        public double HSSMitredKneeWidthToThicknessMaxRatio(SectionShapes shape, double E, double F_y)
        {
            if (shape == SectionShapes.HSS_CIRC)
                return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWidthToThicknessMaxRatioCHS.Calc(F_y);
            return global::CSAConnectionDesign.CSAS16_2014.Equations.EqWidthToThicknessMaxRatioRHS.Calc(F_y);
        }

        /// <summary>
        /// Equation A3.12.3.2.1_1
        /// </summary>
        /// <returns>Min Ratio</returns>
        public double HSSMitredKneeWidthToThicknessMinRatio(SectionShapes shape)
        {
            if (shape == SectionShapes.HSS_CIRC)
                return E.EqWidthToThicknessMinRatioCHS.Calc();
            return E.EqWidthToThicknessMinRatioRHS.Calc();
        }


        /// <summary>
        /// Equation A3.12.1.5.1_1 and _2
        /// </summary>
        /// <param name="t">Knee plate wall thickness</param>
        /// <returns>Minimum plate thickness</returns>
        public double HSSMitredKneePlateThicknessMin(SectionShapes shape, double t)
        {
            if (shape == SectionShapes.HSS_CIRC)
                return E.EqPlateThicknesMinCHS.Calc(t);
            return E.EqPlateThicknesMinRHS.Calc(t);
        }

        /// <summary>
        /// Equation A3.12.1.6.1_1
        /// </summary>
        public double HSSMitredKneeAngleMax()
        {
            return E.EqKneeAngleMax.Calc();
        }
        #endregion


        /// <summary>
        /// Degrees to radians; for example 90 gives PI/2, about 1.5708.
        /// </summary>
        private double DegToRad(double loadAngle)
        {
            return Math.PI * loadAngle / 180.0;
        }



        /// <summary>
        /// According to Table 7, CSA S16-14 the available welds sizes is those in this table.
        /// </summary>
        public double[] AllowedWeldSizes()
        {
            // Fresh array on each call, so callers may change it without affecting later calls.
            // Sizes are ascending, which lets a caller take the first entry not below a required
            // size.
            return new double[] { 3 * GlobalUnitSystem.Length.mm,
                4 * GlobalUnitSystem.Length.mm,
                5 * GlobalUnitSystem.Length.mm, 
                6 * GlobalUnitSystem.Length.mm,
                8 * GlobalUnitSystem.Length.mm,
                10 * GlobalUnitSystem.Length.mm,
                12 * GlobalUnitSystem.Length.mm,
                15 * GlobalUnitSystem.Length.mm,
                18 * GlobalUnitSystem.Length.mm,
                20 * GlobalUnitSystem.Length.mm,
                22 * GlobalUnitSystem.Length.mm
            }; 
        }

        /// <summary>
        /// Weld strength reduction factor mw computed from the two load angles.
        /// </summary>
        public double WeldStrengthReductionFactor(double theta1, double theta2)
        {
            return E.EqWeldMw.Calc(theta1, theta2);
        }

        #region EQ IW3 -FLANGE INTERACTION for a single weld

        /// <summary>
        /// Equation D-1, (D-2)
        /// </summary>
        public double WeldCapacityForFillets(double weldSize, double weldLength, double weldXu, double loadAngle, double weldMw = 1, int filletsNumber = 1)
        {
            // Throat area is the effective throat from the leg size times the weld length.
            double aw = E.EqWeldAw.Calc(E.EqWeldEffectiveThroat.Calc(weldSize), weldLength);
            // The load angle arrives in degrees and is converted here, so callers must not pass
            // radians.
            return E.EqWeldFactoredResistance.Calc(filletsNumber, Phiw, aw, weldXu, DegToRad(loadAngle), weldMw);
        }

        /// <summary>
        /// Based on the EQUATION D-2, with angle in radians
        /// </summary>
        public double WeldCapacitySimplewithLoadAnglePerUnitLength(double weldSize, double weldXu, double loadAngle, double weldMw = 1, int filletsNumber = 1)
        {
            // A weld length of 1 turns the total resistance into resistance per unit length, in
            // whatever unit system GlobalUnitSystem uses.
            return WeldCapacityForFillets(weldSize, 1, weldXu, loadAngle, weldMw, filletsNumber);
        }

        #endregion

        #region ConnectingElementRuptureAvailableStrengthAtWeldsAISC

        /// <summary>
        /// EQuation J5-5
        /// </summary>
        public double ConnectingElementRuptureAvailableStrengthAtWeldsAISC(double Fu, double tp)
        {
            return E.EqRuptureAvailableStrengthAtWeldsAISC.Calc(Fu, tp);
        }

        /// <summary>
        /// The "both sides" branch is taken only when this weld sits on the web and the design also
        /// has an opposite connection on the web.
        /// </summary>
        public double ConnectingElementRuptureRequiredStrengthAtWelds(double Fexx, double weldSize, int WeldsNumber, bool connectedOnWeb)
        {
            bool v = false;

            // Non-short-circuit & on two bools; the result equals && since neither operand has
            // side effects.
            if (m_designParameters.HasOppositeConnectionOnWeb & connectedOnWeb)
                v = true;

            if (E.EqRuptureRequiredStrengthAtWelds.Condition(v))
                return E.EqRuptureRequiredStrengthAtWelds.CalcTrue(WeldsNumber, Phiw, Fexx, weldSize);
            return E.EqRuptureRequiredStrengthAtWelds.CalcFalse(WeldsNumber, Phiw, Fexx, weldSize);
        }


        #endregion


        #region GET MINIMUM REQUIRED WELD SIZE FUNCTIONS

        /// <summary>
        /// Returns the smallest weld size for which the group with factor C carries Force;
        /// sideFillet is both the reference length for the ratios and the length used in the sizing
        /// equation.
        /// </summary>
        public double GetMinimumRequiredWeldD(Weld weld, FilletArrangeType filletType, double sideFillet, double topFillet, double bottomFillet, double Force, double ForceAngle, double WeldsEccentricity)
        {
            // C is taken from the weld-group table for the arrangement and eccentricity, then the
            // minimum size is solved from the force, Phiw, C and the side fillet length.
            WeldGroupCFactors(weld, filletType, sideFillet, topFillet, bottomFillet, WeldsEccentricity,
                ForceAngle, out double C);

            return E.EqRequiredMinimumWeldSize.Calc(Force, Phiw, C, sideFillet);
        }

        #endregion
        #region WELD GROUP CALCULATIONS (T-type EQUATIONS)

        /// <summary>
        /// Gives the x position of the centroid of a C-shaped fillet group from its side, top and
        /// bottom lengths.
        /// </summary>
        public double WeldGroupXGravCenter(
            double fexx, double weldSize, double sideFilletLength,
            double topFilletLength, double bottomFilletLength, double ForceAngle)
        {
            RWeldArrange arrange = new RWeldArrange();
            arrange.CWeld(sideFilletLength, topFilletLength, bottomFilletLength);

            // The first argument 0 builds the group with no eccentricity, since only the centroid
            // location is read back.
            TWeldGroup weldGroup = new TWeldGroup(0, ForceAngle, fexx, weldSize, arrange);
            return weldGroup.XGravCenter;
        }

        /// <summary>
        /// Normalises every fillet length by the side length Lw so the C-factor table is looked up
        /// for a unit-length group; Lw must be non-zero or the ratios and the eccentricity become
        /// infinite or NaN.
        /// </summary>
        private void WeldGroupCFactors(Weld Weld, FilletArrangeType FilletType, double Lw, double Ltop,
            double Lbot, double WeldsEccentricity, double ForceAngle, out double C)
        {
            RWeldArrange arrange = new RWeldArrange();
            switch (FilletType)
            {
                case FilletArrangeType.Full:
                    arrange.CompleteWeld(1, Ltop / Lw, Lbot / Lw);
                    break;

                case FilletArrangeType.TopLateralBottom:
                    arrange.CWeld(1, Ltop / Lw, Lbot / Lw);
                    break;

                case FilletArrangeType.Lateral:
                    arrange.CWeld(1, 0, 0);
                    break;

                case FilletArrangeType.LateralBothSides:
                // A single plate's welds to the support and a beam web's welds to an end plate run
                // along both faces.
                case FilletArrangeType.WebSidePlate:
                case FilletArrangeType.Welded:
                    // Only the longer of the top and bottom fillets is used, so unequal transverse
                    // welds are treated as two welds of the larger length.
                    arrange.OnlyBothSidesWeld(1, Math.Max(Ltop, Lbot) / Lw);
                    break;
            }

            WeldGroupList weldGroupList = new WeldGroupList();
            // Eccentricity is passed as a fraction of Lw, matching the unit-length arrangement
            // built above; the trailing 1 keeps the group at that unit scale.
            weldGroupList.GetCFactors(WeldsEccentricity / Lw, ForceAngle, Weld,
                1, arrange, out C);
        }

        /// <summary>
        /// Thin pass-through that reorders arguments for the available-strength routine; keep the
        /// order in step with that call.
        /// </summary>
        public double WeldGroupShear(FilletArrangeType filletType, double weldSize, Weld weld,
            double Lw, double Ltop, double Lbot, double ForceAngle, double WeldsEccentricity, int ConnectorNumber)
        {
            return GetWeldGroupAvailableStrength(ConnectorNumber, filletType, weldSize,
                weld, ForceAngle, Lw, Ltop, Lbot, WeldsEccentricity);
        }

        #endregion
    }
}
