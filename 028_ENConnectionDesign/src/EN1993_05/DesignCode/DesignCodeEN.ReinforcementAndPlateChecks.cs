/*
 * Supplies the design-code checks for reinforcement, plates, fin plates, web cover plates and end
 * plates, mostly as thin wrappers over static Eq* formula classes. Each wrapper adds what the
 * formula needs from the class itself: the partial factors gammaM0, gammaM2section and gammaMu,
 * the structural-integrity gammaM2 factor, the FreeCover design parameter, or a derived value such
 * as the weld throat or the web inertia. Where a formula has two variants, the wrapper evaluates
 * the Eq class's Condition and calls CalcTrue or CalcFalse. Many checks have shorter overloads
 * that fix the connector number at 1 or pick the partial factor, then forward to the full form.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ENConnectionDesign.EN1993_05.Equations;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;


namespace ENConnectionDesign.EN1993_05.DesignCode
{
    public partial class DesignCodeEN : IEffectiveLengths
    {
        #region ENConnectionDesign

        /// <summary>
        /// Maps a bar size to its area with a fixed table, scaled by the global unit system so
        /// callers get a value in internal units. The No_* sizes are given in square inches and the
        /// M* sizes in square millimetres. For example, No_5 yields 0.31 times
        /// GlobalUnitSystem.Length.In2, and M20 yields 201 times GlobalUnitSystem.Length.mm2.
        /// </summary>
        public double ReinforcementAs(ReinforcementBarSize BarSize)
        {
            switch (BarSize)
            {
                case ReinforcementBarSize.No_3:
                    return 0.11 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_4:
                    return 0.2 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_5:
                    return 0.31 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_6:
                    return 0.44 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_7:
                    return 0.6 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_8:
                    return 0.79 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_9:
                    return 1 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_10:
                    return 1.27 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_11:
                    return 1.56 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_14:
                    return 2.25 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.No_18:
                    return 4 * GlobalUnitSystem.Length.In2;
                case ReinforcementBarSize.M10:
                    return 50.3 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M12:
                    return 78.5 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M16:
                    return 113 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M20:
                    return 201 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M25:
                    return 314 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M32:
                    return 491 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M40:
                    return 804 * GlobalUnitSystem.Length.mm2;
                case ReinforcementBarSize.M50:
                    return 1260 * GlobalUnitSystem.Length.mm2;
                // Any bar size without a case here, including values added to the enum later,
                // returns an area of 0 rather than throwing.
                default:
                    return 0;
            }
        }

        #region Supplementary reinforcement for shear

        /// <summary>
        /// Passes the eccentricity es, the lever arm z and the shear VEd straight to the
        /// shear-reinforcement tension formula.
        /// </summary>
        public double SupplementaryShearReinforcementDesignTension(double es, double z,double VEd)
        {
            var result = EqReinforcementShearDesignTension.Calc(es, z,VEd);
            return result;
        }

        public double SupplementaryShearReinforcementDistanceToShearForce(double tgrout, double t)
        {
            // Reads FreeCover from the shared m_designParameters, so the design parameters must be
            // set before this is called; only the grout and plate thicknesses come from the
            // caller.
            var result = EqReinforcementShearDistanceToShearForce.Calc(m_designParameters.FreeCover,tgrout,t);
            return result;
        }

        #endregion

        #region Concrete Capacity

        public double FastenerMinimumSpacing(double d)
        {
            var result = EqFastenerMinimumSpacing.Calc(d);
            return result;
        }

        public double FastenerMinimumConcreteCover()
        {
            // Takes no inputs, so the minimum cover comes entirely from the formula class.
            var result = EqFastenerMinimumConcreteCover.Calc();
            return result;
        }

        #endregion
        #endregion ENConnectionDesign

        #region EN1993 6.2.2

        /// <summary>
        /// The most general concentric block-tearing overload; the others in this group reach it.
        /// The caller supplies gammaM2, while gammaM0 always comes from the class. The arguments
        /// are reordered to the Calc signature: connector number, fu, Ant, gammaM2, fy, Anv,
        /// gammaM0.
        /// </summary>
        private double DesignConcentricBlockTearingResistance(int connectorNumber, double fy, double fu, double Ant, double Anv, double gammaM2)
        {
            var result = EqDesignConcentricBlockTearingResistance.Calc(connectorNumber, fu, Ant, gammaM2, fy, Anv, gammaM0);
            return result;
        }

        private double DesignConcentricBlockTearingResistance(double fy, double fu, double Ant, double Anv, double gammaM2)
        {
            // Fixes the connector number at 1 and keeps the caller's gammaM2.
            return DesignConcentricBlockTearingResistance(1, fy, fu, Ant, Anv, gammaM2);
        }

        private double DesignConcentricBlockTearingResistance(double fy, double fu, double Ant, double Anv)
        {
            // Uses the section factor gammaM2section as gammaM2. Because that argument is passed
            // as a double, this call binds to the private five-double overload and not to the
            // public one whose last parameter is an int connector number.
            return DesignConcentricBlockTearingResistance(fy, fu, Ant, Anv, gammaM2section);
        }

        /// <summary>
        /// Works out the web inertia from the section dimensions, then passes it with the full Iy,
        /// the moment and the depth. The top flange thickness is the only thing that differs from
        /// the bottom-flange version.
        /// </summary>
        private double BeamTopFlangeForceDueToMoment(double MEd, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            var result = EqBeamFlangeForceDueToMoment.Calc(WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw), Iy, MEd, hb, tfTop);
            return result;
        }

        private double BeamBottomFlangeForceDueToMoment(double MEd, double Iy, double hb, double tfTop, double tfBottom, double tw)
        {
            // Same web inertia as the top-flange check, but passes tfBottom as the flange
            // thickness, so sections with unequal flanges give unequal flange forces.
            var result = EqBeamFlangeForceDueToMoment.Calc(WebSpliceMemberWebInertia(hb, tfTop, tfBottom, tw), Iy, MEd, hb, tfBottom);
            return result;
        }

        /// <summary>
        /// Passes the web area, the total area and the axial force to the axial flange-force
        /// formula.
        /// </summary>
        private double BeamFlangeForceDueToAxial(double Aw, double A, double NEd)
        {
            var result = EqBeamFlangeForceDueToAxial.Calc(Aw, A, NEd);
            return result;
        }

        public double PlateDesignShearResistanceAtGrossSection(double Av, double fy)
        {
            // Delegates with a connector number of 1.
            return PlateDesignShearResistanceAtGrossSection(1, Av, fy);
        }

        public double PlateDesignShearResistanceAtGrossSection(int ConnectorNumber, double Av, double fy)
        {
            // Gross-section shear uses gammaM0 with the yield strength.
            var result = EqPlateDesignShearResistanceAtGrossSection.Calc(ConnectorNumber, Av, fy, gammaM0);
            return result;
        }

        /// <summary>
        /// This overload passes only Avnet, fu and gammaM2section to Calc. It does not go through
        /// the connector-number form, so it calls the Calc overload that takes no connector number.
        /// </summary>
        public double PlateDesignShearResistanceAtNetSection(double Avnet, double fu, double tp)
        {
            var result = EqPlateDesignShearResistanceAtNetSection.Calc(Avnet, fu, gammaM2section);
            return result;
        }

        public double PlateDesignShearResistanceAtNetSection(double Avnet, double fu)
        {
            // The integer literal 1 binds to the (int, double, double) overload below, not to the
            // (Avnet, fu, tp) overload, because int is an exact match for the first parameter.
            return PlateDesignShearResistanceAtNetSection(1, Avnet, fu);
        }

        public double PlateDesignShearResistanceAtNetSection(int ConnectiorNumber, double Avnet, double fu)
        {
            // Net-section shear uses fu with gammaM2section, whereas gross-section shear uses fy
            // with gammaM0.
            var result = EqPlateDesignShearResistanceAtNetSection.Calc(ConnectiorNumber, Avnet, fu, gammaM2section);
            return result;
        }

        public double DesignEccentricBlockTearingResistance(double fy, double fu, double Ant, double Anv)
        {
            // Delegates with a connector number of 1.
            return DesignEccentricBlockTearingResistance(1, fy, fu, Ant, Anv);
        }

        public double DesignEccentricBlockTearingResistance(int ConnectorNumber, double fy, double fu, double Ant, double Anv)
        {
            // Eccentric block tearing receives both partial factors: gammaM2section with fu and
            // Ant, and gammaM0 with fy and Anv.
            var result = EqDesignEccentricBlockTearingResistance.Calc(ConnectorNumber, fu, Ant, gammaM2section, fy, Anv, gammaM0);
            return result;
        }

        /// <summary>
        /// The int connector number here comes last. The forwarded call puts it first and adds
        /// gammaM2section, so it binds to the six-argument private overload.
        /// </summary>
        public double DesignConcentricBlockTearingResistance(double fy, double fu, double Ant, double Anv, int connectorNumber)
        {
            return DesignConcentricBlockTearingResistance(connectorNumber, fy, fu, Ant, Anv, gammaM2section);
        }

        /// <summary>
        /// Works like the section check but replaces gammaM2section with the structural-integrity
        /// gammaM2. The double local binds to the private five-double overload, so the connector
        /// number is 1.
        /// </summary>
        public double DesignConcentricBlockTearingResistanceStructuralIntegrity(double fy, double fu, double Ant, double Anv)
        {
            double gammaM2structuralIntegrity = DesignGammaM2PartialFactorForStructuralIntegrity();
            return DesignConcentricBlockTearingResistance(fy, fu, Ant, Anv, gammaM2structuralIntegrity);
        }

        public double DesignConcentricBlockTearingResistanceStructuralIntegrity(int connectorNumber, double fy, double fu, double Ant, double Anv)
        {
            // Structural-integrity variant that keeps the caller's connector number.
            double gammaM2structuralIntegrity = DesignGammaM2PartialFactorForStructuralIntegrity();
            return DesignConcentricBlockTearingResistance(connectorNumber, fy, fu, Ant, Anv, gammaM2structuralIntegrity);
        }

        /// <summary>
        /// Class 1 and 2 sections use the plastic modulus Wpl with gammaM0.
        /// </summary>
        public double DesignResistanceForMajorAxisBendingClass1_2(double Wpl, double fy)
        {
            var result = EqDesignResistanceForMajorAxisBendingClass1_2.Calc(Wpl, fy, gammaM0);
            return result;
        }

        /// <summary>
        /// Class 3 sections use the elastic modulus Wel with gammaM0.
        /// </summary>
        public double DesignResistanceForMajorAxisBendingClass3(double Wel, double fy)
        {
            var result = EqDesignResistanceForMajorAxisBendingClass3.Calc(Wel, fy, gammaM0);
            return result;
        }

        /// <summary>
        /// The connector number is declared as a double here and in the other tension-resistance
        /// overloads, so integer arguments are widened.
        /// </summary>
        public double DesignUltimateNetSectionTensionResistance(double Anet, double fu2, double gammaM2, double connectorNumber)
        {
            var result = EqDesignUltimateNetSectionTensionResistance.Calc(connectorNumber, Anet, fu2, gammaM2);
            return result;
        }

        /// <summary>
        /// Gross-section plastic tension uses fy and gammaM0, scaled by the connector number.
        /// </summary>
        public double DesignPlasticGrossSectionTensionResistance(double A, double fy, double connectorNumber)
        {
            var result = EqDesignPlasticGrossSectionTensionResistance.Calc(connectorNumber, A, fy, gammaM0);
            return result;
        }

        public double DesignPlasticGrossSectionTensionResistance(double A, double fy)
        {
            // The literal 1 is widened to double and fills the connectorNumber parameter.
            return DesignPlasticGrossSectionTensionResistance(A, fy, 1);

        }

        /// <summary>
        /// A call with three doubles lands here and treats the third value as the connector number,
        /// not as a partial factor; gammaM2section is supplied.
        /// </summary>
        public double DesignUltimateNetSectionTensionResistance(double Anet, double fu2, double connectorNumber)
        {
            return DesignUltimateNetSectionTensionResistance(Anet, fu2, gammaM2section, connectorNumber);
        }

        public double DesignUltimateNetSectionTensionResistance(double Anet, double fu2)
        {
            // Uses gammaM2section and a connector number of 1.
            return DesignUltimateNetSectionTensionResistance(Anet, fu2, gammaM2section, 1);
        }

        /// <summary>
        /// Uses the structural-integrity gammaM2 in place of gammaM2section, with a connector
        /// number of 1.
        /// </summary>
        public double DesignUltimateNetSectionTensionResistanceStructuralIntegrity(double Anet, double fu2)
        {
            double gammaM2structuralIntegrity = DesignGammaM2PartialFactorForStructuralIntegrity();
            return DesignUltimateNetSectionTensionResistance(Anet, fu2, gammaM2structuralIntegrity, 1);
        }

        /// <summary>
        /// When Condition(VEd, VplRd) holds, the result depends only on fy, Wel and gammaM0, so the
        /// shear has no effect. Otherwise VEd and VplRd also enter the formula.
        /// </summary>
        public double BendingResistanceWithCoexistingShear(double VEd, double VplRd, double fy, double Wel)
        {
            if (EqPlateBendingResistanceWithCoexistingShear.Condition(VEd, VplRd))
            {
                return EqPlateBendingResistanceWithCoexistingShear.CalcTrue(fy, Wel, gammaM0);
            }
            else
            {
                return EqPlateBendingResistanceWithCoexistingShear.CalcFalse(fy, Wel, VEd, VplRd, gammaM0);
            }
        }

        /// <summary>
        /// Delegates to EqPlatePlasticSectionModulus, passing the connector number, then tp, then
        /// hp; the thickness comes before the height, unlike this method's parameters.
        /// </summary>
        public double PlateElasticSectionModulus(double hp, double tp, int connectorNumber)
        {
            var result = EqPlatePlasticSectionModulus.Calc(connectorNumber, tp, hp);
            return result;
        }

        /// <summary>
        /// The weak-axis modulus formula takes hp before tp, the reverse of the previous call.
        /// </summary>
        public double PlateWeakPlasticSectionModulus(double hp, double tp, int connectorNumber)
        {
            var result = EqWeakPlasticSectionModulus.Calc(connectorNumber, hp, tp);
            return result;
        }

        /// <summary>
        /// Passes the grout thickness tg and the plate thickness tp to the directly bolted tab
        /// eccentricity formula.
        /// </summary>
        public double TabPlateEccentricity(double tg, double tp)
        {
            var result = EqDirectlyBoltedTabEccentricity.Calc(tg, tp);
            return result;
        }

        /// <summary>
        /// The formula receives McRd first, then the eccentricity ed, then NcRd.
        /// </summary>
        public double PlateEccentricCompressionResistance(double ed, double NcRd, double McRd)
        {
            var result = EqEccentricCompressionStrength.Calc(McRd, ed, NcRd);
            return result;
        }

        /// <summary>
        /// Passes the length, width and thickness of an interior flange cover plate to its
        /// elastic-modulus formula.
        /// </summary>
        public double InteriorFlangePlateElasticSectionModulus(double Lfp, double bifp, double tfp)
        {
            var result = EqInternalFlangeCoverPlatesElasticModulus.Calc(Lfp, bifp, tfp);
            return result;
        }

        public double PlateElasticSectionModulus(double hp, double tp)
        {
            // Delegates with a connector number of 1.
            return PlateElasticSectionModulus(hp, tp, 1);

        }


        #endregion
        #region 4.5.2 (8) Supplementary EQUATIONS

        /// <summary>
        /// Passes the factor k and the length L to the effective-length formula.
        /// </summary>
        public double BucklingEffectiveLength(double k, double L)
        {
            var result = EqBucklingEffectiveLength.Calc(k, L);
            return result;
        }

        public double BoltedBeamWebSingleNotchGrossArea(double Atee, double bf, double tf, double tw, double rb)
        {
            // Passes the tee area, flange width and thickness, web thickness and rb to the
            // single-notched web shear-area formula.
            var result = EqShearAreaAtBeamWebSingleNotched.Calc(Atee, bf, tf, tw, rb);
            return result;
        }

        public double BoltedBeamWebDoubleNotchGrossArea(double tw, double hb, double dnt, double dnb)
        {
            // The formula takes the depth and both notch depths before tw, a different order from
            // this method's parameters.
            var result = EqShearAreaAtBeamWebDoubleNotched.Calc(hb, dnt, dnb, tw);
            return result;
        }

        /// <summary>
        /// n2 &lt; 2 marks a single vertical line of bolts. For example, n2 = 1 takes CalcTrue,
        /// which needs only tw, e2 and d0, while n2 = 2 takes CalcFalse, which also uses the
        /// spacing p2. An n2 of 0 or less also takes the single-line branch.
        /// </summary>
        public double BoltedBeamWebShearAnt(double tw, double e2, double p2, double d0, int n2)
        {
            if (EqBoltedBeamWebShearAnt.Condition(n2 < 2))
            {
                return EqBoltedBeamWebShearAnt.CalcTrue(tw, e2, d0);
            }
            else
            {
                return EqBoltedBeamWebShearAnt.CalcFalse(tw, p2, e2, d0);
            }
        }

        public double BoltedBeamWebShearAnv(double tw, double e1, double p1, double d0, int n1)
        {
            // Passes the web thickness, end distance, bolt row count, pitch and hole diameter to
            // the net shear-area formula.
            var result = EqBoltedBeamWebShearAnv.Calc(tw, e1, n1, p1, d0);
            return result;
        }

        public double ShearNetAreaAtBeamWeb(double Av, double d0, double tw, int n1)
        {
            // Starts from the gross shear area Av and removes holes using n1, d0 and tw inside the
            // formula.
            var result = EqShearNetAreaAtBeamWeb.Calc(Av, n1, d0, tw);
            return result;
        }

        #endregion

        #region Finplates

        /// <summary>
        /// Passes the connector number with the plate height and thickness to the gross shear-area
        /// formula.
        /// </summary>
        public double FinPlateShearGrossArea(double hp, double tp, int connectorNumber)
        {
            var result = EqDesignFinPShearGrossArea.Calc(connectorNumber, hp, tp);
            return result;
        }

        public double FinPlateShearGrossArea(double hp, double tp)
        {
            // Delegates with a connector number of 1.
            return FinPlateShearGrossArea(hp, tp, 1);
        }

        public double FinPlateShearNetArea(double hp, double tp, double d0, int n1)
        {
            // Passes tp, hp, n1 and d0 to the fin-plate net shear-area formula.
            var result = EqDesignFinPShearNetArea.Calc(tp, hp, n1, d0);
            return result;
        }

        public double FinPlateBlockShearAnv(double hp, double tp, double e1, double d0, int n1)
        {
            // Passes tp, hp, e1, n1 and d0 to the fin-plate block-shear Anv formula.
            var result = EqDesignFinPlateBlockShearAreaAnv.Calc(tp, hp, e1, n1, d0);
            return result;
        }

        /// <summary>
        /// Uses the same n2 &lt; 2 split as the beam-web Ant: a single line ignores p2, and two or
        /// more lines add it.
        /// </summary>
        public double FinPlateBlockShearAnt(double tp, double e2, double p2, double d0, int n2)
        {
            if (EqDesignFinPlateBlockShearAreaAnt.Condition(n2 < 2))
            {
                return EqDesignFinPlateBlockShearAreaAnt.CalcTrue(tp, e2, d0);
            }

            return EqDesignFinPlateBlockShearAreaAnt.CalcFalse(tp, p2, e2, d0);
        }

        /// <summary>
        /// Passes the plate moment resistance mcRd and the lever arm z to the formula.
        /// </summary>
        public double FinPlateBendingDueShearCapacity(double mcRd, double z)
        {
            var result = EqDesignFinPlateBendingDueShearCapacity.Calc(mcRd, z);
            return result;
        }

        /// <summary>
        /// Takes the same two inputs, McRd and z, as the bending check above, but passes them to
        /// the lateral-torsional formula.
        /// </summary>
        public double FinPlateLateralTorsionCapacityDueShear(double McRd, double z)
        {
            var result = EqDesignFinPlateLateralTorsionCapacityDueShear.Calc(McRd, z);
            return result;
        }

        /// <summary>
        /// Passes zp, hp and tp to the slenderness formula.
        /// </summary>
        public double FinPlateLateralTorsionalBucklingSlenderness(double zp, double hp, double tp)
        {
            var result = EqDesignFinPlateLTBSlenderness.Calc(zp, hp, tp);
            return result;
        }

        /// <summary>
        /// The choice depends only on zp and tp. The true branch uses the buckling moment MbRd and
        /// kappa as well as McRd and z; the false branch uses only McRd and z.
        /// </summary>
        public double FinPlateLateralTorsionalBucklingResistance(double MbRd, double McRd, double z, double zp, double tp, double kappa)
        {
            if (EqDesignFinPlateLTBResistance.Condition(zp, tp))
            {
                return EqDesignFinPlateLTBResistance.CalcTrue(MbRd, z, kappa, McRd);
            }
            return EqDesignFinPlateLTBResistance.CalcFalse(McRd, z);
        }

        public double FinPlateKappaFactor()
        {
            // Takes no inputs, so kappa comes entirely from the formula class.
            var result = EqDesignFinPlateLTBKappaFactor.Calc();
            return result;
        }

        public double FinPBeamWebShearAndBendingInteraction(double McBC, double VplAB, double p1, int n1)
        {
            // Passes the moment McBC, the plastic shear VplAB, n1 and p1 to the interaction
            // formula.
            var result = EqFinPBeamWebShearAndBendingInteraction.Calc(McBC, VplAB, n1, p1);
            return result;
        }

        /// <summary>
        /// When Condition(VBCEd, VplBC) holds, the moment formula also takes VBCEd and VplBC, so
        /// the shear reduces the result. Otherwise it depends only on fy, tw, gammaM0, n1 and p1.
        /// </summary>
        public double FinPBeamWebShearAndBendingInteractionMoment(double VBCEd, double VplBC, double fy, double tw, double p1, int n1)
        {
            if (EqFinPBeamWebShearAndBendingInteractionMoment.Condition(VBCEd, VplBC))
            {
                return EqFinPBeamWebShearAndBendingInteractionMoment.CalcTrue(fy, tw, gammaM0, n1, p1, VBCEd, VplBC);
            }
            return EqFinPBeamWebShearAndBendingInteractionMoment.CalcFalse(fy, tw, gammaM0, n1, p1);
        }

        /// <summary>
        /// For a single line of bolts the capacity uses only e2; with more lines it adds p2. Both
        /// branches use gammaM0.
        /// </summary>
        public double FinPBeamWebShearCapacityAB(double fy, double tw, double e2, double p2, bool hasSingleLineOfBolts)
        {
            if (EqFinPBeamWebShearCapacityAB.Condition(hasSingleLineOfBolts))
            {
                return EqFinPBeamWebShearCapacityAB.CalcTrue(tw, e2, fy, gammaM0);
            }

            return EqFinPBeamWebShearCapacityAB.CalcFalse(tw, e2, p2, fy, gammaM0);

        }

        public double FinPBeamWebShearCapacityBC(double fy, double tw, double p1, int n1)
        {
            // Passes tw, n1, p1 and fy to the BC shear-capacity formula with gammaM0.
            var result = EqFinPBeamWebShearCapacityBC.Calc(tw, n1, p1, fy, gammaM0);
            return result;
        }

        public double FinPBeamWebShearForceBC(double VEd, double p1, double hb, int n1)
        {
            // Passes VEd, n1, p1 and hb to the BC shear-force formula.
            var result = EqFinPBeamWebShearForceBC.Calc(VEd, n1, p1, hb);
            return result;
        }

        public double FinPlateImperfectionFactor()
        {
            // Takes no inputs, so the imperfection factor comes entirely from the formula class.
            var result = EqDesignFinPlateLTBImperfectionFactor.Calc();
            return result;
        }

        #region Clause Recommendations

        public double FinPlateRecommendedMinimumThickness()
        {
            // A fixed recommended minimum of 10 mm, converted to internal units.
            return 10 * GlobalUnitSystem.Length.mm;
        }

        public double PlateMinimumPracticalThickness()
        {
            // A fixed practical minimum of 6 mm, converted to internal units.
            return 6 * GlobalUnitSystem.Length.mm;
        }

        #endregion

        #region Column Web/Flanges Checks

        public double FinPlateSupportShearAreaToPreventPunchingShear(double hp, double t2)
        {
            // Passes the plate height hp and the support thickness t2 to the punching-shear area
            // formula.
            var result = EqShearAreaToPreventPunchingShear.Calc(hp, t2);
            return result;
        }

        public double DesignFinPlateNetAreaTensionCaseI(double tp, double p1, double d0, int n1)
        {
            var result = EqDesignFinPlateNetAreaTensionCaseI.Calc(tp, n1, p1, d0);
            return result;
        }

        public double DesignFinPlateNetAreaTensionCaseII(double tp, double p1, double e1, double d0, int n1)
        {
            var result = EqDesignFinPlateNetAreaTensionCaseII.Calc(tp, n1, p1, d0, e1);
            return result;
        }

        public double DesignFinPlateShearAreaAnvTensionCaseI(double tp, double e2, double p2, double d0, bool isSingleLineOfBolts)
        {
            if (EqDesignFinPlateShearAreaAnvTensionCaseI.Condition(isSingleLineOfBolts))
            {
                return EqDesignFinPlateShearAreaAnvTensionCaseI.CalcTrue(tp, e2, d0);
            }
            return EqDesignFinPlateShearAreaAnvTensionCaseI.CalcFalse(tp, p2, e2, d0);
        }

        public double DesignFinPlateShearAreaAnvTensionCaseII(double tp, double e2, double p2, double d0, bool isSingleLineOfBolts)
        {
            if (EqDesignFinPlateShearAreaAnvTensionCaseII.Condition(isSingleLineOfBolts))
            {
                return EqDesignFinPlateShearAreaAnvTensionCaseII.CalcTrue(tp, e2, d0);
            }
            return EqDesignFinPlateShearAreaAnvTensionCaseII.CalcFalse(tp, p2, e2, d0);
        }

        public double DesignFinPlateAnetTension(double tp, double hp, double d0, int n1, int connectorNumber)
        {
            // Passes the connector number, tp, hp, d0 and n1 to the net tension-area formula.
            var result = EqDesignFinPlateAnetTension.Calc(connectorNumber, tp, hp, d0, n1);
            return result;
        }

        public double DesignFinPlateAnetTension(double tp, double hp, double d0, int n1)
        {
            // Delegates with a connector number of 1.
            return DesignFinPlateAnetTension(tp, hp, d0, n1, 1);
        }

        public double DesignFinPBeamNetAreaTensionCaseI(double tw, double p1, double d0, int n1)
        {
            var result = EqDesignFinPBeamNetAreaTensionCaseI.Calc(tw, n1, p1, d0);
            return result;
        }

        public double DesignFinPBeamNetAreaTensionCaseII(double tw, double p1, double e1, double d0, int n1)
        {
            var result = EqDesignFinPBeamNetAreaTensionCaseII.Calc(tw, n1, p1, d0, e1);
            return result;
        }

        /// <summary>
        /// Here p2 comes before e2 in the parameter list, unlike the fin-plate versions. Callers
        /// that pass arguments by position must follow this order.
        /// </summary>
        public double DesignFinPBeamShearAreaAnvTensionCaseI(double tw, double p2, double e2, double d0, bool isSingleLineOfBolts)
        {
            if (EqDesignFinPBeamShearAreaAnvTensionCaseI.Condition(isSingleLineOfBolts))
            {
                return EqDesignFinPBeamShearAreaAnvTensionCaseI.CalcTrue(tw, e2, d0);

            }

            return EqDesignFinPBeamShearAreaAnvTensionCaseI.CalcFalse(tw, p2, e2, d0);

        }

        public double DesignFinPBeamShearAreaAnvTensionCaseII(double tw, double p2, double e2, double d0, bool isSingleLineOfBolts)
        {
            if (EqDesignFinPBeamShearAreaAnvTensionCaseII.Condition(isSingleLineOfBolts))
            {
                return EqDesignFinPBeamShearAreaAnvTensionCaseII.CalcTrue(tw, e2, d0);

            }

            return EqDesignFinPBeamShearAreaAnvTensionCaseII.CalcFalse(tw, p2, e2, d0);

        }

        public double DesignFinPBeamAnetTension(double tw, double hp, double d0, int n1)
        {
            // Combines the beam web thickness with the plate height hp, d0 and n1.
            var result = EqDesignFinPBeamAnetTension.Calc(tw, hp, d0, n1);
            return result;
        }

        /// <summary>
        /// For web cover plates the multi-line branch also receives n2 itself, so the number of
        /// bolt lines enters the formula and is not limited to choosing a branch.
        /// </summary>
        public double WebCoverPlateBlockShearAnt(double tp, double e2, double p2, double d0, int n2)
        {
            if (EqDesigWebCoverPlateBlockShearAreaAnt.Condition(n2 < 2))
            {
                return EqDesigWebCoverPlateBlockShearAreaAnt.CalcTrue(tp, e2, d0);
            }

            return EqDesigWebCoverPlateBlockShearAreaAnt.CalcFalse(tp, n2, p2, e2, d0);
        }

        public double WebCoverPlateShearAreaAnvTensionCaseI(double tp, double e2, double p2, double d0, int n2)
        {
            if (EqDesignWebCoverPlateShearAreaAnvTensionCaseI.Condition(n2 < 2))
            {
                return EqDesignWebCoverPlateShearAreaAnvTensionCaseI.CalcTrue(tp, e2, d0);
            }

            return EqDesignWebCoverPlateShearAreaAnvTensionCaseI.CalcFalse(tp, n2, p2, e2, d0);
        }

        public double WebCoverPlateShearAreaAnvTensionCaseII(double tp, double e2, double p2, double d0, int n2)
        {
            if (EqDesignWebCoverPlateShearAreaAnvTensionCaseII.Condition(n2 < 2))
            {
                return EqDesignWebCoverPlateShearAreaAnvTensionCaseII.CalcTrue(tp, e2, d0);
            }

            return EqDesignWebCoverPlateShearAreaAnvTensionCaseII.CalcFalse(tp, n2, p2, e2, d0);
        }

        /// <summary>
        /// Same split as the cover-plate versions, applied to the beam web thickness tw.
        /// </summary>
        public double WCPBeamShearAreaAnvTensionCaseI(double tw, double e2, double p2, double d0, int n2)
        {
            if (EqDesignWCPBeamShearAreaAnvTensionCaseI.Condition(n2 < 2))
            {
                return EqDesignWCPBeamShearAreaAnvTensionCaseI.CalcTrue(tw, e2, d0);
            }

            return EqDesignWCPBeamShearAreaAnvTensionCaseI.CalcFalse(tw, n2, p2, e2, d0);
        }

        public double WCPBeamShearAreaAnvTensionCaseII(double tw, double e2, double p2, double d0, int n2)
        {
            if (EqDesignWCPBeamShearAreaAnvTensionCaseII.Condition(n2 < 2))
            {
                return EqDesignWCPBeamShearAreaAnvTensionCaseII.CalcTrue(tw, e2, d0);
            }

            return EqDesignWCPBeamShearAreaAnvTensionCaseII.CalcFalse(tw, n2, p2, e2, d0);
        }

        #endregion

        #endregion

        #region End plates

        public double EndPlateShearGrossArea(double hp, double tp)
        {
            // This call uses the Calc overload without a connector number; PlateGrossArea below
            // uses the one that takes it.
            var result = EqEPShearArea.Calc(hp, tp);
            return result;
        }

        public double PlateGrossArea(double hp, double tp, int ConnectorNumber)
        {
            // Uses the same end-plate shear-area formula, scaled by ConnectorNumber.
            var result = EqEPShearArea.Calc(ConnectorNumber, hp, tp);
            return result;
        }

        public double EndPlateShearNetArea(double hp, double d0, int n1, double tp)
        {
            // The parameters are in the order hp, d0, n1, tp, but the formula receives tp, hp, n1,
            // d0.
            var result = EqEPShearNetArea.Calc(tp, hp, n1, d0);
            return result;
        }

        public double EndPlateNetAreaSubjectToTension(double tp, double e2, double d0)
        {
            // Passes tp, e2 and d0 to the tension net-area formula.
            var result = EqEPNetAreaSubjectToTension.Calc(tp, e2, d0);
            return result;
        }

        public double EndPlateNetAreaSubjectToShear(double tp, double hp, double e1, int n1, double d0)
        {
            // Passes tp, hp, e1, n1 and d0 to the shear net-area formula.
            var result = EqEPNetAreaSubjectToShear.Calc(tp, hp, e1, n1, d0);
            return result;
        }

        /// <summary>
        /// Both branches receive the same values with gammaM2section and gammaM0. The geometry test
        /// on hp, p3 and n1 only selects which of the two block-tearing formulas applies.
        /// </summary>
        public double EndPlateBlockTearing(double Ant, double Anv, double fy, double fu, double hp, double p3, int n1)
        {
            if (EqEPBlockTearing.Condition(hp, p3, n1))
            {
                return EqEPBlockTearing.CalcTrue(fu, Ant, gammaM2section, fy, Anv, gammaM0);
            }

            return EqEPBlockTearing.CalcFalse(fu, Ant, gammaM2section, fy, Anv, gammaM0);
        }

        public double EndPlateElasticModulus(double tp, double hp)
        {
            // Passes tp and hp to the end-plate elastic-modulus formula.
            var result = EqEPElasticModulus.Calc(tp, hp);
            return result;
        }

        public double EndPlateBendingResistance(double Wel, double fy)
        {
            // Passes Wel and fy with gammaM0 to the bending-resistance formula.
            var result = EqEPDesignBendingResistance.Calc(Wel, fy, gammaM0);
            return result;
        }

        public double EndPlateShearResistanceDueBending(double Mcrd, double p3, double tw)
        {
            // Passes Mcrd, the gauge p3 and tw to the shear-from-bending formula.
            var result = EqEPShearResistanceDueBending.Calc(Mcrd, p3, tw);
            return result;
        }

        public double EndPlateTyingResistaceForPlateAndBolts(double FRdu1, double FRdu2, double FRdu3)
        {
            // Passes the three tying resistances FRdu1, FRdu2 and FRdu3 to the combined tying
            // formula.
            var result = EqDesignPlateAndBoltsTyingResistance.Calc(FRdu1, FRdu2, FRdu3);
            return result;
        }

        /// <summary>
        /// The caller supplies the weld size s, which is turned into an effective throat before the
        /// formula sees it. The following T-stub checks handle s the same way.
        /// </summary>
        public double EndPlateMDistanceFromBoltCentreToBeamWebWeld(double p3, double tw, double s)
        {
            var result = EqMDistanceFromBoltCentreToEndPlateWeld.Calc(p3, tw, FilletWeldEffectiveThroatThickness(s));
            return result;
        }

        public double EndPlateDesignVerticalSpacingOfBoltsOnTheEquivalenteTStub(double p1, double p3, double tw, double s, double d0)
        {
            // Passes p1, p3, tw, the weld throat and d0 to the T-stub vertical-spacing formula.
            var result = EqDesignBoltsVerticalSpacingOnTheEquivalentTStubEP.Calc(p1, p3, tw, FilletWeldEffectiveThroatThickness(s), d0);
            return result;
        }

        public double EndPlateDesignEdgeDistanceOnTheEquivalentTStub(double e1, double p3, double tw, double s, double d0)
        {
            // Passes e1, p3, tw, the weld throat and d0 to the T-stub edge-distance formula.
            var result = EqDesignEdgeDistanceEquivalentTStubEP.Calc(e1, p3, tw, FilletWeldEffectiveThroatThickness(s), d0);
            return result;
        }

        public double EndPlateEffectiveLengthOtTheEquivalentTStub(double e1a, int n1, double p1a)
        {
            // For a partial-depth plate the effective length comes from e1a, n1 and p1a.
            var result = EqEffectiveLengthOfTheEquivalentTStubForPartialDepthEP.Calc(e1a, n1, p1a);
            return result;
        }

        public double EndPlateDesignUltimateMomentForMode1(double Sumleff, double tp, double fu)
        {
            // Uses gammaMu rather than gammaM0 or gammaM2section, paired with the ultimate
            // strength fu and the summed effective length.
            var result = EqDesignUltimateMomentForMode1EP.Calc(Sumleff, tp, fu, gammaMu);
            return result;
        }

        public double FullDepthEndPlateTotalEffectiveLengthOfTheEquivalentTStub(double lefft, double leffb, int n, double p1)
        {
            // For a full-depth plate the formula combines the top and bottom lengths with n and
            // p1; the argument order is lefft, n, p1, leffb.
            var result = EqEffectiveLengthOfTheEquivalentTStubForFullDepthEP.Calc(lefft, n, p1, leffb);
            return result;
        }

        #endregion
    }
}
