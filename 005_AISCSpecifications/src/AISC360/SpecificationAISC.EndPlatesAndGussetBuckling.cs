using AISCSpecifications.AISC360._2005.Equations;
using MathExtensions;
using System;

namespace AISCSpecifications.AISC360
{
    /// <summary>
    /// Inherited from @SpecificationsBase. Handles the AISC 360 06 and 10 specifications.
    /// </summary>
    /// <remarks>
    /// Code checks and equations have been programmed for the AISC 360 - 06 of the American Institute of Steel Construction and 
    /// AISC 360 - 10 specifications.
    /// </remarks>
    public partial class SpecificationAISC : SpecificationBase
    {
        /// <summary>
        /// The moment end plate extended 4 rows mq option I.
        /// </summary>
        /// <param name="Pt">The total Opening of the Plate Pry action.</param>
        /// <param name="Qmaxi">The maximum inner bolt Tension Q.</param>
        /// <param name="Qmaxo">The maximum outer bolt tension Q.</param>
        /// <param name="d0">The external support gauge in the direction of the load on a line that runs through the middle of the two exterior columns of bolts.</param>
        /// <param name="d1">The minimum possible pull from the suspension plate flange edge to the first column's web of bolts.</param>
        /// <param name="d2">The distance between the center lines of support and the first row of external bolts.</param>
        /// <param name="d3">The distance between the center lines of support and the first row of bolts taken by the support.</param>
        /// <param name="d4">The distance between the centre lines of the outer and inner bolt row sets, with the external row sets having two bolts in each one.</param>
        /// <param name="Tb">The nominal bolt tension resistance calculated in mm. The value - LRFD.</param>
        public double MomentEndPlateExtended4RowsMqOptionI(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3, double d4, double Tb)
        {
            // The wrapper's argument order differs from the callee's: Qmaxo and d0 come before
            // Qmaxi, and Tb sits between d1 and d2. Reorder by name when editing; all parameters
            // are doubles, so a swap still compiles.
            return EqMEPExtended4RowsMqOptionI.Calc(Pt, Qmaxo, d0, Qmaxi, d1, Tb, d2, d3, d4);
        }

        /// <summary>
        /// The moment end plate extended 4 rows mq option II.
        /// </summary>
        /// <param name="Pt">The total Opening of the Plate Pry action.</param>
        /// <param name="Qmaxi">The maximum inner bolt Tension Q.</param>
        /// <param name="Qmaxo">The maximum outer bolt tension Q.</param>
        /// <param name="d0">The external support gauge in the direction of the load on a line that runs through the middle of the two exterior columns of bolts.</param>
        /// <param name="d1">The minimum possible pull from the suspension plate flange edge to the first column's web of bolts.</param>
        /// <param name="d2">The distance between the center lines of support and the first row of external bolts.</param>
        /// <param name="d3">The distance between the centers of the first inner row sets and the first row held by the support.</param>
        /// <param name="d4">The distance between the centre lines of the outer and inner bolt row sets, with the external row sets having two bolts in each one.</param>
        /// <param name="Tb">The nominal bolt tension resistance calculated in mm. The value - LRFD.</param>
        public double MomentEndPlateExtended4RowsMqOptionII(double Pt, double Qmaxi, double Qmaxo, double d0, double d1, double d2, double d3, double d4, double Tb)
        {
            return EqMEPExtended4RowsMqOptionII.Calc(Pt, Qmaxo, d0, Qmaxi, d1, d2, d4, Tb, d3);
        }

        /// <summary>
        /// Checks the boolean condition to define if the end plate is thin, thus subject to thin yielding.
        /// </summary>
        /// <param name="Mpl">Plastic plate flexural moment about a weak axis.</param>
        /// <param name="Mq">Recalculated plate toughness based on flexural bending, including prying action (N-mm).</param>
        /// <param name="Gammar">The LRFD load co-efficient for resistance.</param>
        public bool ThinMomentEndPlateYieldingApply(double Mpl, double Mq, double Gammar)
        {
            //Check applicable limits. 
            return EqMEPThinPlateYieldingModifiedApply.Calc(Mpl, Gammar, Mq);
        }

        /// <summary>
        /// Determines the yielding flexural strength from the end plate.
        /// </summary>
        /// <param name="Mpl">Plastic plate flexural moment about a weak axis.</param>
        /// <param name="Gammar">The LRFD load co-efficient for resistance.</param>
        public double MomentEndPlateFlexuralYieldingDesignStrength(double Mpl, double Gammar)
        {
            return EqMEPFlexuralYieldingMomentStrength.Calc(PhiYieldingFactor, Mpl, Gammar);
        }

        /// <summary>
        /// The moment end plate bolt rupture with prying action design strength.
        /// </summary>
        /// <param name="Mq">Recalculated plate toughness based on flexural bending, including prying action (N-mm).</param>
        public double MomentEndPlateBoltRuptureWithPryingActionDesignStrength(double Mq)
        {
            return EqMEPBoltRuptureWithPryingMomentStrength.Calc(PhiOmega, Mq);
        }

        /// <summary>
        /// The moment end plate required thickness.
        /// </summary>
        /// <param name="GammaR">The LRFD load co-efficient for resistance.</param>
        /// <param name="Mu">The required strong axis flexural strength (N-mm).</param>
        /// <param name="Mnp">The minimum value of the plates flexural resistance with yielding and the bolts flexural sturdiness with trapped lever influence.</param>
        /// <param name="Fyp">The yield strength of the end plate base material.</param>
        /// <param name="Yp">Length showing the distance between the two critical yield lines near the plate.</param>
        /// <param name="Behavior">The plate behavior type.</param>
        public double MomentEndPlateRequiredThickness(double GammaR, double Mu, double Mnp, double Fyp, double Yp, MEPBehavior Behavior)
        {
            switch (Behavior)
            {
                // Thick behavior uses Mnp and the yielding phi; thin behavior uses Mu and no
                // yielding phi.
                case MEPBehavior.ThickControledByNoPryingBoltRupture:
                    //D-L-3.5
                    return EqMEPPlateRequiredThicknessThickBehavior.Calc(GammaR, PhiOmega, Mnp, PhiYieldingFactor, Fyp, Yp);
                // ThinModified shares the thin-behavior thickness equation; the modification
                // affects other terms, not this formula.
                case MEPBehavior.ThinControledByPlateYielding:
                case MEPBehavior.ThinControledByBoltRuptureWithPrying:
                    //D-L-3.6
                    return EqMEPPlateRequiredThicknessThinBehavior.Calc(GammaR, Mu, PhiOmega, Fyp, Yp);
            }

            // Any behavior other than Thick, Thin or ThinModified returns a required thickness of
            // zero instead of throwing. A zero thickness can pass a comparison against a real
            // plate, so a new enum member must get its own case.
            return 0.0;
        }

        /// <summary>
        /// The mep Pso distance.
        /// </summary>
        /// <param name="Pfo">Bolts gauge from the external support over the direction of the load, along to a line that runs through the middle of the two outside columns of bolts (mm).</param>
        /// <param name="tfb">Support flange thickness.</param>
        /// <param name="ts">Suspension Plate Thickness.</param>
        public double MEPPsoDistance(double Pfo, double tfb, double ts)
        {
            //Calc: Lever Distance External Tension Forces in Between the bolts and the influence of the plate's deformation
            return EqMEPPso.Calc(Pfo, tfb, ts);
        }

        /// <summary>
        /// The mep Psi distance.
        /// </summary>
        /// <param name="Pfi">The distance between the center lines of support and first row of external bolts.</param>
        /// <param name="tfb">Support flange thickness.</param>
        /// <param name="ts">Suspension Plate Thickness.</param>
        public double MEPPsiDistance(double Pfi, double tfb, double ts)
        {
            //Calc: Lever Distance External Tension Forces in Between the bolts and the influence of the plate's deformation
            return EqMEPPsi.Calc(Pfi, tfb, ts);
        }

        /// <summary>
        /// The mep c distance.
        /// </summary>
        /// <param name="Pfi">The distance between the center lines of support and first row of external bolts.</param>
        /// <param name="Pfo">Bolts gauge from the external support over the direction of the load, along to a line that runs through the middle of the two outside columns of bolts (mm).</param>
        /// <param name="tfb">Support flange thickness.</param>
        public double MEPCDistance(double Pfi, double Pfo, double tfb)
        {
            //Calc: Gauge between forces T
            return EqEEP4YieldLineMechanismParameterC.Calc(Pfo, Pfi, tfb);
        }

        /// <summary>
        /// The mep column flexural yielding nominal strength.
        /// </summary>
        /// <param name="MaterialFy">The yield strength of the material (MPa).</param>
        /// <param name="Yc">The prying action distance from the bolt line (distance h0-t). In the thin behavior mode is modified.</param>
        /// <param name="tcf">Column flange thickness.</param>
        public double MEPColumnFlexuralYieldingNominalStrength(double MaterialFy, double Yc, double tcf)
        {
            //Nominal yielding strength for steel columns
            return EqEEPColumnFlexuralYieldingNominal.Calc(MaterialFy, Yc, tcf);
        }

