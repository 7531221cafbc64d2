/*
 * Computes BS 5950-1:2000 bolt and connection values for a partial design-code class: bolt shear,
 * tension, slip and after-slip capacities, bolt spacing and edge limits, slip coefficients, a
 * lateral-torsional buckling slenderness chain, and fixed geometry tables. Most public methods
 * come in pairs, where a convenience overload unpacks a plate or bolt record and forwards raw
 * values to the overload that does the work. That overload then hands them to an Equations object.
 * Two-branch equations are always evaluated by asking Condition first and then calling CalcTrue or
 * CalcFalse. Literal lengths, forces and stresses are multiplied by the GlobalUnitSystem factors,
 * so a figure such as 24 mm is scaled into the active unit system before it is compared or
 * returned.
 */
using System;

namespace JalsaLia.BS5950_00.DesignCode
{
    public partial class TDesignCodeBS
    {   
        /// <summary>
        /// Fixed label of the standard these methods implement; the getter has no other logic.
        /// </summary>
        public string Description
        {
            get { return "BS 5950-1:2000"; }
        }

        #region "Bolt Shear Capacity Functions"

        /// <summary>
        /// Takes the row count from Plate.nrow. The bearing term comes from
        /// ConnectedPartBearingMaximumCapacity using the plate and the given end distance, and the
        /// result is combined with Ps.
        /// </summary>
        public double GetBoltGroupTopRowShearCapacity(SteelFrameConnectionElements.Plates.TGenericPlate Plate, double Ps, double EndDistance)
        {
            return Equations.EqBoltGroupTopRowShearCapacity.Calc(
                Plate.nrow,
                Ps,
                this.ConnectedPartBearingMaximumCapacity(Plate, EndDistance)
                );
        }

        public double GetBoltGroupTopRowShearCapacity(SteelFrameConnectionElements.HoleTypes holeType,
            double fy, double fu, double plateThickness, int rows,
            double ps, double EndDistance)
        {
            // This overload always asks for bearing capacity with one bolt column, whatever layout
            // the caller has.
            int columns = 1;    // single row of bolts     

            return Equations.EqBoltGroupTopRowShearCapacity.Calc(
                rows,
                ps,
                this.ConnectedPartBearingMaximumCapacity(holeType, fy, fu, plateThickness, EndDistance, columns)
                );
        }

        #endregion

        #region "Capacity After Slipping"

        /// <summary>
        /// Bearing strength is derived from Fy and Fu first, then passed with the plate count, bolt
        /// diameter, plate thickness and edge distance to the after-slip equation.
        /// </summary>
        public double CapacityAfterSlipping(
			double BoltDiameter,
			double PlateThickness,
			double MaterialFy,
			double MaterialFu,
			double EdgeDistance,
            int NumberOfPlates
			)
        {
            return Equations.EqCapacityAfterSlipping.Calc(
                NumberOfPlates,
                BoltDiameter,
                PlateThickness,
                this.GetConnectedPartBearingStrength(MaterialFy, MaterialFu),
                EdgeDistance
                );
        }

        /// <summary>
        /// Same as the full overload with NumberOfPlates fixed at 1.
        /// </summary>
        public double CapacityAfterSlipping(
			double BoltDiameter,
			double PlateThickness,
			double MaterialFy,
			double MaterialFu,
			double EdgeDistance
			)
        {
            return CapacityAfterSlipping(BoltDiameter, PlateThickness, MaterialFy, MaterialFu, EdgeDistance, 1);
        }

        /// <summary>
        /// Reads bolt diameter, plate thickness tp and material Fy/Fu from the plate, then forwards
        /// them with the caller's edge distance and plate count.
        /// </summary>
        public double CapacityAfterSlipping(SteelFrameConnectionElements.Plates.TGenericPlate Plate, double EdgeDistance, int NumberOfPlates)
        {
            return this.CapacityAfterSlipping(
                Plate.Bolt.Diameter,
                Plate.tp,
                Plate.Material.Fy,
                Plate.Material.Fu,
                EdgeDistance,
                NumberOfPlates
                );
        }

        #endregion

        #region "Slip Resistance"

        /// <summary>
        /// Both the design coefficient and Ks are chosen from the hole type and from whether load
        /// acts perpendicular to a slot. They are combined with the slip factor and the bolt's
        /// minimum pretension.
        /// </summary>
        public double SlipResistance(SteelFrameConnectionElements.HoleTypes PlateHoleType,
            double BoltMu, 
            double BoltMinimumPretension,
            bool IsSupportSide,
            bool LoadedPerpendicularToSlot)
        {
            return Equations.EqSlipResistance.Calc(
                this.DesignCoefficientSlipResistance(PlateHoleType, LoadedPerpendicularToSlot),
                this.GetKsForSlipResistance(PlateHoleType, LoadedPerpendicularToSlot),
                BoltMu,
                BoltMinimumPretension
                );

        }

