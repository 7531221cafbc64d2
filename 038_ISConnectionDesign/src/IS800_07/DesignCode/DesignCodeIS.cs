using MathExtensions;
using System;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ISConnectionDesign.IS800_07.Equations;

namespace ISConnectionDesign.IS800_07.DesignCode
{
    public partial class DesignCodeIS : IEffectiveLengths
    {
        #region Private Fields
        /// <summary>
        /// Design parameters for IS 800_07
        /// </summary>
        private readonly DesignParametersIS m_designParameters;

        /// <summary>
        /// Partial safety factors
        /// </summary>
        private PartialSafetyFactors m_partialSafetyFactors;
        #endregion

        #region Public Methods

        #region Common

        /// <summary>
        /// Calculates the corner radius of a rectangular hollow section or a hollow square
        /// </summary>
        /// <param name="t">The thickness of the hollow section</param>
        /// <returns></returns>
        private double GetRectangularHollowSectionCornerRadius( double t)
        {
            // The corner radius depends on the wall thickness, with 3 mm as the boundary. A 3 mm
            // wall is still in the lower band and gets 6 mm.
            if (t <= (3.0 * GlobalUnitSystem.Length.mm))
            {
                return 2.0 * t;
            }

            // Walls thicker than 3 mm use 2.5 t; for example, a 4 mm wall gives a 10 mm radius.
            return 2.5 * t;
        }

        /// <summary>
        /// Calculate the minimum width of the attached component to a hollow brace
        /// </summary>
        /// <param name="sectionWidth"></param>
        /// <returns></returns>
        public double AttachedToHollowBracePlateMinimumWidth(double sectionWidth) 
        { 
            // The plate must be 10 mm wider than the section; for example, a 100 mm wide section
            // needs a 110 mm plate.
            return sectionWidth  + 10.0 * GlobalUnitSystem.Length.mm; 
        }