        /// <summary>
        /// The mep column flexural yielding design strength.
        /// </summary>
        /// <param name="Mn">Yielding nominal moment strength (N-mm).</param>
        public double MEPColumnFlexuralYieldingDesignStrength(double Mn)
        {
            //Design yielding strength for steel columns
            return EqMEPColumnFlexuralYieldingStrength.Calc(PhiYieldingFactor, Mn);
        }

        /// <summary>
        /// The web plate buckling coefficient.
        /// </summary>
        /// <param name="av">The distance between web connectors, with a vertical distance for shear connections and a horizontal distance for moment connections (mm).</param>
        /// <param name="h">For webs of rolled I-shapes, the distance between the flanges' inner faces less the fillet or corner radius; for webs of built-up welded sections, the distance between the flanges' inner faces; for webs of built-up bolted sections, the distance between the lines of bolts nearest each flange (mm).</param>
        /// <param name="tw">The web thickness (mm).</param>
        public double WebPlateBucklingCoefficient(double av, double h, double tw)
        {
            //Web Plate Buckling Coefficient
            if (EqkvLimit.Calc(av, h, tw))
            {
                return EqWebPlateBucklingCoefficient1.Calc();
            }
            return EqWebPlateBucklingCoefficient2.Calc(av, h);
        }

        /// <summary>
        /// The web shear coefficient.
        /// </summary>
        /// <param name="h">For webs of rolled I-shapes, the distance between the flanges' inner faces less the fillet or corner radius; for webs of built-up welded sections, the distance between the flanges' inner faces; for webs of built-up bolted sections, the distance between the lines of bolts nearest each flange (mm).</param>
        /// <param name="tw">The web thickness (mm).</param>
        /// <param name="kv">Web Plate Buckling Coefficient</param>
        /// <param name="E">Young's modulus.</param>
        /// <param name="Fy">Material yield strength.</param>
        public double WebShearCoefficient(double h, double tw, double kv, double E, double Fy)
        {
            //Web Plate Coefficient
            if (EqCvLimit1.Calc(h, tw, kv, E, Fy))
            {
                return EqWebShearCoefficient1.Calc();
            }
            if (EqCvLimit2.Calc(h, tw, kv, E, Fy))
            {
                return EqWebShearCoefficient2.Calc(kv, E, Fy, h, tw);
            }
            // The third limit check's result is discarded; every case that fails the first two
            // limits falls through to the third coefficient regardless of it.
            EqCvLimit3.Calc(h, tw, kv, E, Fy);

            // Reached only when neither of the first two Cv limits holds.
            return EqWebShearCoefficient3.Calc(E, kv, h, tw, Fy);
        }

        /// <summary>
        /// The nominal shear strength with tension field action.
        /// </summary>
        /// <param name="av">The distance between web connectors, with a vertical distance for shear connections and a horizontal distance for moment connections (mm).</param>
        /// <param name="tw">The web thickness (mm).</param>
        /// <param name="h">For webs of rolled I-shapes, the distance between the flanges' inner faces less the fillet or corner radius; for webs of built-up welded sections, the distance between the flanges' inner faces; for webs of built-up bolted sections, the distance between the lines of bolts nearest each flange (mm).</param>
        /// <param name="Cv">The web shear buckling strength co-efficient.</param>
        /// <param name="kv">Web Plate Buckling Coefficient</param>
        /// <param name="E">Young's modulus (MPa).</param>
        /// <param name="Fy">Material yield strength (MPa).</param>
        public double NominalShearStrengthWithTensionFieldAction(double av, double tw, double h, double Cv, double kv, double E, double Fy)
        {
            // The condition depends only on section and material values; av and Cv are used only
            // in the branches.
            if (EqNominalShearStrengthWithTensionFieldAction.Condition(h, tw, kv, E, Fy))
            {
                return EqNominalShearStrengthWithTensionFieldAction.CalcTrue(av, tw, Fy);
            }
            // Only this branch uses h in addition to av, tw, Fy and Cv.
            return EqNominalShearStrengthWithTensionFieldAction.CalcFalse(av, tw, Fy, Cv, h);
        }

        /// <summary>
        /// The nominal shear strength without tension field action.
        /// </summary>
        /// <param name="av">The distance between web connectors, with a vertical distance for shear connections and a horizontal distance for moment connections (mm).</param>
        /// <param name="tw">The web thickness (mm).</param>
        /// <param name="h">For webs of rolled I-shapes, the distance between the flanges' inner faces less the fillet or corner radius; for webs of built-up welded sections, the distance between the flanges' inner faces; for webs of built-up bolted sections, the distance between the lines of bolts nearest each flange (mm).</param>
        /// <param name="Cv">The web shear buckling strength co-efficient.</param>
        /// <param name="kv">Web Plate Buckling Coefficient</param>
        /// <param name="E">Young's modulus.</param>
        /// <param name="Fy">Material yield strength.</param>
        public double NominalShearStrengthWithoutTensionFieldAction(double av, double tw, double h, double Cv, double kv, double E, double Fy)
        {
            if (EqNominalShearStrengthWithoutTensionFieldAction.Condition(h, tw, kv, E, Fy))
            {
                return EqNominalShearStrengthWithoutTensionFieldAction.CalcTrue(av, tw, Fy);
            }
            // The without-tension-field branch does not take h.
            return EqNominalShearStrengthWithoutTensionFieldAction.CalcFalse(av, tw, Fy, Cv);
        }

        /// <summary>
        /// The factored shear strength.
        /// </summary>
        /// <param name="Vn">Nominal shear strength (N).</param>
        public double FactoredShearStrength(double Vn)
        {
            // Uses the panel-zone shear yielding phi, not the general shear yielding phi.
            return EqFactoredShearStrength.Calc(PhiPanelZoneShearYielding, Vn);
        }

        /// <summary>
        /// Determines if the plate strength is less than HSSWall strength.
        /// </summary>
        /// <param name="Fyb">Plate yield strength.</param>
        /// <param name="tb">Plate thickness.</param>
        /// <param name="Fu">Wall ultimate strength.</param>
        /// <param name="t">Wall thickness.</param>
        /// <returns></returns>
        public bool IsPlateStrengthLessThanHSSWallStrength(double Fyb, double tb, double Fu, double t)
        {
            //Plate shear yielding strength is less than HSS wall shear rupture strength, eqn D-L-6.3.1
            return (Fyb * tb) <= (Fu * t + MathEx.ZERO);
        }

        /// <summary>
        /// Determines the available shear plate shear.
        /// </summary>
        /// <param name="Fy">Shear plate yield strength.</param>
        /// <param name="Ag">Shear plate gross area.</param>
        public double AvailableShearPlateShear(double Fy, double Ag)
        {
            // Edition-specific behavior is delegated to m_specificationChanges; results depend on
            // which specification edition it holds.
            return m_specificationChanges.AvailableShearPlateShear(PhiShearYielding, Fy, Ag);
        }

        /// <summary>
        /// Determines the required moment strength.
        /// </summary>
        /// <param name="Vr">The required shear strength (N).</param>
        /// <param name="e">Eccentricity between the applied load and the centre of the connecting weld (mm).</param>
        public double RequiredMomentStrength(double Vr, double e)
        {
            return m_specificationChanges.RequiredMomentStrength(Vr, e);
        }

        /// <summary>
        /// Determines the available plate moment.
        /// </summary>
        /// <param name="Fy">The material yield strength (N/mm^2).</param>
        /// <param name="Zpl">Plastic Modulus of the shear plate (mm³).</param>
        public double AvailableShearPlateMoment(double Fy, double Zpl)
        {
            // Moment availability passes the compression-buckling phi instead of the yielding phi.
            return m_specificationChanges.AvailableShearPlateMoment(PhiCompressionBuckling, Fy, Zpl);
        }

        /// <summary>
        /// Determines the available strength to resist lateral displacement.
        /// </summary>
        /// <param name="L">Length of the shear plate being checked (mm).</param>
        /// <param name="tp">Shear plate thickness (mm).</param>
        /// <param name="a">One-half of the clear dimension between the beam flange and the column bracing element (mm).</param>
        public double AvailableStrengthToResistLateralDisplacement(double L, double tp, double a)
        {
            return m_specificationChanges.AvailableStrengthToResistLateralDisplacement(PhiYieldingFactor, L, tp, a);
        }

        /// <summary>
        /// Determines if the clip angle holes are adequate.
        /// </summary>
        /// <param name="AngleBeamHoleType">The clip angle hole type for the beam joint.</param>
        /// <param name="AngleSupportholeType">The clip angle hole type for the support joint.</param>
        /// <returns></returns>
        public bool ClipAngleHolesAreAdequate(HoleTypes AngleBeamHoleType, HoleTypes AngleSupportholeType)
        {
            return m_specificationChanges.ClipAngleHolesAreAdequate(AngleBeamHoleType, AngleSupportholeType);
        }

        /// <summary>
        /// The equivalent normal force.
        /// </summary>
        /// <param name="V_ub">The required shear strength of the beam (N).</param>
        /// <param name="M_ub">The required flexural strength of the beam (N-mm).</param>
        /// <param name="L_p">The LRFD load factor for the live load.</param>
        public double EquivalentNormalForce(double V_ub, double M_ub, double L_p)
        {
            //Adjusted pull factor to include significance of the second-order impacts
            return EqEquivalentNormalForce.Calc(V_ub, M_ub, L_p);
        }