        public double SlipResistance(SteelFrameConnectionElements.Plates.TGenericPlate Plate, bool IsSupportSide, bool LoadedPerpendicularToSlot)
        {
            // Slip factor is looked up from the bolt's slip class; a class outside the table
            // yields 0.0.
            double muSlip = this.BoltSlipCoefficient(Plate.Bolt.SlipClass);
            return this.SlipResistance(Plate.HoleType, muSlip, Plate.Bolt.MinimumPretension, IsSupportSide, LoadedPerpendicularToSlot);
        }

        #endregion

        #region "Bolt And Bolt Group Shear Capacity"

        /// <summary>
        /// Unpacks grade, diameter and thread pitch from the bolt record.
        /// </summary>
        public double BoltGroupShearCapacity(ConnectionDesignFramework.Database.Bolt Bolt, int n)
        {
            return this.BoltGroupShearCapacity(Bolt.Grade, Bolt.Diameter, Bolt.PitchOfThread, n);
        }

        public double BoltGroupShearCapacity(ConnectionDesignFramework.Database.BoltGrade Grade, double Diameter, double pitch, int n)
        {
            // Group capacity is built from n and the single-bolt shear capacity computed by
            // BoltsShearCapacity for the same grade, diameter and pitch.
            return Equations.EqBoltGroupShearCapacity.Calc(
                n,
                this.BoltsShearCapacity(Grade, Diameter, pitch)
                );
        }

        #endregion

        #region "Supporting Member Bolt Group Shear And Capacity"

        public double SupportingMemberBoltGroupShearCapacity(SteelFrameConnectionElements.Plates.TGenericPlate AngleSupportPlate)
        {
            // Passes bolt grade, diameter and pitch, plate material, hole type, thickness tp, LeV
            // and the row count nrow to the raw-value overload.
            return this.SupportingMemberBoltGroupShearCapacity(
                AngleSupportPlate.Bolt.Grade,
                AngleSupportPlate.Bolt.Diameter,
                AngleSupportPlate.Bolt.PitchOfThread,
                AngleSupportPlate.Material.Fy,
                AngleSupportPlate.Material.Fu,
                AngleSupportPlate.HoleType,
                AngleSupportPlate.tp,
                AngleSupportPlate.LeV,
                AngleSupportPlate.nrow
                );
        }

        public double SupportingMemberBoltGroupShearCapacity(ConnectionDesignFramework.Database.BoltGrade Grade,
            double Diameter, double pitch, double Fy, double Fu,
            SteelFrameConnectionElements.HoleTypes HoleType, double Thickness, double LeV, int Nrow)
        {
            // The top row is handled separately because its capacity depends on hole type, plate
            // thickness, material and the end distance LeV, not only on bolt shear.
            double partial_capacity = this.BoltGroupShearCapacityTopRow(Grade, Diameter, pitch, HoleType, Thickness, Fy, Fu, LeV);

            double partial_capacity1 = 0.0;
            // Remaining rows use plain bolt-group shear. For example Nrow = 4 gives the top-row
            // value plus BoltGroupShearCapacity for 3 bolts. Nrow of 1 or less leaves the second
            // part at 0.0, so only the top row counts.
            if (Nrow > 1)
            {
                partial_capacity1 = this.BoltGroupShearCapacity(Grade, Diameter, pitch, Nrow - 1);
            }

            return Equations.EqTotalSupportingMemberBoltGroupShearCapacity.Calc(
                partial_capacity,
                partial_capacity1
                );
        }

        #endregion

        #region "Bolt Shear Capacity"

        /// <summary>
        /// Unpacks grade, diameter and thread pitch and forwards them.
        /// </summary>
        public double BoltsShearCapacity(ConnectionDesignFramework.Database.Bolt Bolt)
        {
            return this.BoltsShearCapacity(Bolt.Grade, Bolt.Diameter, Bolt.PitchOfThread);
        }

        public double BoltsShearCapacity(ConnectionDesignFramework.Database.BoltGrade Grade, double Diameter, double pitch)
        {
            // Tensile stress area is computed from diameter and thread pitch. It is paired with
            // the shear strength ps for this grade and diameter.
            double As = this.BoltTensileStressArea(Diameter, pitch);

			return Equations.EqBoltsShearCapacity.Calc(
                this.GetBoltPs(Grade, Diameter),
                As
                );
        }

        #endregion

        #region "Bolt Tension"

        public double GetEnhancedBoltTension(ConnectionDesignFramework.Database.Bolt Bolt)
        {
            // Uses the same stress-area calculation as the shear path, but pairs it with the
            // tension strength pt from GetBoltPt.
            double As = this.BoltTensileStressArea(Bolt.Diameter, Bolt.PitchOfThread);

			return Equations.EqBoltTensionCapacity.Calc(
                this.GetBoltPt(Bolt.Grade, Bolt.Diameter),
                As
                );
        }

        #endregion

        #region "Plasticity"