        /// <summary>
        /// Calculates the minimum weld size for bracing componentst to a hollow section
        /// </summary>
        /// <returns></returns>
        public double BracingComponentsMinimumWeldSize()
        {
            // This is a fixed 5 mm in the global unit system and does not depend on any thickness.
            return 5.0 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Calculates the flattened width of the end of the hollow section.
        /// </summary>
        /// <param name="Ag"></param>
        /// <param name="thickness"></param>
        /// <returns></returns>
        public double FlattenedHSSEndWidth(double Ag, double thickness)
        {
            // The gross area is spread over two wall thicknesses. For example, Ag = 1200 mm² and t
            // = 5 mm give a 120 mm flattened width. A zero thickness makes this double division
            // produce infinity or NaN rather than throw.
            return Ag / (2.0 * thickness);
        }

        /// <summary>
        /// Calculate the flattened thickness of the end of the hollow section.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public double FlattenedHSSEndThickness(double t)
        {
            // The flattened end has twice the wall thickness; for example, a 5 mm wall gives 10
            // mm.
            return (2.0) * t;
        }

        #endregion

        #region Connection Design

        #region Block Shear
        /// <summary>
        /// Block shear capacity for tension of the attached plate in case A.
        /// </summary>
        /// <param name="p2"></param>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseA(double p2, double tp, double d0, int n2)
        {
            // The equation takes n2 first; the argument order differs from this method's own
            // parameter order.
            return EqBlockShearAntTensionCaseA.Calc(n2, p2, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case B.
        /// </summary>
        /// <param name="p2"></param>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="e2"></param>
        /// <param name="n2"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseB(double p2, double tp, double d0, double e2, int n2)
        {
            // The equation takes its arguments in the order n2, p2, e2, d0, tp, not in the order
            // of this method's parameters.
            return EqBlockShearAntTensionCaseB.Calc(n2, p2, e2, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case C.
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="e2"></param>
        /// <returns></returns>
        public double BlockShearAntTensionCaseC(double tp, double d0, double e2)
        {
            return EqBlockShearAntTensionCaseC.Calc(e2, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case A.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAnvTensionCaseA(double p1, double tp, double d0, double e1, int n1)
        {
            // All three Anv cases pass the same arguments, e1, n1, p1, d0, tp; only the equation
            // applied differs.
            return EqBlockShearAnvTensionCaseA.Calc(e1, n1, p1, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case B.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAnvTensionCaseB(double p1, double tp, double d0, double e1, int n1)
        {
            return EqBlockShearAnvTensionCaseB.Calc(e1, n1, p1, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case C.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="d0"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAnvTensionCaseC(double p1, double tp, double d0, double e1, int n1)
        {
            return EqBlockShearAnvTensionCaseC.Calc(e1, n1, p1, d0, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case A.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAgvTensionCaseA(double p1, double tp, double e1, int n1)
        {
            // The gross shear area cases take no hole diameter, unlike the net area cases.
            return EqBlockShearAgvTensionCaseA.Calc(e1, n1, p1, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case B.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAgvTensionCaseB(double p1, double tp, double e1, int n1)
        {
            return EqBlockShearAgvTensionCaseB.Calc(e1, n1, p1, tp);
        }

        /// <summary>
        /// Block shear capacity for tension of the attached plate in case C.
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="tp"></param>
        /// <param name="e1"></param>
        /// <param name="n1"></param>
        /// <returns></returns>
        public double BlockShearAgvTensionCaseC(double p1, double tp, double e1, int n1)
        {
            return EqBlockShearAgvTensionCaseC.Calc(e1, n1, p1, tp);
        }
        #endregion

        #region Moment Forces 
        /// <summary>
        /// Calculates the dispersion length of the gusset plate.
        /// </summary>
        /// <returns></returns>
        public double GussetPlateDispersionLength(double lgus, double lcol, double lbeam, double twc, double fyc, double tp, double fyp, double twb, double fyb)
        {
            // The equation takes the column values before the beam values: lgus, lcol, twc, tp,
            // fyc, fyp, lbeam, twb, fyb.
            return EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, twb, fyb);
        }
        #endregion

        #region Hollow Section Gusset Plate Connection

        /// <summary>
        /// Calculates the half perimeter of the section for a rectangular HSS
        /// </summary>
        /// <param name="b"></param>
        /// <param name="d"></param>
        /// <param name="t"></param>
        /// <param name="bs"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public double HSSMemberHalfPerimeterRect(double b, double d, double t, double bs, int number)
        {
           // The corner radius is derived from the wall thickness alone and then passed to the
           // half perimeter equation as a.
           double a = GetRectangularHollowSectionCornerRadius(t);
            // The equation takes its arguments in a different order than this method: number, d,
            // b, a, bs.
            return EqHSSMemberHalfPerimeterRect.Calc(number, d, b, a, bs);
        }

        /// <summary>
        /// Calculates the half perimeter of the section for a round HSS
        /// </summary>
        /// <param name="d_o"></param>
        /// <param name="bs"></param>
        /// <param name="number"></param>
        /// <returns></returns>
        public double HSSMemberHalfPerimeterRound(double d_o, double bs, int number)
        {
            return EqHSSMemberHalfPerimeterRound.Calc(number, d_o, bs);
        }

        #endregion

        #region Hollow Tee Connection
        /// <summary>
        /// Checks if the bearing length on the cap plate does not cover the whole attached hollow slotted section.
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="tc"></param>
        /// <param name="B"></param>
        /// <returns></returns>
        public bool TeeCapPlateToHSSWBearingLengthCondition(double lb, double tc, double B)
        {
            return EqHSSTeeCapPlateToHSSWeldLength.Condition(tc, lb, B);
        }

        /// <summary>
        /// Calculates the weld length of the cap plate to the hollow section depending on the bearing length condition.
        /// </summary>
        /// <param name="lb"></param>
        /// <param name="tc"></param>
        /// <param name="B"></param>
        /// <param name="Po"></param>
        /// <returns></returns>
        public double HSSTeeCapPlateToHSSWeldLength(double lb, double tc, double B, double Po)
        {
            // When the bearing length condition holds, the weld length comes from Po alone;
            // otherwise it comes from the cap plate thickness and the bearing length.
            if (TeeCapPlateToHSSWBearingLengthCondition(lb, tc, B))
            {
                return EqHSSTeeCapPlateToHSSWeldLength.CalcTrue(Po);
            }

            return EqHSSTeeCapPlateToHSSWeldLength.CalcFalse(tc, lb);
        }
        #endregion

        #region Tee Branch Plate In-Plane Connection
        /// <summary>
        /// Calculates the rectangular sidewalls black strip local yielding.
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="thickness"></param>
        /// <param name="outOfPlaneDepth"></param>
        /// <param name="area"></param>
        /// <param name="capPlateThickness"></param>
        /// <param name="bearingLength"></param>
        /// <returns></returns>
        public double TeeBraceCapPlateRectangularSidewallsLocalYielding(double fy, double thickness, double outOfPlaneDepth, double area, double capPlateThickness, double bearingLength)
        {
            // The check chooses between two formulas. Only the first uses the wall thickness, cap
            // plate thickness and bearing length; the second uses only the area and fy. Both are
            // reduced by gamma_m5.
            if (EqCapPlateSidewallLocalYielding.Condition(capPlateThickness, bearingLength, outOfPlaneDepth))
            {
                return EqCapPlateSidewallLocalYielding.CalcTrue(fy, thickness, capPlateThickness, bearingLength, m_partialSafetyFactors.gamma_m5);
            }
               
            return EqCapPlateSidewallLocalYielding.CalcFalse(fy, area, m_partialSafetyFactors.gamma_m5);
        }

        /// <summary>
        /// Calculates the circular sidewalls black strip local yielding.
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="thickness"></param>
        /// <param name="area"></param>
        /// <param name="capPlateThickness"></param>
        /// <param name="bearingLength"></param>
        /// <returns></returns>
        public double TeeBraceCapPlateCircularSidewallsLocalYielding(double fy, double thickness, double area, double capPlateThickness, double bearingLength)
        {
            return EqCapPlateCircularSidewallLocalYielding.Calc(fy, thickness, capPlateThickness, bearingLength, area, m_partialSafetyFactors.gamma_m5);
        }

        /// <summary>
        /// Calculates the rectangular HSS cap plate Wall local crippling.
        /// </summary>
        /// <param name="fy"></param>
        /// <param name="E"></param>
        /// <param name="t"></param>
        /// <param name="B"></param>
        /// <param name="capPlateThickness"></param>
        /// <param name="bearingLength"></param>
        /// <param name="numberOfWalls"></param>
        /// <returns></returns>
        public double HSSCapPlateWallLocalCrippling(double fy, double E, double t, double B, double capPlateThickness, double bearingLength, double numberOfWalls)
        {
            // The wall crippling check uses gamma_m2, not the gamma_m5 used by the yielding checks
            // above.
            return EqHSSCapPlateWallLocalCrippling.Calc(numberOfWalls, t, bearingLength, B, capPlateThickness, E, fy , m_partialSafetyFactors.gamma_m2);
        }
        #endregion

        #region Directly Welded Gusset Plate Connection

        /// <summary>
        /// Calculates the equivalent normal force for the gusset plate analysis
        /// </summary>
        /// <param name="V_ub"></param>
        /// <param name="M_ub"></param>
        /// <param name="L_p"></param>
        /// <returns></returns>
        public double EquivalentNormalForce(double V_ub, double M_ub, double L_p)
        {
            return EqEquivalentNormalForce.Calc(V_ub, M_ub, L_p);
        }

        /// <summary>
        /// Calculates weld stresses along the gusset plate
        /// </summary>
        /// <param name="HorizontalForce"></param>
        /// <param name="VerticalForce"></param>
        /// <param name="Moment"></param>
        /// <param name="WeldLength"></param>
        /// <param name="fuv"></param>
        /// <param name="fua"></param>
        /// <param name="fub"></param>
        public void GussetColumnWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, out double fuv, out double fua, out double fub)

        {
            // Each stress is derived from one load component over the same weld length: the
            // vertical force gives the axial stress, the horizontal force gives the shear stress,
            // and the moment gives the bending stress.
            fua = EqGussetColumnAxialStressOnWeld.Calc(VerticalForce, WeldLength);
            fuv = EqGussetColumnShearStressOnWeld.Calc(HorizontalForce, WeldLength);
            fub = EqGussetColumnBendingStressOnWeld.Calc(Moment, WeldLength);
        }

        /// <summary>
        /// Calculates weld stresses along the gusset plate
        /// </summary>
        /// <param name="HorizontalForce"></param>
        /// <param name="VerticalForce"></param>
        /// <param name="Moment"></param>
        /// <param name="WeldLength"></param>
        /// <param name="fuv"></param>
        /// <param name="fua"></param>
        /// <param name="fub"></param>
        public void GussetBeamWeldStresses(double HorizontalForce, double VerticalForce, double Moment, double WeldLength, out double fuv, out double fua, out double fub)
        {
            // This uses the beam interface equations with the same mapping of loads to stresses as
            // the column version.
            fua = EqGussetBeamAxialStressOnWeld.Calc(VerticalForce, WeldLength);
            fuv = EqGussetBeamShearStressOnWeld.Calc(HorizontalForce, WeldLength);
            fub = EqGussetBeamBendingStressOnWeld.Calc(Moment, WeldLength);
        }

        /// <summary>
        /// Calculates the peak stress on welds for the gusset connection
        /// </summary>
        /// <returns></returns>
        public double DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            // Absolute values are taken so that only the magnitudes are combined; a negative axial
            // or bending stress cannot lower the peak.
            return EqGussetPlatePeakStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
        }

        /// <summary>
        /// Calculates the average stress on welds for the gusset connection
        /// </summary>
        /// <returns></returns>
        public double DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(double AxialStress, double BendingStress, double ShearStress)
        {
            // As for the peak stress, the signs of the three stresses are discarded before they
            // are combined.
            return EqGussetPlateAverageStressOnWeld.Calc(Math.Abs(AxialStress), Math.Abs(BendingStress), Math.Abs(ShearStress));
        }

        /// <summary>
        /// Calculates the design force on the welds for the gusset connection
        /// </summary>
        /// <returns></returns>
        public double DirectlyWeldedPlateDesignForceOnWeldsAlongGusset( double horizontalForce, double verticalForce, double moment, double weldLength, bool isGussetBeamInterface)
        {
            // data
            double fuv;
            double fua;
            double fub;

            // The beam and column interfaces use different stress equations, but both fill the
            // same three outputs, so the rest of the method does not depend on the interface.
            if (isGussetBeamInterface)
            {
                GussetBeamWeldStresses(horizontalForce, verticalForce, moment, weldLength, out fuv, out fua, out fub);
            }
            else
            {
                GussetColumnWeldStresses(horizontalForce, verticalForce, moment, weldLength, out fuv, out fua, out fub);
            }

            // The stresses are passed as axial, bending, shear, in that order, to match the
            // parameter order of the peak and average stress methods.
            double peakStress = DirectlyWeldedPlatePeakStressOnWeldsAlongGusset(fua, fub, fuv);
            double averageStress = DirectlyWeldedPlateAverageStressOnWeldsAlongGusset(fua, fub, fuv);

            // The design force is derived from the weld length together with both the peak and the
            // average stress, so both must come from the same interface and weld length.
            return EqGussetPlateDesignForceOnWeld.Calc(weldLength, peakStress, averageStress);
        }

        /// <summary>
        /// Checks the direction of the force on the welds for the gusset connection
        /// </summary>
        /// <returns></returns>
        public double DirectlyWeldedPlateWeldsAlongGussetForceAngle(double HorizontalForce, double VerticalForce, double Moment,  double WeldLength, bool IsGussetBeamInterface)
        {
            // data
            double fuv;
            double fua;
            double fub;

            if (IsGussetBeamInterface)
            {
                GussetBeamWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }
            else
            {
                GussetColumnWeldStresses(HorizontalForce, VerticalForce, Moment, WeldLength, out fuv, out fua, out fub);
            }

            // Axial and bending stresses keep their signs here, so they can partly cancel when
            // they act in opposite directions.
            double perpendicularToTheGussetStress = fub + fua;
            double parallelToTheGussetStress = fuv;
            // Atan2 takes the parallel stress as its first argument and the perpendicular stress
            // as its second, so the angle is measured from the perpendicular direction and ranges
            // from -180 to 180 degrees. For example, equal parallel and perpendicular stresses
            // give 45 degrees.
            return MathEx.RadToDeg(Math.Atan2(parallelToTheGussetStress, perpendicularToTheGussetStress));
        }

        #endregion

        #region Directly Bolted Gusset Plate Connection 

        /// <summary>
        /// Calculates the axial stress of the edge beam depending on the area and shear load in the edge beam.
        /// </summary>
        /// <param name="Vb"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeBeamAxialStressOnWeld(double Vb, double tp, double L)
        {
            return EqGussetEdgeBeamAxialStressOnWeld.Calc(Vb , tp, L);
        }
        
        /// <summary>
        /// Calculates the shear stress of the edge beam depending on the area and horizontal load in the edge beam.
        /// </summary>
        /// <param name="Hb"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeBeamShearStressOnWeld(double Hb, double tp, double L)
        {
            return EqGussetEdgeBeamShearStressOnWeld.Calc(Hb,tp, L);
        }

        /// <summary>
        /// Calculates the axial stress of the edge column depending on the area and shear load in the edge column.
        /// </summary>
        /// <param name="Hc"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeColumnAxialStressOnWeld(double Hc, double tp, double L)
        {
            return EqGussetEdgeColumnAxialStressOnWeld.Calc(Hc, tp, L);
        }

        /// <summary>
        /// Calculates the shear stress of the edge column depending on the area and horizontal load in the edge column.
        /// </summary>
        /// <param name="Vc"></param>
        /// <param name="tp"></param>
        /// <param name="L"></param>
        /// <returns></returns>
        public double GussetEdgeColumnShearStressOnWeld(double Vc, double tp, double L)
        {
            return EqGussetEdgeColumnShearStressOnWeld.Calc(Vc, tp, L);
        }

        /// <summary>
        /// Calculates the tension yielding design stress
        /// </summary>
        /// <param name="materialFy"></param>
        /// <returns></returns>
        public double TensionYieldingDesignStress(double materialFy)
        {
          // Tension yielding is divided by gamma_m0.
          return EqTensionYieldingDesignStress.Calc(materialFy, m_partialSafetyFactors.gamma_m0);
        }

        /// <summary>
        /// Calculates the shear yielding design stress
        /// </summary>
        /// <param name="materialFy"></param>
        /// <returns></returns>
        public double ShearYieldingDesignStress(double materialFy)
        {
          // Shear yielding uses gamma_m1, not the gamma_m0 used for tension yielding.
          return EqShearYieldingDesignStress.Calc(materialFy, m_partialSafetyFactors.gamma_m1);
        }

        /// <summary>
        /// Calculates the net area for a hollow slotted brace
        /// </summary>
        /// <param name="braceArea"></param>
        /// <param name="thickness"></param>
        /// <param name="plateThickness"></param>
        /// <param name="numberOfSlots"></param>
        /// <returns></returns>
        public double HollowSlottedBraceNetArea(double braceArea, double thickness, double plateThickness, int numberOfSlots)
        {
            return EqHollowSlottedBraceAnet.Calc(braceArea, numberOfSlots, plateThickness, thickness);
        }

        /// <summary>
        /// Calculates the net area for the brace of a directly bolted gusset plate connection
        /// </summary>
        /// <param name="grossArea"></param>
        /// <param name="thickness"></param>
        /// <param name="diameter"></param>
        /// <param name="numberofHoles"></param>
        /// <param name="numberOfBraces"></param>
        /// <param name="holeType"></param>
        /// <param name="slotDirection"></param>
        /// <returns></returns>
        public double DirectlyBoltedBraceNetArea(double grossArea, double thickness, double diameter, int numberofHoles, int numberOfBraces, HoleTypes holeType, SlotDirection slotDirection)
        {
            // The hole dimension depends on the hole type and the slot direction, not only on the
            // bolt diameter, so the net area changes with the hole type even when the diameter
            // stays the same.
            double Hd = BoltHoleDimension(diameter, holeType, false, slotDirection);

            // The equation takes its arguments in a different order than this method: number of
            // braces, gross area, number of holes, hole dimension, thickness.
            return EqDirectlyBoltedBraceAnet.Calc(numberOfBraces, grossArea, numberofHoles, Hd, thickness);
        }

        /// <summary>
        /// Calculates the eccentricity for the gusset tab
        /// </summary>
        /// <param name="tp"></param>
        /// <param name="tg"></param>
        /// <returns></returns>
        public double GussetTabEccentricity(double tp, double tg)
        {
            // The eccentricity is half the sum of the two thicknesses. For example, tp = 10 mm and
            // tg = 12 mm give 11 mm.
            return (tp + tg) / 2.0;
        }

        /// <summary>
        /// Calculates the edge forces for the connection
        /// </summary>
        /// <param name="Option"></param>
        /// <param name="TanTheta"></param>
        /// <param name="eb"></param>
        /// <param name="ec"></param>
        /// <param name="BetaBar"></param>
        /// <param name="AlphaBar"></param>
        /// <param name="Fx"></param>
        /// <param name="dV"></param>
        /// <param name="Hb"></param>
        /// <param name="Hc"></param>
        /// <param name="Vb"></param>
        /// <param name="Vc"></param>
        /// <param name="Mb"></param>
        /// <param name="Mc"></param>
        public void EdgeForces(UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec, double BetaBar, double AlphaBar, double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc, out double Mb, out double Mc)
        {
            double alpha, beta;

            // Each option fixes one of alpha or beta and derives the other from it; alpha and beta
            // must both be set before R and the edge forces are evaluated.
            switch (Option)
            {
                // The general case needs K, Kp and D first, because both alpha and beta are built
                // from all three.
                case UFMMomentAppliedToInterface.ToBoth:
                    double K = EqUFMFactorK.Calc(eb, TanTheta, ec);
                    double Kp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);
                    double D = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);

                    alpha = EqUFMFactorAlpha.Calc(Kp, TanTheta, K, AlphaBar, BetaBar, D);
                    beta = EqUFMFactorBeta.Calc(Kp, K, TanTheta, D);
                    break;
                case UFMMomentAppliedToInterface.ToBeam:
                    beta = EqUFMFactorBetaRigidBeam.Calc(BetaBar);
                    alpha = EqUFMFactorAlphaRigidBeam.Calc(beta, eb, TanTheta, ec);
                    break;
                case UFMMomentAppliedToInterface.ToColumn:
                    alpha = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);
                    beta = EqUFMFactorBetaRigidColumn.Calc(alpha, ec, TanTheta, eb);
                    break;
                // Any other enum value is rejected instead of returning edge forces built on
                // undefined alpha and beta.
                default:
                    throw new ArgumentException("Invalid option to calculate the forces");
            }

            // R is evaluated with a zero first argument, so only alpha, beta, ec and eb feed it
            // here; every edge force below is scaled by this same R.
            double R = EqGussetForceDistributionR.Calc(0, alpha, ec, beta, eb);

            // Math.Sign returns -1, 0 or 1, so a zero Fx also zeroes dVSigned and both moments,
            // and a negative Fx flips the direction of dV.
            double SignOfFx = Math.Sign(Fx);
            double dVSigned = SignOfFx * dV;

            Hb = EqGussetForceDistributionHb.Calc(Fx, alpha, R);
            Hc = EqGussetForceDistributionHc.Calc(Fx, ec, R);

            Vb = EqGussetForceDistributionVb.Calc(Fx, eb, R, dVSigned);
            Vc = EqGussetForceDistributionVc.Calc(Fx, beta, R, dVSigned);

            // The moment takes the sign of Fx first; the sign of alpha - AlphaBar is applied
            // afterwards only when the two differ by more than the length tolerance.
            Mb = SignOfFx * EqGussetForceDistributionMb.Calc(Vb, alpha, AlphaBar, dVSigned);
            // Within the tolerance alpha is treated as equal to AlphaBar, so a tiny numerical
            // difference cannot flip the moment sign.
            if (Math.Abs(alpha - AlphaBar) > ToleranceForLengths())
            {
                Mb *= Math.Sign(alpha - AlphaBar);
            }

            Mc = SignOfFx * EqGussetForceDistributionMc.Calc(Hc, beta, BetaBar);
            if (Math.Abs(beta - BetaBar) > ToleranceForLengths())
            {
                Mc *= Math.Sign(beta - BetaBar);
            }
        }
        #endregion

        #region Eccentric Connection
        /// <summary>
        /// Calculates the horizontal force applied to the beam of the beam intersection including the force correction due to the eccentric moment.
        /// </summary>
        /// <param name="P"></param>
        /// <param name="CosTheta"></param>
        /// <returns></returns>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }

        /// <summary>
        /// Calculates the vertical force applied to the beam of the beam intersection including the force correction due to the eccentric moment.
        /// </summary>
        /// <param name="P"></param>
        /// <param name="SinTheta"></param>
        /// <returns></returns>
        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        /// <summary>
        /// Calculates the eccentric moment to apply to the beam including the additional eccentric moment.
        /// </summary>
        /// <param name="Vb"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        /// <summary>
        /// Calculates the horizontal force applied to the column of the beam of the beam intersection including the force correction due to the eccentric moment.
        /// </summary>
        /// <param name="P"></param>
        /// <param name="CosTheta"></param>
        /// <returns></returns>
        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        /// <summary>
        /// Calculates the vertical force applied to the column including the force correction due to the eccentric moment.
        /// </summary>
        /// <param name="P"></param>
        /// <param name="SinTheta"></param>
        /// <returns></returns>
        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        /// <summary>
        /// Calculates the eccentric moment to apply to the column including the additional eccentric moment.
        /// </summary>
        /// <param name="Hc"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        /// <summary>
        /// Calculates the horizontal component of the axial force in a directly bolted beam intersection to brace connection.
        /// </summary>
        /// <param name="Axial"></param>
        /// <param name="CosTheta"></param>
        /// <returns></returns>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqBraceHorizontalComponent.Calc(Axial, CosTheta);
        }

        /// <summary>
        /// Calculates the vertical component of the axial force in a directly bolted beam intersection to brace connection.
        /// </summary>
        /// <param name="Axial"></param>
        /// <param name="SinTheta"></param>
        /// <returns></returns>
        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqBraceVerticalComponent.Calc(Axial, SinTheta);
        }
        #endregion

        #region Beam To Column Connection
        /// <summary>
        /// Calculates the total horizontal reaction force in the beam to column connection 
        /// </summary>
        /// <param name="BeamHorizontalForce"></param>
        /// <param name="TopGussetHorizontalForce"></param>
        /// <param name="BottomGussetHorizontalForce"></param>
        /// <returns></returns>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        /// <summary>
        /// Calculates the total vertical force in the beam to column connection
        /// </summary>
        /// <param name="BeamVerticalForce"></param>
        /// <param name="TopGussetVerticalForce"></param>
        /// <param name="BottomGussetVerticalForce"></param>
        /// <returns></returns>
        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        /// <summary>
        /// Calculates the in plane moment in the beam to column connection
        /// </summary>
        /// <param name="BeamMoment"></param>
        /// <param name="TopGussetMoment"></param>
        /// <param name="BottomGussetMoment"></param>
        /// <returns></returns>
        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }
        #endregion
        #endregion

        #region Anchor Rod Connection
        /// <summary>
        /// Get the free cover for concrete
        /// </summary>
        public double ConcreteFreeCover 
        {
            get 
            {
                // These accessors read the design parameters directly on every call, so they
                // always reflect the current values.
                return m_designParameters.FreeCover;
            }
        }

        /// <summary>
        /// Get the cracked concrete state
        /// </summary>
        public bool CrackedConcrete
        {
            get
            {
                return m_designParameters.CrackedConcrete;
            }
        }

        /// <summary>
        /// Gets the splitting failure checking option
        /// </summary>
        public bool SplittingFailure
        {
            get
            {
                return m_designParameters.SplittingFailure;
            }
        }

        /// <summary>
        /// Gets the leverarm failure checking option
        /// </summary>
        public bool LeverArm
        {
            get
            {
                return m_designParameters.LeverArm;
            }
        }

        /// <summary>
        /// Single fastner left projection limit
        /// </summary>
        /// <param name="hef"></param>
        /// <param name="c1left"></param>
        /// <param name="leftLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleLeftProjectionLimit(double hef, double c1left, out double leftLimit)
        {
            // The method returns the same condition that selects the formula. When it holds, the
            // limit comes from the edge distance; otherwise it comes from hef. The out value is
            // set on both paths.
            bool condition = EqFastenerSingleLeftEdgeDistance.Condition(c1left, hef);

            if (condition)
            {
                leftLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c1left);
                return condition;
            }

            leftLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Single fastner right projection limit
        /// </summary>
        /// <param name="hef"></param>
        /// <param name="c1Right"></param>
        /// <param name="rightLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleRightProjectionLimit(double hef, double c1Right, out double rightLimit)
        {
            // The right limit uses the same edge distance equation as the left limit, with the
            // right edge distance.
            bool condition = EqFastenerSingleLeftEdgeDistance.Condition(c1Right, hef);

            if (condition)
            {
                rightLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c1Right);
                return condition;
            }

            rightLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Single fastner top projection limit
        /// </summary>
        /// <param name="hef"></param>
        /// <param name="c2Top"></param>
        /// <param name="topLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleTopProjectionLimit(double hef, double c2Top, out double topLimit)
        {
            // The top limit applies the same equation and rule as the left limit, with c2Top.
            bool condition = EqFastenerSingleLeftEdgeDistance.Condition(c2Top, hef);

            if (condition)
            {
                topLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Top);
                return condition;
            }

            topLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;
        }

        /// <summary>
        /// Single fastner bottom projection limit
        /// </summary>
        /// <param name="hef"></param>
        /// <param name="c2Bot"></param>
        /// <param name="botLimit"></param>
        /// <returns></returns>
        public bool FastenerSingleBotProjectionLimit(double hef, double c2Bot, out double botLimit)
        {
            // The bottom limit applies the same equation and rule as the left limit, with c2Bot.
            bool condition = EqFastenerSingleLeftEdgeDistance.Condition(c2Bot, hef);

            if (condition)
            {
                botLimit = EqFastenerSingleLeftEdgeDistance.CalcTrue(c2Bot);
                return condition;
            }

            botLimit = EqFastenerSingleLeftEdgeDistance.CalcFalse(hef);
            return condition;

        }

        /// <summary>
        /// Calculates the fastener bearing area
        /// </summary>
        /// <param name="dh"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerBearingArea(double dh, double d)
        {
            return EqFastenerBearingArea.Calc(dh, d);
        }

        /// <summary>
        /// Calculates the fastener effective area
        /// </summary>
        /// <param name="d"></param>
        /// <param name="nt"></param>
        /// <returns></returns>
        public double FastenerEffectiveArea(double d, double nt)
        { 
            return EqFastenerEffectiveArea.Calc(d, nt);
        }

        /// <summary>
        /// Calculates the tension failure design resistance due to the steel that makes the fastener
        /// </summary>
        /// <param name="NRks"></param>
        /// <param name="fyk"></param>
        /// <param name="fuk"></param>
        /// <returns></returns>
        public double FastenerTensionSteelDesignResistance(double NRks, double fyk, double fuk)
        {
            // Only the characteristic resistance and gamma_mSteel reach the equation.
            return EqFastenerTensionSteelFailureDesignResistance.Calc(NRks, m_partialSafetyFactors.gamma_mSteel);
        }

        /// <summary>
        /// Calculates the tension failure characteristic resistance due to the steel that makes the fastener
        /// </summary>
        /// <param name="fuk"></param>
        /// <param name="As"></param>
        /// <returns></returns>
        public double FastenerTensionSteelCharacteristicResistance(double fuk, double As)
        {
            return EqFastenerTensionSteelFailureCharacteristicResistance.Calc(As, fuk);           
        }

        /// <summary>
        /// Calculates the tension pullout failure design resistance 
        /// </summary>
        /// <param name="NRkP"></param>
        /// <returns></returns>
        public double FastenerTensionPullOutDesignResistance(double NRkP)
        {
            // Pull-out, concrete cone and blow-out design resistances are all divided by the same
            // concrete partial factor, gamma_mConcrete.
            return EqFastenerTensionPullOutFailureDesignResistance.Calc(NRkP, m_partialSafetyFactors.gamma_mConcrete);
        }

        /// <summary>
        /// Calculates the tension pullout failure characteristic resistance
        /// </summary>
        /// <param name="isHeadedBolt"></param>
        /// <param name="fck"></param>
        /// <param name="eh"></param>
        /// <param name="d"></param>
        /// <param name="dh"></param>
        /// <returns></returns>
        public double FastenerTensionPullOutCharacteristicResistance(bool isHeadedBolt, double fck, double eh, double d, double dh)
        {
            // Only headed bolts use the bearing area and the cracked concrete factor; for other
            // fasteners the resistance comes from fck, eh and d.
            if ( EqFastenerTensionPullOutFailureCharacteristicResistance.Condition(isHeadedBolt))
            {
                double Ah = FastenerBearingArea(dh, d);

                // The pull-out factor is read from the current design parameters, so changing the
                // cracked concrete setting changes this result.
                return EqFastenerTensionPullOutFailureCharacteristicResistance.CalcTrue(FastenerPullOutFailureFactor(), Ah, fck);
            }

            return EqFastenerTensionPullOutFailureCharacteristicResistance.CalcFalse(fck, eh, d);
        }

        /// <summary>
        /// Calculates the fastener pullout failure factor
        /// </summary>
        /// <returns></returns>
        public double FastenerPullOutFailureFactor()
        {
            // The k1 factor depends only on the cracked concrete setting in the design parameters.
            if (EqFastenerTensionPullOutFactork1.Condition(m_designParameters.CrackedConcrete))
            {
                return EqFastenerTensionPullOutFactork1.CalcTrue();
            }

            return EqFastenerTensionPullOutFactork1.CalcFalse();
        }

        /// <summary>
        /// Calculates the fastener concrete cone design resistance 
        /// </summary>
        /// <param name="NRkc"></param>
        /// <returns></returns>
        public double FastenerConcreteConeDesignResistance(double NRkc)
        {
            return EqFastenerTensionConcreteConeDesignResistance.Calc(NRkc, m_partialSafetyFactors.gamma_mConcrete);
        }

        /// <summary>
        /// Calculates the fastener tension concrete cone characteristic resistance 
        /// </summary>
        /// <param name="N0Rkc"></param>
        /// <param name="AcN"></param>
        /// <param name="A0cN"></param>
        /// <param name="psisN"></param>
        /// <param name="psireN"></param>
        /// <param name="psiecN"></param>
        /// <param name="psiMN"></param>
        /// <returns></returns>
        public double FastenerConcreteConeCharacteristicResistance(double N0Rkc, double AcN, double A0cN, double psisN, double psireN, double psiecN, double psiMN )
        {
            return EqFastenerTensionConcreteConeCharacteristicResistance.Calc(N0Rkc, AcN, A0cN, psisN, psireN, psiecN, psiMN);
        }

        /// <summary>
        /// Calculates the fastener tension N0Rkc characteristic resistance
        /// </summary>
        /// <param name="k9"></param>
        /// <param name="fck"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerSingleConcreteConeCharacteristicResistance(double k9, double fck, double hef)
        {
            return EqFastenerTensionSingleConcreteConeCharacteristicResistance.Calc(k9, fck, hef);
        }

        /// <summary>
        /// Calculates the fastener tension reference projected area 
        /// </summary>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerConcreteConeReferenceProjectedArea(double hef)
        {
            return EqFastenerTensionConcreteConeReferenceProjectedArea.Calc(hef);
        }
    
        /// <summary>
        /// Calculates the fastener tension concrete cone actual area
        /// </summary>
        /// <param name="c1Left"></param>
        /// <param name="c1Right"></param>
        /// <param name="c2Top"></param>
        /// <param name="c2Bot"></param>
        /// <returns></returns>
        public double FastenerConcreteConeActualProjectedArea(double c1Left, double c1Right, double c2Top, double c2Bot)
        {
            return EqFastenerTensionConcreteConeActualArea.Calc(c1Left, c1Right, c2Top, c2Bot);
        }

        /// <summary>
        /// Calculates the fastener tension concrete cone actual area for a group of fasteners
        /// </summary>
        /// <param name="AcN"></param>
        /// <param name="A0cN"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public double FastenerGroupConcreteConeActualProjectedArea(double AcN, double A0cN, int n)
        {
            // The equation takes n in the middle: AcN, n, A0cN.
            return EqFastenerTensionConcreteConeGroupActualArea.Calc(AcN, n, A0cN);          
        }

        /// <summary>
        /// Calculates the fastener tension stress distribution factor psi s N
        /// </summary>
        /// <param name="c"></param>
        /// <param name="ccrN"></param>
        /// <returns></returns>
        public double FastenerStressDistributionFactor(double c, double ccrN)
        {
          return EqFastenerTensionStressDistributionFactor.Calc(c , ccrN);
        }

        /// <summary>
        /// Calculates the fastener tension Shell spalling factor
        /// </summary>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerShellSpailingFactor(double hef)
        {
          return EqFastenerTensionShellSpallingFactor.Calc(hef);
        }

        /// <summary>
        /// Calculates the fastener tension load eccentricity factor
        /// </summary>
        /// <param name="eN"></param>
        /// <param name="scrN"></param>
        /// <returns></returns>
        public double FastenerLoadEccentricityFactor(double eN, double scrN)
        {
            return EqFastenerTensionLoadEccentricityFactor.Calc(eN, scrN);
        }

        /// <summary>
        /// Calculates the fastener tension group load eccentricity factor
        /// </summary>
        /// <param name="psiecNx"></param>
        /// <param name="psiecNy"></param>
        /// <returns></returns>
        public double FastenerGroupLoadEccentricityFactor(double psiecNx, double psiecNy)
        {
          return EqFastenerTensionGroupLoadEccentricityFactor.Calc(psiecNx, psiecNy);
        }

        /// <summary>
        /// Calculates the fastener tension compression force factor
        /// </summary>
        /// <param name="ExistCompressionForce"></param>
        /// <param name="z"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerCompressionForceFactor(bool ExistCompressionForce, double z, double hef)
        {
            // Without a compression force, the factor does not depend on z or hef.
            if (EqFastenerTensionCompressionForceFactor.Condition(ExistCompressionForce))
            {
                return EqFastenerTensionCompressionForceFactor.CalcTrue(z,hef);
            }
            
            return EqFastenerTensionCompressionForceFactor.CalcFalse();
        }

        /// <summary>
        /// Calculates the fastener tension leverarm distance
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public double FastenerLeverArm(double d)
        {
            return EqFastenerTensionLeverArm.Calc(d);
        }

        /// <summary>
        /// Calculates the fastener tension concrete base depth factor
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dre"></param>
        /// <returns></returns>
        public double FastenerConcreteBaseEffectiveDepth(double t, double dre)
        {
            // The free cover comes from the design parameters, not from the caller.
            return EqFastenerTensionConcreteBaseDepth.Calc(t, m_designParameters.FreeCover, dre);
        }

        /// <summary>
        /// Calculates the fastener maximum tension concrete base depth factor
        /// </summary>
        /// <param name="d"></param>
        /// <param name="hef"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerConcreteBaseMaximumEffectiveDepth(double d, double hef, double c1)
        {
            return EqFastenerTensionConcreteMaxBaseDepth.Calc(d, hef, c1);
        }

        /// <summary>
        /// Calculates the fastener tension single corrected effective depth
        /// </summary>
        /// <param name="IsCloserToThreeEdges"></param>
        /// <param name="cmax"></param>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerSingleCorrectedEffectiveDepth(bool IsCloserToThreeEdges, double cmax, double hef)
        {
            // The cmax edge distance is used only when the fastener is close to three edges;
            // otherwise the depth comes from hef.
            if (EqFastenerSingleCorrectedEffectiveDepth.Condition(IsCloserToThreeEdges))
            {
                return EqFastenerSingleCorrectedEffectiveDepth.CalcTrue(cmax);
            }
            
            return EqFastenerSingleCorrectedEffectiveDepth.CalcFalse(hef);
        }

        /// <summary>
        /// Calculates the fastener tension reference edge distance
        /// </summary>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerReferenceEdgeDistance(double hef)
        {
            return  EqFastenerReferenceEdgeDistance.Calc(hef);
        }

        /// <summary>
        /// Calculates the fastener spacing reference distance
        /// </summary>
        /// <param name="hef"></param>
        /// <returns></returns>
        public double FastenerReferenceSpacing(double hef)
        {
            return EqFastenerReferenceSpacing.Calc(hef);
        }

        /// <summary>
        /// Calculates the single fastener concrete cone failure factor (k 9)
        /// </summary>
        /// <returns></returns>
        public double FastenerConcreteConeFailureFactor()
        {
            // The k9 factor depends only on the cracked concrete setting.
            if (EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.Condition(m_designParameters.CrackedConcrete))
            {
                return EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.CalcTrue();
            }
            
            return EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor.CalcFalse();
        }

        /// <summary>
        /// Calculates the fastener tension blow out failure design resistance 
        /// </summary>
        /// <param name="NRkcb"></param>
        /// <returns></returns>
        public double FastenerBlowOutDesignResistance(double NRkcb)
        {
            return EqFastenerTensionBlowOutDesignResistance.Calc(NRkcb, m_partialSafetyFactors.gamma_mConcrete);
        }

        /// <summary>
        /// Calculates the fastener tension blow out failure characteristic resistance
        /// </summary>
        /// <param name="N0Rkcb"></param>
        /// <param name="AcNb"></param>
        /// <param name="A0cNb"></param>
        /// <param name="psisNb"></param>
        /// <param name="psigNb"></param>
        /// <param name="psiecNb"></param>
        /// <returns></returns>
        public double FastenerBlowOutCharacteristicResistance(double N0Rkcb, double AcNb, double A0cNb, double psisNb, double psigNb, double psiecNb)
        {
            return EqFastenerTensionBlowOutCharacteristicResistance.Calc(N0Rkcb, AcNb, A0cNb, psisNb, psigNb, psiecNb);
        }

        /// <summary>
        /// Calculates the fastener tension blow out failure N0Rkcb characteristic resistance
        /// </summary>
        /// <param name="k4"></param>
        /// <param name="c1"></param>
        /// <param name="Ah"></param>
        /// <param name="fck"></param>
        /// <returns></returns>
        public double FastenerSingleBlowOutCharacteristicResistance(double k4, double c1, double Ah, double fck)
        {
            return EqFastenerTensionSingleBlowOutCharacteristicResistance.Calc(k4, c1, Ah, fck);
        }

        /// <summary>
        /// Calculates the fastener tension blow out reference projected area 
        /// </summary>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerBlowOutReferenceProjectedArea(double c1)
        {
            return EqFastenerTensionBlowOutReferenceProjectedArea.Calc(c1);
        }
        
        /// <summary>
        /// Fastener tension blow out actual maximum area
        /// </summary>
        /// <param name="AcNb"></param>
        /// <param name="A0cNb"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public double FastenerGroupBlowOutActualMaximumProjectedArea(double AcNb, double A0cNb, int n)
        {
            // The argument order passed to the equation is AcNb, n, A0cNb.
            return EqFastenerTensionBlowOutGroupMaximumActualArea.Calc(AcNb, n, A0cNb);
        }

        /// <summary>
        /// Fastener tension blow out actual projected area for a group of fasteners
        /// </summary>
        /// <param name="c1Top"></param>
        /// <param name="c1Bot"></param>
        /// <param name="c2Left"></param>
        /// <param name="c2Right"></param>
        /// <param name="s1"></param>
        /// <returns></returns>
        public double FastenerGroupBlowOutActualProjectedArea(double c1Top, double c1Bot, double c2Left, double c2Right, double s1)
        { 
            // The spacing s1 is passed before c2Right, so the equation order differs from this
            // method's parameter order.
            return EqFastenerTensionBlowOutGroupActualArea.Calc(c1Top, c1Bot, c2Left, s1, c2Right);
        }

        /// <summary>
        /// Calculates the fastener tension actual area
        /// </summary>
        /// <param name="c1Top"></param>
        /// <param name="c1Bot"></param>
        /// <param name="c2Left"></param>
        /// <param name="c2Right"></param>
        /// <returns></returns>
        public double FastenerBlowOutActualArea(double c1Top, double c1Bot, double c2Left, double c2Right)
        {
            return EqFastenerTensionBlowOutActualArea.Calc(c1Top, c1Bot, c2Left, c2Right);
        }

        /// <summary>
        /// Calculates the fastener tension blowout stress distribution factor psi g N
        /// </summary>
        /// <param name="c2"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerBlowOutStressDistributionFactor(double c2, double c1)
        {
          return EqFastenerTensionBlowOutStressDistributionFactor.Calc(c2 , c1);
        }

        /// <summary>
        /// Calculates the fastener tension blowout factor n
        /// </summary>
        /// <param name="n"></param>
        /// <param name="s1"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerBlowOutNumberOfFastenersFactor(int n, double s1, double c1)
        {
            return EqFastenerTensionBlowOutNumberOfFastenersFactor.Calc(n, s1, c1);
        }

        /// <summary>
        /// Calculates the fastener tension load eccentricity factor
        /// </summary>
        /// <param name="eN"></param>
        /// <param name="c1"></param>
        /// <returns></returns>
        public double FastenerBlowOutLoadEccentricityFactor(double eN, double c1)
        {
            return EqFastenerTensionBlowOutLoadEccentricityFactor.Calc(eN, c1);
        }

        /// <summary>
        /// Calculates the fastener blow out factor 
        /// </summary>
        /// <returns></returns>
        public double FastenerBlowOutFailureFactor()
        {
            // The k4 blow-out factor depends only on the cracked concrete setting.
            if (EqFastenerTensionBlowOutFactork4.Condition(m_designParameters.CrackedConcrete))
            {
                return EqFastenerTensionBlowOutFactork4.CalcTrue();
            }
                                                
            return EqFastenerTensionBlowOutFactork4.CalcFalse();                                     
        }

        #endregion

        #endregion
    }
}