        /// <summary>
        /// The design tension resistance of circular plate.
        /// </summary>
        /// <param name="tp">The plate thickness.</param>
        /// <param name="fyp">The minimum yield stress of the plate yp.</param>
        /// <param name="D">The outside diameter of the Hollow section.</param>
        /// <param name="t">The wall thickness of the Hollow section.</param>
        /// <param name="b">The weld leg length.</param>
        public double DesignTensionResistanceOfCircularPlate(double tp, double fyp, double D, double t, double b)
        {
            // r2 and r3 lead to k1, k3 and then f3. Each factor feeds the next, so the order has
            // to stay as it is.
            double r2 = EqEndPlateCSCHSr2Factor.Calc(D, b);
            double r3 = EqEndPlateCSCHSr3Factor.Calc(D, t);
            double k1 = EqEndPlateCSCHSk1Factor.Calc(r2, r3);
            double k3 = EqEndPlateCSCHSk3Factor.Calc(k1);
            double f3 = EqEndPlateCSCHSf3Factor.Calc(k1, k3);
            return EqEndPlateCSCHSPlateResistance.Calc(tp, PhiYieldingFactor, fyp, f3);
        }

        /// <summary>
        /// The design tension resistance of circular plate and bolts.
        /// </summary>
        /// <param name="n">The number of bolt-rows in the connection and should not be greater than two.</param>
        /// <param name="Rn">Nominal tension resistance of a single bolt (N).</param>
        /// <param name="D">The outside diameter of the hollow section.</param>
        /// <param name="t">The wall thickness of the hollow section.</param>
        /// <param name="b">The weld leg length.</param>
        public double DesignTensionResistanceOfCircularPlateAndBolts(int n, double Rn, double D, double t, double b)
        {
            // r1 is used only by the combined plate-and-bolt resistance; the plate-only check does
            // not need it.
            double r1 = EqEndPlateCSCHSr1Factor.Calc(D, b);
            double r2 = EqEndPlateCSCHSr2Factor.Calc(D, b);
            double r3 = EqEndPlateCSCHSr3Factor.Calc(D, t);
            double k1 = EqEndPlateCSCHSk1Factor.Calc(r2, r3);
            double k3 = EqEndPlateCSCHSk3Factor.Calc(k1);
            double f3 = EqEndPlateCSCHSf3Factor.Calc(k1, k3);
            // n is documented as at most two bolt rows, but it is passed through without any
            // check.
            return EqEndPlateCSCHSPlateAndBoltResistance.Calc(Rn, n, f3, r1, r2);
        }

        /// <summary>
        /// The end plate csrhs weld length.
        /// </summary>
        /// <param name="boltOnFourSides">Defines if there are bolts on four sides.</param>
        /// <param name="b">The width of the rectangular brace member perpendicular to the plate.</param>
        /// <param name="h">The height of the rectangular member parallel to the plates.</param>
        public double EndPlateCSRHSWeldLength(bool boltOnFourSides, double b, double h)
        {
            if (boltOnFourSides)
            {
                // With bolts on four sides the weld length uses both b and h; otherwise only h is
                // used.
                return EqEndPlateCSRHSWeldLength.CalcTrue(b, h);
            }
            return EqEndPlateCSRHSWeldLength.CalcFalse(h);
        }

        /// <summary>
        /// The end plate cs chs weld length.
        /// </summary>
        /// <param name="D">The outside diameter of the Hollow section (mm).</param>
        public double EndPlateCSCHSWeldLength(double D)
        {
            return EqEndPlateCSCHSWeldLength.Calc(D);
        }

        /// <summary>
        /// The minimum end plate cs thickness.
        /// </summary>
        /// <param name="weldsize">The fillet weld size (mm).</param>
        /// <param name="fu">Minimum tensile strength, plate or bar (MPa).</param>
        public double MinimumEndPlateCSThickness(double weldsize, double fu)
        {
            return EqEndPlateCSMinimumPlateThickness.Calc(weldsize, fu);
        }

        /// <summary>
        /// The maximum end plate cs thickness.
        /// </summary>
        public double MaximumEndPlateCSThickness()
        {
            return EqEndPlateCSMaximumPlateThickness.Calc();
        }

        /// <summary>
        /// The minimum end plate cs bolts number.
        /// </summary>
        public int MinimumEndPlateCSBoltsNumber()
        {
            return EqEndPlateCSMinBoltsNumber.Calc();
        }

        /// <summary>
        /// The maximum end plate cs bolts number.
        /// </summary>
        /// <param name="h">The height of the rectangular member parallel to the plates (mm).</param>
        /// <param name="p">The bolt spacing (mm).</param>
        public int MaximumEndPlateCSBoltsNumber(double h, double p)
        {
            return EqEndPlateCSMaxBoltsNumber.Calc(h, p);
        }

        /// <summary>
        /// The minimum end plate cs bolts spacing.
        /// </summary>
        /// <param name="boltsDiameter">The bolt diameter (mm).</param>
        public double MinimumEndPlateCSBoltsSpacing(double boltsDiameter)
        {
            return EqEndPlateCSMinimumBoltSpacing.Calc(boltsDiameter);
        }

        /// <summary>
        /// The maximum end plate cs bolts spacing.
        /// </summary>
        /// <param name="D">The outside diameter of the Hollow section (mm).</param>
        /// <param name="b">The weld leg length (mm).</param>
        /// <param name="n">The number of rows of bolts (mm).</param>
        public double MaximumEndPlateCSBoltsSpacing(double D, double b, int n)
        {
            // Maximum spacing depends on the same r2 factor, from D and b, that is used in the
            // resistance checks.
            double r2 = EqEndPlateCSCHSr2Factor.Calc(D, b);
            return EqEndPlateCSMaximumBoltSpacing.Calc(r2, n);
        }

        /// <summary>
        /// The rectangular maximum end plate cs bolts spacing.
        /// </summary>
        /// <param name="B">The width of the rectangular brace member perpendicular to the plate (mm).</param>
        public double RectangularMaximumEndPlateCSBoltsSpacing(double B)
        {
            return EqRectangularEndPlateCSMaximumBoltSpacing.Calc(B);
        }

        /// <summary>
        /// The minimum end plate cs bolts edge distance.
        /// </summary>
        public double MinimumEndPlateCSBoltsEdgeDistance()
        {
            return EqEndPlateCSMinimumEdgeDistance.Calc();
        }

        /// <summary>
        /// The design two sides tension resistance.
        /// </summary>
        /// <param name="n">The number of rows of bolts.</param>
        /// <param name="Pr">The factored tension strength (N).</param>
        /// <param name="p">The bolt spacing (mm).</param>
        /// <param name="tp">The plate thickness (mm).</param>
        /// <param name="d0">The effective hole diameter of the bolt (mm).</param>
        /// <param name="b">The weld leg length (mm).</param>
        /// <param name="fyp">The minimum yield stress of the plate (MPa).</param>
        /// <param name="d">The depth of the Hollow section member (mm).</param>
        /// <param name="t">The wall thickness of the Hollow section (mm).</param>
        /// <param name="length">The end plate length (mm).</param>
        public double DesignTwoSidesTensionResistance(int n, double Pr, double p, double tp, double d0, double b, double fyp, double d, double t, double length, EndPlateLimitingCase plateLimitingCase)
        {
            // In the two-sided check delta comes from the hole diameter and bolt spacing p.
            // plateLimitingCase is accepted but has no effect on this result.
            double delta = EqEndPlateCSDeltaFactor.Calc(d0, p);
            double alpha = EqEndPlateCSAlphaFactor.Calc(b, d, t, fyp, p, Pr, n, tp);
            // The same T-stub equation is used for every limiting case.
            return EqEndPlateCSTensionResistanceTStub.Calc(PhiYieldingFactor, tp, delta, alpha, n, b, d, t, fyp, p);
        }