        /// <summary>
        /// Tests the plate against d / 1.9 × √(Ub / pyp), where Ub comes from the bolt. For beam
        /// splices the plate test alone decides. Otherwise the result is true only when both the
        /// plate and Tc (against pyc) exceed their limits.
        /// </summary>
        public bool GetPlateExceedsPlasticDistributionLimit(double tp, double Tc, double pyp, double pyc, bool IsBeamSplice, ConnectionDesignFramework.Database.Bolt Bolt)
        {
            double d = Bolt.Diameter;
            double Ub = this.GetBoltUb(Bolt);
			// d * 1 / 1.9 evaluates left to right, so it equals d / 1.9. Example: d = 20 and Ub /
			// pyp = 3.61 give √ = 1.9 and a limit of 20, so tp = 22 sets e1 true.
			bool e1 = tp > d * 1 / 1.9 * System.Math.Sqrt(Ub / pyp);

            if (IsBeamSplice)
            {
                return e1;
            }

            // A plate below its own limit short-circuits to false without checking Tc.
            if (e1)
            {
				return Tc > d / 1.9 * System.Math.Sqrt(Ub / pyc);
			}
			else
			{
				return false;
			}
        }

        #endregion

        #region "Bolt Spacing And Edge Distances"

        /// <summary>
        /// The corrosion flag goes through the equation's Condition. Each branch derives the
        /// maximum spacing from plate thickness tp alone.
        /// </summary>
        public double GetMaximunBoltSpacing(double tp, bool CorresiveInfluences)
        {
            if (Equations.EqMaximunBoltSpacing.Condition(CorresiveInfluences))
            {
                return Equations.EqMaximunBoltSpacing.CalcTrue(tp);
            }
            else
            {
                return Equations.EqMaximunBoltSpacing.CalcFalse(tp);
            }
        }

        public double GetMinimumBoltSpacing(ConnectionDesignFramework.Database.Bolt Bolt,
            SteelFrameConnectionElements.HoleTypes HoleType,
            bool VerticalStress,
            SteelFrameConnectionElements.SlotDirection VerticalSlot)
        {
            // Takes diameter and the pre-stressed flag from the bolt record.
            return this.GetMinimumBoltSpacing(Bolt.Diameter, Bolt.IsPreStressed, HoleType, VerticalStress, VerticalSlot);
        }

        public double GetMinimumBoltSpacing(double BoltDiameter, bool IsPreStressed,
            SteelFrameConnectionElements.HoleTypes HoleType,
            bool VerticalStress,
            SteelFrameConnectionElements.SlotDirection VerticalSlot)
        {
            // Standard holes need only the bolt diameter.
            if (Equations.EqMinimumBoltSpacing.Condition(HoleType == SteelFrameConnectionElements.HoleTypes.Standard))
            {
                return Equations.EqMinimumBoltSpacing.CalcTrue(BoltDiameter);
            }
            else
            {
                // For other hole types, a standard-hole reference size is computed with no
                // vertical stress and a horizontal slot direction. It is computed alongside the
                // real hole size, and both feed the spacing equation with the diameter.
                double standardHole = this.GetHoleDimension(BoltDiameter, IsPreStressed, SteelFrameConnectionElements.HoleTypes.Standard, false, SteelFrameConnectionElements.SlotDirection.Horizontal);
                double actualHole = this.GetHoleDimension(BoltDiameter, IsPreStressed, HoleType, VerticalStress, VerticalSlot);
                return Equations.EqMinimumBoltSpacing.CalcFalse(BoltDiameter, standardHole, actualHole);
            }
        }

        public double GetMinimumBoltEdgeEndDistance(ConnectionDesignFramework.Database.Bolt Bolt, bool Sheared)
        {
            // Takes diameter and the pre-stressed flag from the bolt record.
            return this.GetMinimumBoltEdgeEndDistance(Bolt.Diameter, Bolt.IsPreStressed, Sheared);
        }

        public double GetMinimumBoltEdgeEndDistance(double BoltDiameter, bool IsPreStressed, bool Sheared)
        {
            // The limit is always based on the standard hole size, even when the connection uses
            // other hole types. The Sheared flag only selects which formula is applied to it.
            double holeDiameter = this.GetHoleDimension(BoltDiameter, IsPreStressed, SteelFrameConnectionElements.HoleTypes.Standard, false, SteelFrameConnectionElements.SlotDirection.Horizontal);

            if (Equations.EqMinimumBoltEdgeEndDistance.Condition(Sheared))
            {
                return Equations.EqMinimumBoltEdgeEndDistance.CalcTrue(holeDiameter);
            }
            else
            {
                return Equations.EqMinimumBoltEdgeEndDistance.CalcFalse(holeDiameter);
            }
        }

        public double GetMaximumBoltEdgeEndDistance(double tp, double Fy, bool CorresiveInfluences)
        {
            // In the corrosion branch only tp is used. The other branch also needs the parameter
            // GetParameterE derives from Fy and tp.
            if (Equations.EqMaximumBoltEdgeEndDistance.Condition(CorresiveInfluences))
            {
                return Equations.EqMaximumBoltEdgeEndDistance.CalcTrue(tp);
            }
            else
            {
                return Equations.EqMaximumBoltEdgeEndDistance.CalcFalse(tp, this.GetParameterE(Fy, tp));
            }
        }