        /// <summary>
        /// The end plate csfour sides tension resistance.
        /// </summary>
        /// <param name="ae">The distance from the center line of fasteners to the end of plate.</param>
        /// <param name="tensionPerBolt">Tension per bolt (N).</param>
        /// <param name="b">The weld leg length (mm).</param>
        /// <param name="n">The number of rows of bolts.</param>
        /// <param name="Pr">The factored tension strength (N).</param>
        /// <param name="tp">The plate thickness (mm).</param>
        /// <param name="boltDiameter">The bolt diameter (mm).</param>
        /// <param name="fyp">The minimum yield stress of the plate (MPa).</param>
        /// <param name="t">The wall thickness of the Hollow section (mm).</param>
        /// <param name="plateWidth">The end plate width (mm).</param>
        /// <param name="nc">Number of columns of bolts.</param>
        /// <param name="effectiveHoleDiameter">Effective hole diameter (mm).</param>
        public double EndPlateCSFourSidesTensionResistance(double ae, double tensionPerBolt, double b, int n, double Pr, double tp, double boltDiameter, double fyp, double t, double plateWidth, int nc, double effectiveHoleDiameter, EndPlateLimitingCase plateLimitingCase)
        {
            //The distance between the center of the bolt hole and the toe of the fillet weld 
            //or the edge of the plate toward the fillet bead (mm).
            double a1Prying = EqEndPlateCSA1Prying.Calc(ae, boltDiameter);
            double b1PryingFourSides = EqEndPlateCSB1PryingFourSides.Calc(b, boltDiameter);
            double rhoPrying = EqRhoPrying.Calc(b1PryingFourSides, a1Prying);
            // nc is expected to be non-zero; the tributary length is derived from the plate width
            // and the column count.
            double fourSidesTributaryLength = EqEndPlateCSFourSidesTributaryLength.Calc(plateWidth, nc);
            // Delta uses the tributary length per bolt column, not the bolt spacing p as the
            // two-sided check does.
            double delta = EqEndPlateCSDeltaFactor.Calc(effectiveHoleDiameter, fourSidesTributaryLength);
            double fourSidesBetaFactor = EqEndPlateCSFourSidesBetaFactor.Calc(tensionPerBolt, Pr, n, rhoPrying);
            double fourSidesAlpha1;
            // At or above 1.0 the beta factor gives the fixed alpha1; below that, alpha1 depends
            // on delta and beta. The comparison allows tolerance, so a beta that is slightly under
            // 1.0 by rounding still takes the fixed branch.
            if (MathEx.IsGreaterOrEqualThan(fourSidesBetaFactor, 1.0))
            {
                fourSidesAlpha1 = EqEndPlateCSFourSidesAlpha1Factor.CalcTrue();
            }
            else
            {
                fourSidesAlpha1 = EqEndPlateCSFourSidesAlpha1Factor.CalcFalse(delta, fourSidesBetaFactor);
            }

            // Rigid Plate Condition
            if (plateLimitingCase == EndPlateLimitingCase.Rigid)
            {
                // The rigid case does not use delta or alpha1, even though both are computed
                // first.
                return EqEndPlateCSFourSidesRigidTensionResistance.Calc(PhiOmegaPrying, tp, fourSidesTributaryLength, fyp, n, b1PryingFourSides);
            }
            // Flexible Plate Condition
            else if (plateLimitingCase == EndPlateLimitingCase.Flexible)
            {
                // The flexible case is the only branch that uses delta and alpha1.
                return EqEndPlateCSFourSidesTensionResistance.Calc(PhiOmegaPrying, tp, fourSidesTributaryLength, fyp, delta, fourSidesAlpha1, n, b1PryingFourSides);
            }
            // Otherwise should be in an error.
            throw new ArgumentException("");
        }

        /// <summary>
        /// The minimum rectangular end plate cs thickness.
        /// </summary>
        /// <param name="b">The width of the rectangular brace member perpendicular to the plate (mm).</param>
        /// <param name="d">The depth of the rectangular brace member parallel to the plate (mm).</param>
        /// <param name="t">The wall thickness of the rectangular member (mm).</param>
        /// <param name="pr">The factored tension strength (N).</param>
        /// <param name="d0">The effective hole diameter of the bolt (mm).</param>
        /// <param name="p">The bolt spacing (mm).</param>
        /// <param name="n">The number of rows of bolts (mm).</param>
        public double MinimumRectangularEndPlateCSThickness(double b, double d, double t, double pr, double d0, double p, int n)
        {
            // Delta here uses the hole diameter and spacing, the same as in the two-sided tension
            // check.
            double delta = EqEndPlateCSDeltaFactor.Calc(d0, p);
            return EqRectangularEndPlateCSMinimumPlateThickness.Calc(b, d, t, pr, PhiOmega, delta, n);
        }

        /// <summary>
        /// The maximum rectangular end plate cs thickness.
        /// </summary>
        /// <param name="b">The width of the rectangular brace member perpendicular to the plate (mm).</param>
        /// <param name="d">The depth of the rectangular brace member parallel to the plate (mm).</param>
        /// <param name="t">The wall thickness of the rectangular member (mm).</param>
        /// <param name="pr">The factored tension strength (N).</param>
        /// <param name="n">The number of rows of bolts.</param>
        public double MaximumRectangularEndPlateCSThickness(double b, double d, double t, double pr, int n)
        {
            return EqRectangularEndPlateCSMaximumPlateThickness.Calc(b, d, t, pr, PhiOmega, n);
        }

        /// <summary>
        /// The rectangular bolt strength.
        /// </summary>
        /// <param name="ae">The distance from the end of the plate (mm).</param>
        /// <param name="b">The width of the rectangular brace member perpendicular to the plate (mm).</param>
        /// <param name="d">The depth of the rectangular brace member parallel to the plate (mm).</param>
        /// <param name="t">The wall thickness of the rectangular member (mm).</param>
        /// <param name="fyp">The minimum yield stress of the plate (MPa).</param>
        /// <param name="p">The bolt spacing (mm).</param>
        /// <param name="pr">The factored tension strength (N).</param>
        /// <param name="n">The number of rows of bolts.</param>
        /// <param name="tp">The plate thickness (mm).</param>
        /// <param name="plateLimitingCase">The end plate limiting strength case.</param>
        public double RectangularBoltStrength(double ae, double b, double d, double t, double fyp, double p, double pr, int n, double tp, EndPlateLimitingCase plateLimitingCase)
        {
            // In this check b1 depends on the member dimensions and a1 depends on ae and the depth
            // d, not on a bolt diameter as in the four-sided variants.
            double b1Prying = EqEndPlateCSB1Prying.Calc(b, d, t);
            double a1Prying = EqEndPlateCSA1Prying.Calc(ae, d);
            // plateLimitingCase is not read, so rigid and flexible plates give the same strength
            // here.
            double alpha = EqEndPlateCSAlphaFactor.Calc(b, d, t, fyp, p, pr, n, tp);
            return EqTotalBoltsStrength.Calc(pr, n, b1Prying, a1Prying, alpha);
        }

        /// <summary>
        /// The rectangular four sides rigid bolt strength.
        /// </summary>
        /// <param name="pr">The factored tension strength (N).</param>
        /// <param name="n">The number of rows of bolts.</param>
        public double RectangularFourSidesRigidBoltStrength(double pr, int n)
        {
            return EqTotalBoltsStrengthRigidFourSides.Calc(pr, n);
        }

        /// <summary>
        /// The rectangular four sides bolt strength.
        /// </summary>
        /// <param name="tensionPerBolt">The bolt tensile resistance (N).</param>
        /// <param name="width">The width of the plate (mm).</param>
        /// <param name="boltColumns">The number of rows of bolts.</param>
        /// <param name="ae">The distance from the center line of fasteners to the end of plate.</param>
        /// <param name="boltDiameter">The bolt diameter (mm).</param>
        /// <param name="effectiveHoleDiameter">The effective hole diameter (mm).</param>
        /// <param name="b">The weld leg length (mm).</param>
        /// <param name="t">The wall thickness of the rectangular member (mm).</param>
        /// <param name="fyp">The minimum yield stress of the plate (MPa).</param>
        /// <param name="p">The bolt spacing (mm).</param>
        /// <param name="pr">The factored tension strength (N).</param>
        /// <param name="n">The number of rows of bolts.</param>
        /// <param name="tp">The plate thickness (mm).</param>
        /// <param name="plateLimitingCase">The end plate limiting strength case.</param>
        public double RectangularFourSidesBoltStrength(
            double tensionPerBolt, double width, int boltColumns, double ae, double boltDiameter, double effectiveHoleDiameter, double b, double t, double fyp, double p, double pr, int n, double tp, EndPlateLimitingCase plateLimitingCase)
        {
            //The distance between the center of the bolt hole and the toe of the fillet weld 
            //or the edge of the plate toward the fillet bead (mm).
            double a1PryingFourSides = EqEndPlateCSA1Prying.Calc(ae, boltDiameter);

            double b1PryingFourSides = EqEndPlateCSB1PryingFourSides.Calc(b, boltDiameter);
            double rhoPrying = EqRhoPrying.Calc(b1PryingFourSides, a1PryingFourSides);
            double fourSidesTributaryLength = EqEndPlateCSFourSidesTributaryLength.Calc(width, boltColumns);
            // This rigid-condition value is a minimum plate thickness. It is passed on to both
            // alpha and the total strength, so it has to be computed before them.
            double rigidCondition = EqRectEndPlateFourSidesCSMinimumPlateThickness.Calc(
                pr, b1PryingFourSides, PhiYieldingFactor, n, fourSidesTributaryLength, fyp);
            double delta = EqEndPlateCSDeltaFactor.Calc(effectiveHoleDiameter, fourSidesTributaryLength);
            // Alpha depends on rigidCondition and delta, so this call has to come after both.
            double fourSidesAlpha = EqEndPlateCSFourSidesAlpha.Calc(pr, rigidCondition, t, n, tensionPerBolt, delta);
            // tp and plateLimitingCase are not used; plate rigidity enters only through
            // rigidCondition.
            return EqTotalBoltsStrengthFourSides.Calc(pr, n, tensionPerBolt, delta, fourSidesAlpha, rhoPrying, t, rigidCondition);
        }

        /// <summary>
        /// Calculates the bolt holes area on the flange, as described in AISC Manual Labeled Figure 3-2 Case iii.
        /// </summary>
        /// <param name="n">The size of the bolt necessary.</param>
        /// <param name="tf">Thickness the flange of the members that are being connected.</param>
        /// <param name="Lh">Length of the plate of the bolt hole.</param>
        /// <param name="connectorNumber">The count of the connectors, being used as a multiplier.</param>
        public double BoltHolesAreaOnFlanges(double n, double tf, double Lh, int connectorNumber)
        {
            // connectorNumber moves to the first argument in the call.
            return EqBoltHolesAreaOnFlanges.Calc(connectorNumber, n, tf, Lh);
        }

        /// <summary>
        /// The HSS brace net area.
        /// </summary>
        /// <param name="Ag">The gross area of the brace(mm²).</param>
        /// <param name="tp">Thickness of the plate.</param>
        /// <param name="tdes">The wall design thickness (mm²).</param>
        public double HSSBraceNetArea(double Ag, double tp, double tdes)
        {
            //AME C-D3-1
            return EqHSSBraceNetArea.Calc(Ag, tp, tdes);
        }

        /// <summary>
        /// The HSS brace bolted net area.
        /// </summary>
        /// <param name="Ag">The gross area of the brace(mm²).</param>
        /// <param name="tp">Thickness of the plate.</param>
        /// <param name="tdes">The wall design thickness (mm²).</param>
        /// <param name="numberOfCuts">Number of plate bolt cuts.</param>
        public double HSSBraceBoltedNetArea(double Ag, double tp, double tdes, int numberOfCuts)
        {
            //AME C-D3-1
            return EqHSSBraceBoltedNetArea.Calc(Ag, numberOfCuts, tp, tdes);
        }

        /// <summary>
        /// The directly welded brace net area.
        /// </summary>
        /// <param name="Ag">The gross area of the brace(mm²).</param>
        public double DirectlyWeldedBraceNetArea(double Ag)
        {
            return EqDirectlyWeldedBraceNetArea.Calc(Ag);
        }

        /// <summary>
        /// The plate bolt holes area.
        /// </summary>
        /// <param name="n">The size of the bolt necessary.</param>
        /// <param name="tf">Thickness the flange of the members that are being connected.</param>
        /// <param name="Lh">Length of the plate of the bolt hole.</param>
        /// <param name="connectorNumber">The count of the connectors, being used as a multiplier.</param>
        public double PlateBoltHolesArea(double n, double tf, double Lh, int connectorNumber)
        {
            return EqPlateBoltHolesArea.Calc(connectorNumber, n, tf, Lh);
        }

        /// <summary>
        /// The directly bolted brace net area.
        /// </summary>
        /// <param name="Ag">The gross area of the brace(mm²).</param>
        /// <param name="Ah">The area of the bolt hole (mm²).</param>
        public double DirectlyBoltedBraceNetArea(double Ag, double Ah)
        {
            return EqDirectlyBoltedBraceNetArea.Calc(Ag, Ah);
        }

        /// <summary>
        /// The bolt holes area on web.
        /// </summary>
        /// <param name="n">The size of the bolt necessary.</param>
        /// <param name="tw">The web thickness of the beam being checked.</param>
        /// <param name="Lh">Length of the plate of the bolt hole.</param>
        public double BoltHolesAreaOnWeb(double n, double tw, double Lh)
        {
            return EqBoltHolesAreaOnWeb.Calc(n, tw, Lh);
        }

        /// <summary>
        /// The brace simplified net area.
        /// </summary>
        /// <param name="Ag">The gross area of the brace(mm²).</param>
        /// <param name="Ahf">The area of the bolt hole on flange (mm²).</param>
        /// <param name="Ahw">The area of the bolt hole on web (mm²).</param>
        public double BraceSimplifiedNetArea(double Ag, double Ahf, double Ahw)
        {
            return EqBraceSimplifiedNetArea.Calc(Ag, Ahf, Ahw);
        }

        /// <summary>
        /// Calculates the Compressive Critical Load Ratio Alpha as described in Manual Labeled Equation 9-54 of the AISC Delegate’s Manual.
        /// </summary>
        /// <param name="d1">The depth of the brace in the plane of the joint, in degrees.</param>
        /// <param name="d2">The depth of the brace out of the plane of the joint, in degrees.</param>
        /// <param name="Lb1">The distance between the critical sections, along the brace footprint (as described in AMCBC - Figure 2.5.1-1 Case (b)) in the plane of the joint (mm).</param>
        /// <param name="Lb2">The distance between the critical sections, along the brace footprint (as described in AMCBC - Figure 2.5.1-1 Case (b)) out of the plane of the joint, (mm).</param>
        /// <param name="e1">The eccentricity relative to the free edge along the axis of Lb1 (mm).</param>
        /// <param name="e2">The eccentricity relative to the backing member along the axis of Lb2 (mm).</param>
        /// <param name="thetaRad">The connecting angle to the brace centre-line (degree).</param>
        public double CompressiveCriticalLoadRatioAlpha(double d1, double d2, double Lb1, double Lb2, double e1, double e2, double thetaRad)
        {
            //Equation D-8-68 of The AISC Design Guide.
            return EqCompressiveCriticalLoadRatioAlpha.Calc(d1, Lb2, e1, d2, Lb1, e2, thetaRad);
        }

        /// <summary>
        /// Calculates the Factored Compressive Strength of the First Leg of Brace Along the X Plane of intersection according to manual formula D-8-10.
        /// </summary>
        /// <param name="Pns">The factored Compressive Strength of the First Leg of Brace Along the X Plane of intersection (kN).</param>
        /// <param name="e2">Eccentricity relative to the backing member leg of the brace to the gusset plate, along the line Lb2.</param>
        public double GussetLTBRequiredMomentLeg1(double Pns, double e2)
        {
            return EqGussetLTBRequiredMomentLeg1.Calc(Pns, e2);
        }

        /// <summary>
        /// Calculates the Factored Compressive Strength of the Second Leg of Brace Along the Z Plane of intersection according to manual formula D-8-11.
        /// </summary>
        /// <param name="Pew">The factored Compressive Strength of the Second Leg of Brace Along the Z Plane of intersection (kN).</param>
        /// <param name="e1">The eccentricity relative to the brace's free edge, measured along the length Lb1. </param>
        public double GussetLTBRequiredMomentLeg2(double Pew, double e1)
        {
            return EqGussetLTBRequiredMomentLeg2.Calc(Pew, e1);
        }

        /// <summary>
        /// Calculates the Minimum Applicability Limit of the Yielding of the Gusset Plate Based on the LTB Formula. Formula is described in AMCBC - Eq. D-8-78. Returns true if it's within the range.
        /// </summary>
        /// <param name="Lb">The gusset's length large enough to ensure that local buckling would not affect the LTB.</param>
        /// <param name="d">The depth of the brace.</param>
        /// <param name="t">The thickness of the gusset.</param>
        /// <param name="E">The Elastic Modulus of the material(kN/mm^2).</param>
        /// <param name="Fy">Light-section specified minimum material yield stress(kN/mm).</param>
        public bool GussetLTBMinApplicabilityLimit(double Lb, double d, double t, double E, double Fy)
        {
            return EqGussetLTBMinApplicabilityLimit.Calc(Lb, d, t, E, Fy);
        }

        /// <summary>
        /// Calculates the Maximum Applicability Limit of the Yielding of the Gusset Plate Based on the LTB Formula. Formula is described in AMCBC - Eq. D-8-79. Returns true if it's within the range.
        /// </summary>
        /// <param name="Lb">The gusset's length large enough to ensure that local buckling would not affect the LTB.</param>
        /// <param name="d">The depth of the brace.</param>
        /// <param name="t">The thickness of the gusset.</param>
        /// <param name="E">The Elastic Modulus of the material(kN/mm^2).</param>
        /// <param name="Fy">Light-section specified minimum material yield stress(MPa).</param>
        public bool GussetLTBMaxApplicabilityLimit(double Lb, double d, double t, double E, double Fy)
        {
            return EqGussetLTBMaxApplicabilityLimit.Calc(Lb, d, t, E, Fy);
        }

        /// <summary>
        /// Formula for Myeild Limit State. Formula is described in AMCBC - Eq. D-8-79. Returns the Result.
        /// </summary>
        /// <param name="Fy">Light-section specified minimum material yield stress (MPa).</param>
        /// <param name="Sx">DOESN'T Mentioned in AMCBC.</param>
        public double GussetLTBMy(double Fy, double Sx)
        {
            return EqGussetLTBMy.Calc(Fy, Sx);
        }

        /// <summary>
        /// Formula for Plastic-Stress Elastic Condition in Section 5.3.1. Formula is described in AMCBC - Eq. D-8-81. Returns the Result.
        /// </summary>
        /// <param name="Fy">Light-section specified minimum material yield stress (MPa).</param>
        /// <param name="Zx">Plastic section modulus in respect of the major axis.</param>
        /// <param name="My">The moment capacity about the given axis.</param>
        public double GussetLTBMpYielding(double Fy, double Zx, double My)
        {
            return EqGussetLTBMpYielding.Calc(Fy, Zx, My);
        }