        public double GetMaximunCrossCentresBoltSpacingForSimpleMethod(double Width)
        {
            // Limit depends only on the supplied width.
            return Equations.EqMaximunCrossCentresBoltSpacingForSimpleMethod.Calc(Width);
        }

        #endregion

        #region "Bolt Slip Coefficient"

        public double BoltSlipCoefficient(ConnectionDesignFramework.Database.BoltSlipClass SlipClass)
        {
            // Maps slip class to a slip factor: B gives 0.5; C and F give 0.4; A and E give 0.3; D
            // gives 0.2. Any other value falls to 0.0.
            switch (SlipClass)
            {
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassB:
                    return 0.5;
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassC:
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassF:
                    return 0.4;
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassA:
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassE:
                    return 0.3;
                case ConnectionDesignFramework.Database.BoltSlipClass.ClassD:
                    return 0.2;
                default:
                    return 0.0;
            }
        }

        #endregion

        #region "Section And Geometry Helpers"

        private double ToleranceForStresses()
        {

            // 0.01 N/mm² expressed in the active unit system.
            return 0.01 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        private double ToleranceForLengths()
        {
            // 0.1 mm in the active unit system; GetHoleDiameter uses it to widen its size
            // threshold.
            return 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Lays bolts on a grid with the first bolt at (0, 0): x = column index × SpaH, y = row
        /// index × SpaV. Example: Nrow = 2, Ncol = 2, SpaV = 70, SpaH = 60 adds (0,0), (0,70),
        /// (60,0), (60,70). Zero rows or columns add no bolts.
        /// </summary>
        private void AssignBoltsToEngine(int Nrow, int Ncol, double SpaV, double SpaH, SteelFrameConnectionElements.Calculators.TBoltGroupEngine BoltGroupEngine)
        {
            for (int i = 0; i < Ncol; i++)
            {
                for (int j = 0; j < Nrow; j++)
                {
                    BoltGroupEngine.AddBolt(i * SpaH, j * SpaV);
                }
            }
        }

        private MathExtensions.XYZ.xyz GetBoltGroupCentre(SteelFrameConnectionElements.Plates.TGenericPlate BoltedPlate)
        {
            return this.GetBoltGroupCentre(BoltedPlate.nrow, BoltedPlate.ncol, BoltedPlate.SpaV, BoltedPlate.SpaH);
        }

        private MathExtensions.XYZ.xyz GetBoltGroupCentre(int Nrow, int Ncol, double SpaV, double SpaH)
        {
            // A new engine per call, so bolts from earlier calls never carry over. The returned
            // centre is in the grid's local frame, whose origin is the first bolt.
            SteelFrameConnectionElements.Calculators.TBoltGroupEngine BoltGroupEngine = new SteelFrameConnectionElements.Calculators.TBoltGroupEngine();
            this.AssignBoltsToEngine(Nrow, Ncol, SpaV, SpaH, BoltGroupEngine);
            return BoltGroupEngine.GetBoltGroupCentre();
        }

        public double GetKeCoefficient(double materialFy, double materialFu, double thickness)
        {
            // Grade is inferred from Fy: S275 gives 1.2, S355 gives 1.1, S460 gives 1.0. Other
            // gives Fu / 1.2 / py, where py is the design strength for Fy and thickness; for
            // example Fu = 500 and py = 300 give about 1.389. Unlisted grades give 1.0.
            switch (this.GetSteelGrade(materialFy))
            {
                case SteelMaterialBS.S275:
                    return 1.2;
                case SteelMaterialBS.S355:
                    return 1.1;
                case SteelMaterialBS.S460:
                    return 1.0;
                case SteelMaterialBS.Other:
                    return materialFu / 1.2 / this.GetDesignStrength(materialFy, thickness);
                default:
                    return 1.0;
            }
        }

        private double GetKeCoefficient(ConnectionDesignFramework.Database.Material material, double Thickness)
        {
            // Same table as the raw-value overload, but the grade is taken from the material
            // record and Fu/Fy are read from it.
            switch (this.GetSteelGrade(material))
            {
                case SteelMaterialBS.S275:
                    return 1.2;
                case SteelMaterialBS.S355:
                    return 1.1;
                case SteelMaterialBS.S460:
                    return 1.0;
                case SteelMaterialBS.Other:
                    return material.Fu / 1.2 / this.GetDesignStrength(material.Fy, Thickness);
                default:
                    return 1.0;
            }
        }

        public double GetKCoefficient(bool IsSingleLineOfBolts)
        {
            // A single line of bolts gives 0.5; any other arrangement gives 2.5.
            if (IsSingleLineOfBolts)
            {
                return 0.5;
            }
            else
            {
                return 2.5;
            }
        }

        private int PositionFirstNonAlphabeticalCharacter(string Input)
        {
			// Finds the first character that is not an uppercase A–Z or underscore; the match is
			// case-sensitive, so callers uppercase first. Example: "UB406" returns 2. A string of
			// only such letters returns -1.
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(Input, "[^A-Z_]");
            if (m.Success)
            {
                return m.Index;
            }
            else
            {
                return -1;
            }
        }

        private ESectionDesignation SectionDesignation(string SectionName)
        {
            ESectionDesignation functionReturnValue = ESectionDesignation.Unknown;
			// Uppercasing lets lowercase names match. Trim removes only outer spaces, so in "ub
			// 406x178x60" the inner space ends the prefix at "UB". A null name throws at ToUpper.
			string s1 = SectionName.ToUpper().Trim();

			int p = this.PositionFirstNonAlphabeticalCharacter(s1);
            if (p == -1)
            {
                // A name made only of letters has no boundary and is classed Unknown.
                return functionReturnValue;
            }
            else
            {
                // A name starting with a digit gives p = 0 and an empty prefix, which matches
                // neither code and returns Unknown.
                string s2 = s1.Substring(0, p);  // 'first characters before digits, remove spaces
                if (s2 == "UC")
                {
                    return ESectionDesignation.Column;
                }
                else if (s2 == "UB")
                {
                    return ESectionDesignation.Beam;
                }
                else
                {
                    return functionReturnValue;
                }
            }
        }

        private void CalculateG0AndKmaxFactors(string SectionName, double c, double Lb, out double g0, out double Kmax) // 'from equation 18
        {
            // Four parallel tables indexed by the same position, chosen from c / Lb.
            double[] CfactorOverLb = new double[] { 0.025, 0.05, 0.075, 0.1, 0.125, 0.15 };
            double[] g0Factors = new double[] { 5.56, 5.88, 6.19, 6.5, 6.81, 7.13 };
            double[] KmaxOfBeam = new double[] { 260, 280, 290, 300, 305, 315 };
            double[] KmaxOfColumn = new double[] { 70, 80, 90, 95, 95, 100 };

            int i = 0;
            double CbyLb = c / Lb;
            // Stops at the first threshold greater than c / Lb minus MathEx.ZERO. When none is
            // greater, i keeps the last index, 5. Example: c / Lb = 0.06 passes 0.025 and 0.05,
            // then stops at 0.075 with i = 2, giving g0 = 6.19 and Kmax 290 (beam) or 90 (column).
            // A ratio of 0.2 ends at i = 5, giving g0 = 7.13.
            for (int I = 0; I < CfactorOverLb.Length; I++)
            {
                i = I;
                if (CbyLb - MathExtensions.MathEx.ZERO < CfactorOverLb[I])
                {
                    break;
                }
            }

            g0 = g0Factors[i];
            // Only names with the UC prefix use the column table; UB, Unknown and anything else
            // use the beam table.
            switch (this.SectionDesignation(SectionName))
            {
                case ESectionDesignation.Unknown:
                case ESectionDesignation.Beam:
                    Kmax = KmaxOfBeam[i];
                    break;
                case ESectionDesignation.Column:
                    Kmax = KmaxOfColumn[i];
                    break;
                default:
                    Kmax = KmaxOfBeam[i];
                    break;
            }
        }

        private double GetKFactorLTB(double Ko, double lambdab)
        {
            return Equations.EqKFactorLTB.Calc(Ko, lambdab);
        }

        private double GetLambdab(double u, double v, double Lb, double ry)
        {
            return Equations.EqLambdaBLTB.Calc(u, v, Lb, ry);
        }

        private double GetK0FactorLTB(double g_0, double x, double lambdab, double Kmax)
        {
            if (Equations.EqKoFactorLTB.Condition(lambdab))
            {
                return Equations.EqKoFactorLTB.CalcTrue(g_0, x, Kmax);
            }
            else
            {
				return Equations.EqKoFactorLTB.CalcFalse(g_0, x, Kmax);
			}
        }

        private double GetXFactorLTB(double hs, double A, double J)
        {
            return Equations.EqXFactorLTB.Calc(hs, A, J);
        }

        private double GetUFactorLTB(double Sx, double gamma, double A, double hs)
        {
            return Equations.EqUFactorLTB.Calc(Sx, gamma, A, hs);
        }

        private double GetVFactorLTB(double Lambda, double x)
        {
            return Equations.EqVFactorLTB.Calc(Lambda, x);
        }

        private double GetGammaFactorLTB(double Ix, double Iy)
        {
            // Passes Iy before Ix, the reverse of this method's own parameter order.
            return Equations.EqGammaFactorLTB.Calc(Iy, Ix); // 'as per the text
        }

        private double GetBeamRadiusOfGyrationYY(double Iyy, double Area)
        {
            // ry = √(Iyy / Area).
            return System.Math.Sqrt(Iyy / Area);
        }
		

		private double GetModifiedPlasticSectionModulus(double Zx, double Sx, RBeamClassificationParameters ClassificationParameters, bool IsSemiCompactClass)
		{
			var Crp = ClassificationParameters;

			// Semi-compact sections get an effective modulus built from Zx, Sx and the web and
			// flange ratios and β factors. All other cases return the value CalcFalse derives from
			// Sx alone.
			if (Equations.EqSectionIEffectivePlasticModulus.Condition(IsSemiCompactClass))
			{
				return Equations.EqSectionIEffectivePlasticModulus.CalcTrue(Zx, Sx, Crp.Beta3w, Crp.WebRatio, Crp.Beta2w, Crp.Beta3f, Crp.FlangeRatio, Crp.Beta2f);
			}
			else
			{
				return Equations.EqSectionIEffectivePlasticModulus.CalcFalse(Sx);
			}
		}
		private double GetSlenderWebEffectiveWidth(double epsilon, double tw, double fcw, double ftw, double pyw)
        {
            return Equations.EqEffectiveWidthSlenderWeb.Calc(epsilon, tw, fcw, ftw, pyw);
        }

        private double GetBetaWClass12Factor()
        {
            return Equations.EqBetaWClass12.Calc();
        }

        private double GetBetaWClass3Factor(double Sxeff, double Sx)
        {
            return Equations.EqBetaWClass3.Calc(Sxeff, Sx);
        }

        private double GetBetaWClass4Factor(double Zxeff, double Sx)
        {
            return Equations.EqBetaWClass4.Calc(Zxeff, Sx);
        }

        private double GetSlendernessRatio(double Le, double ry)
        {
            return Equations.EqSlendernessLambda.Calc(Le, ry);
        }

        private double GetEquivalentSlendernessRatioLTB(double u, double v, double Lambda, double Betaw)
        {
            return Equations.EqEquivalentSlendernessLambdaLT.Calc(u, v, Lambda, Betaw);
        }

        private double GetBetaWFactorLTB(SectionClassification SectionClass, double Sxeff, double Zxeff, double Sx)
        {
            // Plastic, Compact and unlisted classes use the class 1/2 factor. Semi-compact scales
            // Sxeff against Sx; Slender scales Zxeff against Sx.
            switch (SectionClass)
            {
                case SectionClassification.Plastic:
                case SectionClassification.Compact:
                    return GetBetaWClass12Factor();
                case SectionClassification.SemiCompact:
                    return GetBetaWClass3Factor(Sxeff, Sx);
                case SectionClassification.Slender:
                    return GetBetaWClass4Factor(Zxeff, Sx);
                default:
                    return GetBetaWClass12Factor();
            }
        }

        /// <summary>
        /// J = (2·bf·tf³ + (d − tf)·tw³) / 3. Example: bf = 100, tf = 10, d = 300, tw = 6 gives
        /// (200000 + 62640) / 3 ≈ 87547.
        /// </summary>
        private double SectionITorsionalConstant(double bf, double tf, double d, double tw)
        {
            double term1 = 2 * bf * Math.Pow(tf, 3);
            double term2 = (d - tf) * Math.Pow(tw, 3);
            return (term1 + term2) / 3;
        }

        private double GetEquivalentSlendernessRatioLTB(LateralTorsionalSectionInfo Section, double Lb, double c, double Sxeff, double Zxeff, SectionClassification sectionClass)
        {
            double g_0, Kmax;

            // hs is the distance between flange centroids, d − tf.
            double hs = Section.d - Section.tf;
            double ry = this.GetBeamRadiusOfGyrationYY(Section.Iyy, Section.Area);
            double gamma = this.GetGammaFactorLTB(Section.Ixx, Section.Iyy);
            // Section.Zxx is passed as the Sx input here and again to the βw factor below.
            double u = this.GetUFactorLTB(Section.Zxx, gamma, Section.Area, hs);
            // v is held at 1.0 and passed as the v input to both λb and the final equivalent
            // slenderness.
            double w = 1.0;
            double Betaw = this.GetBetaWFactorLTB(sectionClass, Sxeff, Zxeff, Section.Zxx);
            double j = this.SectionITorsionalConstant(Section.bf, Section.tf, Section.d, Section.tw);
            double x = this.GetXFactorLTB(hs, Section.Area, j);
            double lambdab = this.GetLambdab(u, w, Lb, ry);
            // The order matters: Ko needs g0, Kmax, x and λb; k needs Ko and λb; the effective
            // length needs k. So g0 and Kmax must be filled before Ko is computed.
            this.CalculateG0AndKmaxFactors(Section.Name, c, Lb, out g_0, out Kmax);
            double Ko = this.GetK0FactorLTB(g_0, x, lambdab, Kmax);
            double k = this.GetKFactorLTB(Ko, lambdab);
            double leff = this.GetBeamModifiedEffectiveLengthLTB(Lb, c, k);
            // Slenderness uses the modified effective length, not Lb, with the same ry.
            double lambda = this.GetSlendernessRatio(leff, ry);
            return this.GetEquivalentSlendernessRatioLTB(u, w, lambda, Betaw);
        }

        private double GetBeamModifiedEffectiveLengthLTB(double Lb, double c, double K)
        {
            return Equations.EqModifiedEffectiveLengthLTB.Calc(Lb, c, K);
        }
        private double GetMLTFactor(double mLT)
        {
            // Values below MathEx.ZERO return 1.0 directly. Others are clamped to
            // [DEFAULT_MIN_MLT_FACTOR, 1.0]; for example 1.3 becomes 1.0.
            if (mLT < MathExtensions.MathEx.ZERO)
            {
                return 1.0;
            }

            return Math.Min(Math.Max(DEFAULT_MIN_MLT_FACTOR, mLT), 1.0);
        }

        private double GetBendingStrengthRolledSections(
            double Fy,
            double E,
            double LambdaLT,
            double Thickness
            )
        {
            // Rolled sections pass true to GetNominalStrength with no further flag.
            return this.GetNominalStrength(Fy, E, LambdaLT, Thickness, true);
        }

        private double GetBendingStrengthWeldedSections(
            double MaterialFy,
            double MaterialE,
            double LambdaLT,
            double Thickness
            )
        {
            // Welded sections differ from the rolled path only by the extra false argument.
            return this.GetNominalStrength(MaterialFy, MaterialE, LambdaLT, Thickness, true, false);
        }

        private double GetHoleDiameter(double d)
        {
            double Tol = this.ToleranceForLengths();
            // Diameters below 24 mm plus the 0.1 mm length tolerance get a 2 mm clearance (20
            // becomes 22); larger ones get 3 mm (30 becomes 33).
            if (d < (24 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm + Tol))
            {
                return d + 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;  // '+ 2 for M12, M16 and M20
            }
            else
            {
                return d + 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;    // '+ 3 for M24 and above
            }
        }

        private double GetMaximumGauge()
        {
            // Fixed 140 mm regardless of section.
            return 140 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;  // 'For beams with flange 225 mm< width and for column 280 mm<
        }

        private double GetMinimumGauge(
            ConnectionDesignFramework.Database.Section Support,
            bool LongSideOnBeam
            )
        {
            // Starts at 90 mm; only rectangular HSS supports can raise it.
            double va = 90 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;   // 'BS 5950-1 (2000)

            if (Support.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT)
            {
                // The flag chooses which side dimension sets the 30 % value. Example: a = 400 mm
                // gives max(90, 120) = 120 mm.
                if (LongSideOnBeam)
                {
                    va = Math.Max(va, 0.30 * Support.a);  // '30% of flat width
                }
                else
                {
                    va = Math.Max(va, 0.30 * Support.b);  //    '30% of flat width
                }
            }

            return va;
        }

        private double GetClearance()
        {
            // Fixed 10 mm.
            return 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        private double GetSingleNotchDistance(
            ConnectionDesignFramework.Database.Section Supported,
            ConnectionDesignFramework.Database.Section Supporting)
        {
            // Notch distance is the largest of 50 mm, the supported beam's k and the supporting
            // member's k.
            return Math.Max(Math.Max(50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, Supported.k), Supporting.k);
        }

        private double GetDoubleNotchDistance(
            ConnectionDesignFramework.Database.Section Supporting)
        {
            // Takes the smaller of d − 50 mm and d − k, so the larger of 50 mm and k is removed.
            // Example: d = 400, k = 30 gives min(350, 370) = 350.
            return Math.Min(Supporting.d - 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, Supporting.d - Supporting.k);
        }

        private void GetThermalDrillingBoltDimensions(
            BoltDesignation BoltDesignation,
            double Lb,
            double tp,
            double tc,
            bool OpposideFaces,
            out double A1,
            out double B1,
            out double C1,
            out double D1,
            out double E1min,
            out double MinBoltCentres,
            out double HoleDiaRHS,
            out double HoleDiaFitting
            )
        {
            // Washer outputs land here; only the thickness A is used below.
            double A = 0.0;
            double B = 0.0;
            double C = 0.0;
            double M = 0.0;

            // Outputs are zeroed first, so a designation outside M12–M24 leaves A1, B1, C1, the
            // centres and both hole sizes at 0.0.
            A1 = 0.0;
            B1 = 0.0;
            C1 = 0.0;
            MinBoltCentres = 0.0;
            HoleDiaRHS = 0.0;
            HoleDiaFitting = 0.0;
            // M12 has no washer row, so A stays 0.0 for it.
            this.GetFlatRoundWashers(BoltDesignation, out A, out B, out C, out M);
            switch (BoltDesignation)
            {
                case BoltDesignation.M12:
                    A1 = 7 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    B1 = 13 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    C1 = 18 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    MinBoltCentres = 30 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaRHS = 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaFitting = 14 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                case BoltDesignation.M16:
                    A1 = 10 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    B1 = 17 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    C1 = 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    MinBoltCentres = 40 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaRHS = 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaFitting = 18 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                case BoltDesignation.M20:
                    A1 = 12 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    B1 = 22 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    C1 = 26 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    MinBoltCentres = 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaRHS = 20 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaFitting = 22 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                case BoltDesignation.M24:
                    A1 = 15 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    B1 = 25 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    C1 = 29 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    MinBoltCentres = 60 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaRHS = 24 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    HoleDiaFitting = 26 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
            }

            // D1 is the grip length left after both plies and the washer thickness. Example: M20,
            // Lb = 60, tc = 8, tp = 10 gives 60 − 8 − 10 − 3.7 = 38.3 mm.
            D1 = Lb - tc - tp - A;

            // Continuing the M20 example: opposite faces give 26 / 2 + 8 = 21 mm; otherwise 22 / 2
            // + 12 + 38.3 + 8 = 69.3 mm.
            if (OpposideFaces)
            {
                E1min = C1 / 2d + tc;
            }
            else
            {
                E1min = B1 / 2d + A1 + D1 + tc;
            }
        }

        private void GetFlatRoundWashers(
            BoltDesignation BoltDesignation,
            out double A,
            out double B,
            out double C,
            out double Mass1000
			)
		{
			// Zeroed first, so any designation outside the listed cases returns all zeros.
			A = 0.0;
			B = 0.0;
			C = 0.0;
			Mass1000 = 0.0;
			switch (BoltDesignation)
			{
				case BoltDesignation.M16:
					A = 3.4 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					B = 17.8 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					C = 37 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					Mass1000 = 22 * Bentley.Structural.Units.GlobalUnitSystem.Force.kg;
					break;
				case BoltDesignation.M20:
					A = 3.7 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					B = 21.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					C = 44 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					Mass1000 = 34 * Bentley.Structural.Units.GlobalUnitSystem.Force.kg;
					break;
				case BoltDesignation.M24:
					A = 4.2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					B = 26.4 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					C = 56 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					Mass1000 = 64 * Bentley.Structural.Units.GlobalUnitSystem.Force.kg;
					break;
				// M27 and M30 share one row of values.
				case BoltDesignation.M27:
				case BoltDesignation.M30:
					A = 4.2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					B = 32.8 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					C = 66 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
					Mass1000 = 86 * Bentley.Structural.Units.GlobalUnitSystem.Force.kg;
					break;
			}
		}

		#endregion

        #region "Connection Geometry Functions"

        private double GetLeffPatternI(double m)
        {
            return Equations.EqLeffPatternI.Calc(m);
        }

        private double GetLeffPatternII(double m, double e)
        {
            return Equations.EqLeffPatternII.Calc(m, e);
        }

        private double GetLeffPatternIII(double alpha, double m1)
        {
            return Equations.EqLeffPatternIII.Calc(alpha, m1);
        }

        private double GetLeffPatternIV(double alpha, double alpha1, double m1, double e)
        {
            // Passes alpha, m1, alpha1, e to Calc, an order that differs from this method's
            // parameters.
            return Equations.EqLeffPatternIV.Calc(alpha, m1, alpha1, e);
        }

        private double GetLeffPatternV(double m, double e, double ex)
        {
            return Equations.EqLeffPatternV.Calc(m, e, ex);
        }

        private double GetLeffPatternVI(double alpha, double m1, double e, double ex)
        {
            return Equations.EqLeffPatternVI.Calc(alpha, m1, e, ex);
        }

        private double GetLeffPatternVII(double bp)
        {
            return Equations.EqLeffPatternVII.Calc(bp);
        }

        private double GetLeffPatternVIII(double mx, double ex, double g)
        {
            return Equations.EqLeffPatternVIII.Calc(mx, ex, g);
        }

        private double GetLeffPatternIX(double mx, double ex, double e)
        {
            return Equations.EqLeffPatternIX.Calc(mx, ex, e);
        }

        private double GetLeffPatternX(double mx, double ex)
        {
            return Equations.EqLeffPatternX.Calc(mx, ex);
        }

        private double GetLeffPatternXI(double mx)
        {
            return Equations.EqLeffPatternXI.Calc(mx);
        }

        #endregion

        #region "Beam Notch Requirements"

        private double GetShearAreaAtTheNotch(double Dc1, double Dc2, double d, double tp)
        {
            // The equation's Condition on Dc1 and Dc2 decides whether the area uses both notch
            // depths or Dc1 alone.
            if (Equations.EqBeamShearAreaAtNotch.Condition(Dc1, Dc2))
            {
                return Equations.EqBeamShearAreaAtNotch.CalcTrue(d, Dc1, Dc2, tp);
            }
            else
            {
                return Equations.EqBeamShearAreaAtNotch.CalcFalse(d, Dc1, tp);
            }
        }

        private double GetShearCapacityAtTheNotch(
			double py,
			double Dc1,
			double Dc2,
			double d,
			double tp
			)
        {
            // Capacity combines py with the notch shear area computed from the same depths, beam
            // depth and thickness.
            return Equations.EqShearCapacityAtTheNotch.Calc(
                py,
                this.GetShearAreaAtTheNotch(Dc1, Dc2, d, tp)
                );
        }

        #endregion
    }
}