        /// <summary>
        /// Formula for Determination of Moment Capacity between Yielding Limit State and LTB Limit State. Formula is described in AMCBC - Eq. D-8-80. Returns the Result.
        /// </summary>
        /// <param name="Cb">The modifier factor between 1 to 2.</param>
        /// <param name="Lb">The gusset's length large enough to ensure that local buckling would not affect the LTB.</param>
        /// <param name="d">The depth of the brace.</param>
        /// <param name="t">The thickness of the gusset.</param>
        /// <param name="Fy">Light-section specified minimum material yield stress (MPa).</param>
        /// <param name="E">The Elastic Modulus of the material (MPa).</param>
        /// <param name="My">The Yielding Moment Capacity described by Eq. D-8-82.</param>
        /// <param name="Mp">The Limit of Factored Moment Capacity described by Eq. D-8-81. </param>
        public double GussetLTBIntermediateMoment(double Cb, double Lb, double d, double t, double Fy, double E, double My, double Mp)
        {
            return EqGussetLTBIntermediateMoment.Calc(Cb, Lb, d, t, Fy, E, My, Mp);
        }

        /// <summary>
        /// Formula that Determines the Strength of the Beam by LTB Limit State in Section 5.3.3. Formula is described in AMCBC - Eq. D-8-85. Returns the Result.
        /// </summary>
        /// <param name="Fcr">The Critical Stress described by Eq. D-8-86.</param>
        /// <param name="Sx">DOESN'T Mentioned in AMCBC.</param>
        /// <param name="Mp">The Limit of Factored Moment Capacity described by Eq. D-8-81. </param>
        public double GussetLTBCriticMoment(double Fcr, double Sx, double Mp)
        {
            return EqGussetLTBCriticMoment.Calc(Fcr, Sx, Mp);
        }

        /// <summary>
        /// Formula that Determines the critical stress of the gusset plate in Section 5.3.2. Formula is described in AMCBC - Eq. D-8-86. Returns the Result.
        /// </summary>
        /// <param name="E">The Elastic Modulus of the material (MPa).</param>
        /// <param name="Cb">The modifier factor between 1 to 2.</param>
        /// <param name="Lb">The gusset's length large enough to ensure that local buckling would not affect the LTB.</param>
        /// <param name="d">The depth of the brace.</param>
        /// <param name="t">The thickness of the gusset.</param>
        public double GussetLTBCriticalStress(double E, double Cb, double Lb, double d, double t)
        {
            return EqGussetLTBCriticalStress.Calc(E, Cb, Lb, d, t);
        }

        /// <summary>
        /// Section 5.4.1 Determining Cb factor.
        /// </summary>
        /// <param name="alphaValueBeyondLimits">If the alpha value is beyond physical limits as discuss in Section 5.3.2. True if the value is beyond the limits</param>
        public double LTBGussetCompressiveCb(bool alphaValueBeyondLimits)
        {
            // The Cb value depends only on whether alpha lies beyond the limits.
            if (EqLTBGussetCompressiveCb.Condition(alphaValueBeyondLimits))
            {
                return EqLTBGussetCompressiveCb.CalcTrue();
            }
            return EqLTBGussetCompressiveCb.CalcFalse();
        }

        /// <summary>
        /// Section 5.4.1 Determining Cb factor.
        /// </summary>
        public double LTBGussetTensileCb()
        {
            return EqLTBGussetTensileCb.Calc();
        }

        /// <summary>
        /// Gets the LB1 for LTB check.
        /// </summary>
        /// <param name="e2">The eccentricity relative to the backing member along the axis of Lb2, in mm.</param>
        public double LTBGussetTensileLb1(double e2)
        {
            return EqLTBGussetTensileLb1.Calc(e2);
        }

        /// <summary>
        /// Gets the LB2 for LTB check.
        /// </summary>
        /// <param name="e1">The eccentricity relative to the free edge along the axis of Lb1, in mm.</param>
        public double LTBGussetTensileLb2(double e1)
        {
            return EqLTBGussetTensileLb2.Calc(e1);
        }

        /// <summary>
        /// Gets the LB1 for LTB check.
        /// </summary>
        /// <param name="e2">The eccentricity relative to the backing member along the axis of Lb2, in mm.</param>
        /// <param name="d2">The depth of the brace out of the plane of the joint connection, in mm.</param>
        public double LTBGussetCompressiveLb1(double e2, double d2)
        {
            return EqLTBGussetCompressiveLb1.Calc(e2, d2);
        }

        /// <summary>
        /// Gets the LB2 for LTB check.
        /// </summary>
        /// <param name="e1">The eccentricity relative to the free edge along the axis of Lb1, in mm.</param>
        /// <param name="d1">The depth of the brace in the plane of the joint connection, in mm.</param>
        public double LTBGussetCompressiveLb2(double e1, double d1)
        {
            return EqLTBGussetCompressiveLb2.Calc(e1, d1);
        }

        /// <summary>
        /// Rectangular Elastic Section Modulus about x-x axis. Described in AMCBC - Section 13.3.2.
        /// </summary>
        /// <param name="t">The effective thickness in mm.</param>
        /// <param name="L">The effective length in mm.</param>
        public double RectangularPlateElasticSectionModulus(double t, double L)
        {
            return EqRectangularPlateElasticSectionModulus.Calc(t, L);
        }

        /// <summary>
        /// Function that Converts the Nominal Bending Strength to Factored Ones and Chooses Better Outcome in terms of Yielding as per Section 3.3 and 3.4.
        /// </summary>
        /// <param name="Mn">The Nominal Moment strength specified by Section 3.3 and 3.4. Mp for Section 3.3 and My for Section 3.4.</param>
        /// <returns>Factored Moment Capacity.</returns>
        public double FactoredFlexuralStrength(double Mn)
        {
            return EqFactoredBendingStrength.Calc(PhiYieldingFactor, Mn);
        }

        /// <summary>
        /// Gets the HSSwidth or HSSdepth applicability limit.
        /// </summary>
        /// <param name="width">The width of the hollow section.</param>
        /// <param name="thickness">The thickness of the hollow section.</param>
        /// <returns>It's a left out since it's F_limit for 2016.</returns>
        public double GetHSSApplicabilityLimit(double width, double thickness)
        {
            // The limit depends on the edition; the return value may not apply to every edition.
            return m_specificationChanges.GetHSSApplicabilityLimit(width, thickness);
        }

        /// <summary>
        /// Function that capture the slenderness limit of longitudinally loaded HSS section wall slenderness.
        /// </summary>
        /// <returns>Slenderness Limit</returns>
        public double? GetMaxTransversalyHSSWallSlendernessLimit()
        {
            // Null means the edition has no such limit; callers must skip the check, not compare
            // against zero.
            return m_specificationChanges.GetMaxTransversalyHSSWallSlendernessLimit();
        }

        /// <summary>
        /// Function that captures the slenderless limit of transversely loaded HSS Section wall slenderness.
        /// </summary>
        /// <returns>Slenderless limit or null if not applicable.</returns>
        public double? GetMaxLongitudinalyHSSWallSlendernessLimit()
        {
            return m_specificationChanges.GetMaxLongitudinalyHSSWallSlendernessLimit();
        }

        /// <summary>
        /// Function that captures the HSSwidth parameter the AMCBC - Section 4.7 requires.
        /// </summary>
        /// <param name="beamWidth">The beam's width.</param>
        /// <param name="supportWidth">The support's width.</param>
        /// <returns>HSSWidthRatio</returns>
        public double GetHSSWidthRatio(double beamWidth, double supportWidth)
        {
            return m_specificationChanges.GetHSSWidthRatio(beamWidth, supportWidth);
        }

        /// <summary>
        /// Function that captures the slenderless limit of transversely loaded HSS Section wall slenderness.
        /// </summary>
        /// <returns>Slenderless limit or null if not applicable.</returns>
        public double? GetMaxTransversalyWidthRatio()
        {
            return m_specificationChanges.GetMaxTransverseWidthRatio();
        }

        /// <summary>
        /// Function that captures the slenderless limit of transversely loaded HSS Section wall slenderness.
        /// </summary>
        /// <returns>Slenderless limit or null if not applicable.</returns>
        public double? GetMinTransversalyWidthRatio()
        {
            return m_specificationChanges.GetMinTransverseWidthRatio();
        }

        /// <summary>
        /// Function that Calculates the Web Plate Strength Subjected to Out-of-Plane Transverse Loading. This function is 
        /// defined in Chapter 9 (Section 9.6 & 9.7) of AMCBC.
        /// </summary>
        /// <param name="tw">Web Thickness in mm.</param>
        /// <param name="Fy">Material Yield Strength in N/mm2.</param>
        /// <param name="a">Length of the plate corresponding to the plate’s thickness in mm.</param>
        /// <param name="b">Length of the other end plate dimension in mm.</param>
        /// <param name="T">Bearing Length along with the tip-to-tip brace plate in mm.</param>
        /// <param name="L">Length of the plate along which bearing length can be applied in mm.</param>
        /// <param name="plateStrengthSubjectedToOutOfPlaneTransverseLoad">Whether the shear or Section 7.4 (false) checks to apply. Shear Check is Clause 9.3.3.1.</param>
        public double? WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double tw, double Fy, double a, double b, double T, double L, bool plateStrengthSubjectedToOutOfPlaneTransverseLoad)
        {
            // The boolean selects which limit state the edition-specific calculation applies.
            return m_specificationChanges.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(
                PhiShearYielding, tw, Fy, a, b, T, L, plateStrengthSubjectedToOutOfPlaneTransverseLoad);
        }

        /// <summary>
        /// Function that Calculates the HSSWall Plate Strength Subjected to Out-of-Plane Transverse Loading. This function is defined in Chapter 9 (Section 9.8 & 9.7) of AMCBC.
        /// </summary>
        /// <param name="t">The thickness of plate in mm.</param>
        /// <param name="Fy">Material Yield Strength in N/mm2.</param>
        /// <param name="a">Length of the plate corresponding to the plate’s thickness in mm.</param>
        /// <param name="b">Length of the other end plate dimension in mm. </param>
        /// <param name="T">Bearing Length along with the tip-to-tip brace plate in mm.</param>
        /// <param name="L">Length of the plate along which bearing length can be applied in mm.</param>
        /// <param name="Qf">Chord face plastification factor</param>
        public double? HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double t, double Fy, double a, double b, double T, double L, double Qf)
        {
            return m_specificationChanges.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(PhiShearYielding, t, Fy, a, b, T, L, Qf);
        }

        /// <summary>
        /// Function that converts Nominal Tensile Strength of Tension-Loaded Plate to Reduced Plate Strength. This function is 
        /// defined in Chapter 9 (Section 9.10.1) of AMCBC (Equation D-9-34).
        /// </summary>
        /// <param name="phiomegaRn">Factored capacity of the plate.</param>
        public double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiomegaRn)
        {
            return m_specificationChanges.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(phiomegaRn);
        }

        /// <summary>
        /// Plastic Section Modulus about the weak axis. Described in AMCBC - Section 13.4.
        /// </summary>
        /// <param name="L">The effective length in mm.</param>
        /// <param name="tp">The effective thickness in mm.</param>
        /// <param name="connectorNumber">The count of the connectors, being used as a multiplier.</param>
        public double PlatePlasticModulusWeakAxis(double L, double tp, int connectorNumber)
        {
            // connectorNumber is the first argument, followed by L and tp.
            return EqPlatePlasticModulusWeakAxis.Calc(connectorNumber, L, tp);
        }

        /// <summary>
        /// Nominal Flexural Strength of a Plate.
        /// </summary>
        /// <param name="Fy">The yield strength in kN/m^2.</param>
        /// <param name="Z">Plastic Section Modulus.</param>
        public double PlateFlexuralStrength(double Fy, double Z)
        {
            return EqPlateFlexuralStrength.Calc(PhiYieldingFactor, Fy, Z);
        }

        /// <summary>
        /// Nominal Flexural Strength of a Plate Calculated Based on Weak Axis in N-mm.
        /// </summary>
        /// <param name="Fy">The yield strength in kN/m^2.</param>
        /// <param name="L">The effective length in mm.</param>
        /// <param name="tp">The effective thickness in mm.</param>
        /// <param name="connectorNumber">The count of the connectors, being used as a multiplier.</param>
        /// <returns></returns>
        public double PlateFlexuralStrengthWeakAxis(double Fy, double L, double tp, int connectorNumber)
        {
            // This is equivalent to calling PlateFlexuralStrength with the weak-axis plastic
            // modulus.
            double Zpl = PlatePlasticModulusWeakAxis(L, tp, connectorNumber);
            return EqPlateFlexuralStrength.Calc(PhiYieldingFactor, Fy, Zpl);
        }

        /// <summary>
        /// Returns the P-M Ratio. Obtained from AMCBC - Section 13.5.
        /// </summary>
        /// <param name="Pr">The Factored Capacity.</param>
        /// <param name="Pc">The Required compressive strength as per Appendix 27 Section 7.1.</param>
        /// <param name="Mr">The Required Flexural Strength in N-mm.</param>
        /// <param name="Mc">The Available Flexural Strength in N-mm.</param>
        public double PlateUniaxialAxialFlexureInteraction(double Pr, double Pc, double Mr, double Mc)
        {
            // Which interaction branch is used depends only on the Pr/Pc relation.
            if (EqPlateUniaxialAxialFlexureInteraction.Condition(Pr, Pc))
            {
                return EqPlateUniaxialAxialFlexureInteraction.CalcTrue(Pr, Pc, Mr, Mc);
            }
            return EqPlateUniaxialAxialFlexureInteraction.CalcFalse(Pr, Pc, Mr, Mc);
        }

        /// <summary>
        /// Eccentricity of Tab Plate due to Section of Shear Tab Plate and Gusset Plate. Obtained from AMCBC - Equation D-8-92.
        /// </summary>
        /// <param name="tp">The thickness of the gusset plate as described in Chapter 8 Fig 8.1.2-1.</param>
        /// <param name="tg">The thickness of the gusset plate as described in Chapter 8 Fig 8.1.2-1.</param>
        public double TabPlateAndGussetEccentricity(double tp, double tg)
        {
            return EqTabPlateAndGussetEccentricity.Calc(tp, tg);
        }

        /// <summary>
        /// The moment that is applied to gusset plate, tab plate, Lb2 and eccentricity relative to the member (Refer Chapter 8 of AMCBC, Fig 8.1.2-1). Result is in Newton-Millimeters.
        /// </summary>
        /// <param name="Pr">The factored capacity of the plate in N.</param>
        /// <param name="e">The eccentricity of the tab plate in mm.</param>
        public double EccentricTabPlateAndGussetMoment(double Pr, double e)
        {
            return EqEccentricTabPlateAndGussetMoment.Calc(Pr, e);
        }

        /// <summary>
        /// Calculates the Weld Effective Length of a Direct Weld of a Gusset Plate as described in Chapter 8 Section 8.1.2.2 (Eqn D-8-103 and Eqn D-8-104) of AMCBC. Returns the Result.
        /// </summary>
        /// <param name="capThickness">The thickness of the gusset plate as described in Chapter 8 Fig 8.1.2-1 in mm.</param>
        /// <param name="bearingLength">Length of the plate along which bearing length can be applied in mm.</param>
        /// <param name="sectionWidth">The hollow section total width in mm.</param>
        /// <param name="perimeterHSSSection">The hollow section total perimeter in mm.</param>
        /// <param name="weldSize">The weld size of the plate in mm.</param>
        public double WeldEffectiveLengthTeeCapToHollowBrace(double capThickness, double bearingLength, double sectionWidth, double perimeterHSSSection, double weldSize)
        {
            // If the condition holds, the whole HSS perimeter is the effective weld length;
            // otherwise the length comes from the cap thickness, bearing length and weld size.
            if (EqWeldEffectiveLengthTeeCapToHollowBrace.Condition(capThickness, bearingLength, weldSize, sectionWidth))
            {
                return EqWeldEffectiveLengthTeeCapToHollowBrace.CalcTrue(perimeterHSSSection);
            }
            return EqWeldEffectiveLengthTeeCapToHollowBrace.CalcFalse(capThickness, bearingLength, weldSize);
        }

        /// <summary>
        /// Flange Compressive Force. Calculable Eq. is Section 7.4, Eq. D-9-10.
        /// </summary>
        /// <param name="tf">Column Flange Thickness in mm.</param>
        /// <param name="bf">Column Flange Width in mm.</param>
        /// <param name="Fy">Material Yield Strength in N/mm2.</param>
        public double FlangeCompressiveForce(double tf, double bf, double Fy)
        {
            // Compressive force is the same as the flange tension yield capacity.
            return FlangeYieldCapacity(tf, bf, Fy);
        }

        /// <summary>
        /// Flange Yield Capacity. Calculable Eq. is Section 9.10, Eq. D-9-115.
        /// </summary>
        /// <param name="tf">Column Flange Thickness in mm.</param>
        /// <param name="bf">Column Flange Width in mm.</param>
        /// <param name="Fy">Material Yield Strength in N/mm2.</param>
        public double FlangeYieldCapacity(double tf, double bf, double Fy)
        {
            // Gross area is the full flange rectangle, with no deduction for holes. For example,
            // bf = 200 mm and tf = 10 mm give Ag = 2000 mm².
            double Ag = bf * tf;
            return EqTensileYielding.Calc(PhiYieldingFactor, Fy, Ag);
        }

        /// <summary>
        /// Calculates the Effective Transfer Length l_eff obtained from AMCBC - Section 5.8.2 Eq D-8-99.
        /// </summary>
        /// <param name="g">The free dimensions of the north, south, east, west sides of the brace as described in the Section 8.2.1 Figure 8.2.1-1.</param>
        /// <param name="n_r">Number of Rows of Bolts.</param>
        /// <param name="s">The vertical distance between bolt gages (spaces between the bolt gage).</param>
        /// <param name="LevTop">Distance normal to the free edge of a gusset plate of length Lb1 (as per the AISC Manual which is Section 9.4.4 in AMCBC) from the edge of the support to the bolt line (Parallel).</param>
        /// <param name="LevBot">Distance normal to the free edge of a gusset plate of length Lb2 (as per the AISC Manual which is Section 9.4.4 in AMCBC) from the edge of the support to the bolt line (Perpendicular).</param>
        public double GussetEffectiveTransferLength(double g, double n_r, double s, double LevTop, double LevBot)
        {
            // The argument order differs from the parameter list: n_r, s, LevTop, g, LevBot.
            return EqGussetEffectiveTransferLength.Calc(n_r, s, LevTop, g, LevBot);
        }

        /// <summary>
        /// Web Fillet Weld Design Tension Capacity As Eqn (L-DS-15.24) Of The <b>AISC Manual of Steel Construction Design Examples v15.0.pdf</b>
        /// <para>Tension capacity for web fillet weld</para>
        /// </summary>
        /// <param name="F_exx">material classification electrode in mpa. Example: If 70, it is 70ksi * 6.89476 = 482.633 MPa. </param>
        /// <param name="Dw">size of weld as multiple of 1.6mm. Example: If Size 5, This Value should be 5</param>
        /// <param name="d">Hsspolydim.outerdim Overall Depth of HSS Section Based</param>
        /// <param name="t_f">flange thickness of support</param>
        public double WebFilletWeldTensionDesignCapacity(double F_exx, int Dw, double d, double t_f)
        {
            // Dw is a whole number of weld-size steps, not a length; the callee does the
            // conversion.
            return EqWebFilletWeldTensionCapacity.Calc(PhiV, F_exx, Dw, d, t_f);
        }

        /// <summary>
        /// Flange Fillet Weld Design Tension As Defined in Eqn (L-DS-15.25) Of AISC Manual of Steel Construction Design Examples v15.0.pdf
        /// <para>Tension capacity for two flange fillet weld</para>
        /// </summary>
        /// <param name="F_exx">material classification electrode in mpa. Example: If 70, it is 70ksi * 6.89476 = 482.633 MPa. </param>
        /// <param name="Dw">size of weld as multiple of 1.6mm. Example: If Size 5, this value should ne 5</param>
        /// <param name="b_f">flange width of support</param>
        public double FlangeWeldDesignTension(double F_exx, int Dw, double b_f)
        {
            return EqFlangeWeldDesignTension.Calc(PhiV, F_exx, Dw, b_f);
        }

        /// <summary>
        /// Calculates tension yield capacity relating to flange and web thicknesses of support (section), as well as yield strength of beam. This equation is a premise to (L-DS-15.26) of AISC Manual of Steel Construction Design Examples version 15.0.pdf.
        /// </summary>
        /// <param name="d">Hsspolydim.outerdim Overall Depth of HSS Section Based</param>
        /// <param name="t_f">flange thickness of support</param>
        /// <param name="t_w">member thickness of the beam. Special parameter only used in overlapped checks, and is 0 in all other cases.</param>
        /// <param name="F_y">The material Specified minimum yield stress in MPa. acquired from Sections and Plates Catalogue (meterial catalogue).</param>
        public double WebTensionYieldCapacity(double d, double t_f, double t_w, double F_y)
        {
            return EqWebTensionYieldCapacity.Calc(d, t_f, t_w, F_y);
        }

        /// <summary>
        /// Calculates composite unity check between moment and axial forces in HSS sections. This equation is also applied to AISC manual labelled equations H1-1a of AISC 360-10, as provided in section 6.1.3 (combined forces and torsion) of the AME Connection Code Reference Guide.
        /// </summary>
        /// <param name="P">Required tensile strength in N. Acquired from Cleats User Interface input fields</param>
        /// <param name="M">Required flexural strength in N. This is the result of a function that converts the unit moment to the tension which is then used to calculate the resulting compound stress and ultimately, the composite unity check</param>
        /// <param name="F_y">The material Specified minimum yield stress in MPa. acquired from Sections and Plates Catalogue (meterial catalogue).</param>
        /// <param name="A">Gross area of the moment-bearing sections of the member. Value acquired from Sections and Plates Catalogue (meterial catalogue).</param>
        /// <param name="Z">Plastic modulus about X-axis or Y-Axis or torsional plastic modulus depending on where the maximum moment applies. Value acquired from Sections and Plates Catalogue (meterial catalogue).</param>
        public double CombinedMomentAndAxial(double P, double M, double F_y, double A, double Z)
        {
            // Uses the tension yielding phi for both the axial and the flexural terms.
            return EqCombinedMomentAndAxial.Calc(P, PhiTensionYielding, F_y, A, M, Z);
        }

        /// <summary>
        /// Calculates the Utilization Factor for Unstiffened Connection Check. That is, the AMCBC - Section 7.5 (Eq. D-9-164). Since this function does not imply any parameters, it solves the g_min.
        /// </summary>
        public double UtilizationFactorStiff()
        {
            return EqUtilizationFacStiff.Calc();
        }

        /// <summary>
        /// Calculates the utilization factor of CHS member connection. That is, the AMCBC - Section 7.1.1 (Fig. 7.1.1-3. Eq. D-9-77). Since this function does not imply any parameters, it solves for the g_min
        /// </summary>
        /// <param name="D">The diameter of the hollow section.</param>
        /// <param name="t">The thickness of the entry.</param>
        /// <param name="F_y">Light-section specified minimum material yield stress.</param>
        public double UtilizationFactorCHSUns(double D, double t, double F_y)
        {
            return EqUtilizationFacCHSUns.Calc(D, t, F_y);
        }

        /// <summary>
        /// Calculates the utilization factor of RHS member connection. That is, the AMCBC - Section 7.2.1 (Eq. D-9-105). Since this function does not imply any parameters, it solves for the g_min.
        /// </summary>
        /// <param name="THETA">The angle between the brace centerline and the plane of the the brace.</param>
        /// <param name="alpha_90">The ratio of angle between the brace centerline and the plane of the the brace.</param>
        public double UtilizationFactorRHSUns(double THETA, double alpha_90)
        {
            return EqUtilizationFacRHSUns.Calc(THETA, alpha_90);
        }

        /// <summary>
        /// Calculates the utilization factor of brace plate subjected to 90 degree RHS. That is, the AMCBC - Section 9.14 (Eq. D-9-207). Since this function does not imply any parameters, it solves for the g_min.
        /// </summary>
        /// <param name="B">section width of the hollow section. In case the width is given in the format of outerdim.B then it should be multiplied by half.</param>
        /// <param name="H">hssPolyDim.outerDim. This is sometimes referred to as section depth.</param>
        /// <param name="t">The thickness of the entry.</param>
        /// <param name="F_y">Light-section specified minimum material yield stress.</param>
        public double UtilizationFactorRHSUns90Deg(double B, double H, double t, double F_y)
        {
            return EqUtilizationFacRHSUns90Deg.Calc(B, H, t, F_y);
        }

        /// <summary>
        /// Calculates the resistance checking factor of a plate section subjected to a 90 degree RHS bracing profile.
        /// </summary>
        /// <param name="A_w">Shear area of the unstiffened flange or plate area of CHS and RHS.</param>
        /// <param name="C_v">The web shear buckling strength coefficient.</param>
        /// <param name="F_y">Light-section specified minimum material yield stress.</param>
        public double MemberDesignShearStrengthOfWebs(double A_w, double C_v, double F_y)
        {
            return EqMemberShearStrengthRHS.Calc(PhiShearYielding, F_y, A_w, C_v);
        }

        /// <summary>
        /// Calculates the resistance checking factor of a plate section subjected to a 90 degree CHS bracing profile.
        /// </summary>
        /// <param name="A">Gross area.</param>
        /// <param name="F_y">Light-section specified minimum material yield stress.</param>
        public double MemberDesignShearStrengthCHS(double A, double F_y)
        {
            return EqMemberShearStrengthCHS.Calc(PhiShearYielding, F_y, A);
        }

        /// <summary>
        /// Calculates the shear area of an RHS member.
        /// </summary>
        /// <param name="h">The depth of the hollow section.</param>
        /// <param name="t">The wall thickness of the hollow section.</param>
        public double MemberShearAreaRHS(double h, double t)
        {
            return EqMemberShearAreaRHS.Calc(h, t);
        }

        /// <summary>
        /// Checks for and returns KV = 5 as per AMCBC - Section 9.3.3.1 (Eq. D-9-122).
        /// </summary>
        public double ShearPlateBucklingCoefficientRHS()
        {
            return EqPlateBucklingCoeff.Calc();
        }

        /// <summary>
        /// Calculates the Maximum Axial Force Resistance of the Hollow Section Member Subjected to Axial Loads from Bracing Action
        /// in AMCBC - Section 12.4.2 (Eq. D-9-232).
        /// </summary>
        /// <param name="F_y">Light-section specified minimum material yield stress.</param>
        /// <param name="A_i">The area of each branch.</param>
        public double MitredKneeAxialMaxUns(double F_y, double A_i)
        {
            return EqMitredKneeAxialMax.Calc(F_y, A_i);
        }
    }
}
