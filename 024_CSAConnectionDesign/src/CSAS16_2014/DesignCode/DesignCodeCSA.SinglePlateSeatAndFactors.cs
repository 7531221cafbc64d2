using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014.Equations;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using System;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    /// <summary>
    /// Definition of design code rules for CSA S16.
    /// </summary>
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Every check that depends on project settings (column end, sheared edges, opposite web
        /// connection, seismic framing) reads these parameters at call time, so the instance must
        /// not be built with null.
        /// </summary>
        public DesignCodeCSA(DesignParametersCSA designParameters)
        {
            m_designParameters = designParameters;
        }

        #region Plates

        /// <summary>
        /// Returns the plastic section modulus of the shear plate for a b olted connection
        /// </summary>
        /// <param name="boltDiameter">Nominal bolt diameter</param>
        /// <param name="holeLength"> Hole diameter</param>
        /// <param name="tp">Plate thickness</param>
        /// <param name="L">Plate length</param>
        /// <param name="spaV">Vertical space between bolts</param>
        /// <param name="nrow">Number of bolts rows</param>
        public double BoltedPlatePlasticSectionModulus(double boltDiameter, double holeLength, double tp, double L, double spaV, int nrow)
        {
            // The bolt diameter is accepted but not passed on; only the hole length enters the net
            // section, and the row count is widened to double for the equation.
            return EqBoltedPlatePlasticSectionMod.Calc(tp, L, spaV, nrow, holeLength);
        }

        /// <summary>
        /// Returns the minimum plate thickness
        /// </summary>
        public double MinSinglePlateThickness()
        {
            return EqMinSinglePlateThickness.Calc();
        }

        /// <summary>
        /// Returns the maximum plate thickness
        /// </summary>
        /// <param name="boltDiameter">Diameter of bolt</param>
        public double MaxSinglePlateThickness(double boltDiameter)
        {
            return EqMaxSinglePlateThickness.Calc(boltDiameter);
        }

        #endregion

        #region Single Plate Web Connection

        /// <summary>
        /// Return the limit Fy of the HSS for consider it ductile. It's verified
        /// only if BoltedPlate type is SinglePlate
        /// </summary>
        public double GetMaximumHSSYieldStressForDuctility()
        {
            return EqLimitHSSColumnFy.Calc();
        }

        /// <summary>
        /// Returns a ratio between the actual Fy and Fu
        /// It's verified only if BoltedPlate type is SinglePlate
        /// </summary>
        /// <param name="MaterialFy">Yield strength of the structural element (HSS, W, ...)</param>
        /// <param name="MaterialFu">Tensile strength of the structural element (HSS, W, ...)</param>
        public double GetHSSYieldStressToTensileStressRatio(double MaterialFy, double MaterialFu)
        {
            return EqLimitHSSColumnRatioFyFu.Calc(MaterialFy, MaterialFu);
        }

        /// <summary>
        /// Returns the limit for Fy/Fu ratio in the HSS. It's verified
        /// only if BoltedPlate type is SinglePlate
        /// </summary>
        public double GetHSSYieldStressToTensileStressLimitingRatio()
        {
            return EqLimitHSSColumnLimitingRatioFyFu.Calc();
        }

        /// <summary>
        /// Returns the limit thickness for support stiffher in the HSS (rectangular). It's verified
        /// only if BoltedPlate type is SinglePlate
        /// </summary>
        /// <param name="WallWidth">The vertical wall width</param>
        /// <param name="WallThickness">The vertical wall thickness</param>
        /// <param name="Fy">The yield strength of the stiffher material</param>
        /// <param name="E">The elastic modulus of the stiffher material</param>
        public double SupportHSSRectangularLimitThickness(double WallWidth, double WallThickness,
            double Fy, double E)
        {
            // The rectangular HSS limit is taken on the clear width between the wall fillets
            // rather than on the full wall width, so the wall thickness must be given in the same
            // length units as the width.
            double clearWidth = EqClearWidthBetweenFilletsHSS.Calc(WallWidth, WallThickness);
            return EqLimitThicknessSPWithRectHSS.Calc(clearWidth, Fy, E);
        }

        /// <summary>
        /// Returns the limit thickness for support stiffher in the HSS (cylindircal). It's verified
        /// only if BoltedPlate type is SinglePlate
        /// </summary>
        /// <param name="d"> The vertical wall width</param>
        /// <param name="Fy">The yield strength of the stiffher material</param>
        /// <param name="E">The elastic modulus Of the stiffher material</param>
        public double SupportHSSCircularLimitThickness(double d, double Fy, double E)
        {
            return EqLimitThicknessSPWithCircrHSS.Calc(d, Fy, E);
        }

        /// <summary>
        /// Returns the design flexural buckling strength of the plate based
        /// on column AISC and CSA S16 code
        /// </summary>
        /// <param name="diameter">Diameter of the bolts</param>
        /// <param name="holeLength">Hole length</param>
        /// <param name="nrow">Number of lines</param>
        /// <param name="spaV">Bolts vertical spacing</param>
        /// <param name="tp">Plate thickness</param>
        /// <param name="length">Length between bolt line and support</param>
        /// <param name="Fy">Steel yield stress of the plate</param>
        /// <param name="eccentricity">Distance from the shear interface of the clip angle/plate to the face of the column weak axis or to the web centerline in case of beam-beam connection</param>
        public double PlateFlexuralLocalBuckling(double diameter, double holeLength, int nrow, double spaV, double tp,
            double length, double Fy, double eccentricity)
        {
            // Slenderness feeds the buckling stress, so the two calls must stay in this order; the
            // plastic modulus is independent and uses the plate length as the section depth.
            double slenderness = GetPlateBucklingSlenderness(length, Fy, tp, eccentricity);
            double factoredBucklingStress = GetConservativeBucklingStress(slenderness, Fy);
            double Zpl = BoltedPlatePlasticSectionModulus(diameter, holeLength, tp, length, spaV, nrow);

            // Flexural resistance uses the general factor Phi (0.9), not the shear yielding factor
            // used by the plate shear check.
            return EqFlexuralLocalBuckling.Calc(Phi,
                Fy,
                factoredBucklingStress,
                Zpl, eccentricity);
        }

        /// <summary>
        /// Returns the shear resistance using the yielding strength of the plate
        /// </summary>
        /// <param name="Fy">Yield stress of the plate</param>
        /// <param name="Ag">The gross area of the shear plate</param>
        public double AvailableShearPlateShear(double Fy, double Ag)
        {
            // PhiShearYielding is 1.0, so this result is the unfactored gross-area yield value
            // passed through the equation.
            return EqAvailableShearPlateShear.Calc((PhiShearYielding),
                Fy,
                Ag);
        }

        /// <summary>
        /// Required moment strength of the single plate connection shear element
        /// per unit length of the weld.
        /// </summary>
        /// <param name="Vr">The required shear strength of the beam/girder web</param>
        /// <param name="e">Horizontal eccentricity of the resultant vertical force</param>
        public double RequiredMomentStrength(double Vr, double e)
        {
            return EqRequiredMomentStrength.Calc(Vr, e);
        }

        /// <summary>
        /// Available shear resistance using the moment in the plate
        /// </summary>
        /// <param name="Fy">Yield stress of the plate</param>
        /// <param name="Zpl">The plastic section modulus of the single plate connection element</param>
        public double AvailableShearPlateMoment(double Fy, double Zpl)
        {
            return EqAvailableShearPlateMoment.Calc(Phi,
                Fy, Zpl);
        }

        /// <summary>
        /// Bold group resistance interaction expression
        /// </summary>
        /// <param name="Vr">The required shear strength of the beam/girder web</param>
        /// <param name="Vc">The applicable shear resistance using the yielding area of the plate</param>
        /// <param name="Mr">Required moment strength of the single plate connection shear element per unit length of the weld</param>
        /// <param name="Mc">Available shear resistance using the moment in the plate</param>
        public double BoltGroupInteraction(double Vr, double Vc, double Mr, double Mc)
        {
            return EqBoltGroupInteraction.Calc(Vr, Vc, Mr, Mc);
        }

        /// <summary>
        /// Computes a factor based on the stiffness of the brace end condition. If the brace end condition is unknown, 
        /// CSA S16-14 section 13.10 gives a set recommmended values.
        /// </summary>
        /// <param name="gussetConfiguration">The orientation of the brace connection</param>
        /// <param name="braceShape">The cross section shape of the bracing member</param>
        public double EffectiveLengthFactor(CSAGussetConfiguration gussetConfiguration, SectionShapes braceShape)
        {
            // Configurations other than Standard ignore the brace shape and always return 1.20.
            switch (gussetConfiguration)
            {
                case CSAGussetConfiguration.Corner:
                    //Section 13.10c)
                    switch (braceShape)
                    {
                        // Bars, W, WT, rectangular and round tubes share the 0.6 factor.
                        case SectionShapes.ROUND_BAR:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                        case SectionShapes.I:
                        case SectionShapes.T:
                            //Rectangular bar, W, WT, RHS or CHS braces
                            return 0.6;
                        case SectionShapes.L:
                        case SectionShapes.T2L:
                            return 0.5;
                        case SectionShapes.C:
                            return 1.20;
                        // Any shape not listed here, and any unknown configuration below, throws
                        // ArgumentException instead of falling back to a default factor.
                        default:
                            throw new ArgumentException();
                    }

                case CSAGussetConfiguration.Y:
                    //Section 13.10d)
                    return 1.20;

                case CSAGussetConfiguration.K:
                    return 1.20;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The factor N from bolt group eccentric loads
        /// </summary>
        public double CompressionNFactor()
        {
            // The value is fixed and does not depend on the number of plies.
            return 2.24; //CSA has a constant value of 2.24 assuming all plies are free to distribute the load unlike AISC that
                         //N vary with the number of plies.
        }

        /// <summary>
        /// Returns the required axial force strength ratio of the outer splice of the flange to that of the inner splice (may exceed 1.0)
        /// - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        /// <param name="Aof">Area of the outer splice plates on both side</param>
        /// <param name="Aif">Area of the inner splice plates on both sides</param>
        /// <param name="effectiveInteriorPlates">Boolean determining whether effective interior plates or not.</param>
        public double OuterFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            // When the interior plates are not effective, the ratio comes from the equation's
            // fixed branch and the two areas are ignored.
            if (EqOuterFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
                return EqOuterFlangePlateAxialRatio.CalcTrue(Aof, Aif);
            else
                return EqOuterFlangePlateAxialRatio.CalcFalse();
        }

        /// <summary>
        /// Returns the required axial force strength ratio of the inner splice of the flange to that of the outer splice (may exceed 1.0)
        /// - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        /// <param name="Aof">Area of the outer splice plates on both side</param>
        /// <param name="Aif">Area of the inner splice plates on both sides</param>
        /// <param name="effectiveInteriorPlates">Boolean determining whether effective interior plates or not.</param>
        public double InnerFlangePlateAxialRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            // The areas are passed in the order inner first, then outer, the reverse of the
            // outer-ratio call above, so the ratio is of inner to outer.
            if (EqInnerFlangePlateAxialRatio.Condition(effectiveInteriorPlates))
                return EqInnerFlangePlateAxialRatio.CalcTrue(Aif, Aof);
            else
                return EqInnerFlangePlateAxialRatio.CalcFalse();
        }

        /// <summary>
        /// Returns the required axial force strength ratio of the outer splice of the flange to use to select the right minimum ratio 
        /// for the flange plate - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        /// <param name="Aof">Area of the outer splice plates on both side</param>
        /// <param name="Aif">Area of the inner splice plates on both sides</param>
        /// <param name="effectiveInteriorPlates">Boolean determining whether effective interior plates or not.</param>
        public double OuterFlangePlateAxialControlRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            if (EqOuterFlangePlateAxialControlRatio.Condition(effectiveInteriorPlates))
                return EqOuterFlangePlateAxialControlRatio.CalcTrue(Aof, Aif);
            else
                return EqOuterFlangePlateAxialControlRatio.CalcFalse();
        }

        /// <summary>
        /// Returns the required axial force strength ratio of the inner splice of the flange to use to select the right minimum ratio 
        /// for the flange plate - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        /// <param name="Aof">Area of the outer splice plates on both side</param>
        /// <param name="Aif">Area of the inner splice plates on both sides</param>
        /// <param name="effectiveInteriorPlates">Boolean determining whether effective interior plates or not.</param>
        public double InnerFlangePlateAxialControlRatio(double Aof, double Aif, bool effectiveInteriorPlates)
        {
            // As with the inner axial ratio, the inner area is passed first.
            if (EqInnerFlangePlateAxialControlRatio.Condition(effectiveInteriorPlates))
                return EqInnerFlangePlateAxialControlRatio.CalcTrue(Aif, Aof);
            else
                return EqInnerFlangePlateAxialControlRatio.CalcFalse();
        }

        /// <summary>
        /// Returns the minimum required axial force strength ratio of the outer splice of the flange 
        /// - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        public double FlangePlateAxialControlMinimumRatio()
        {
            // Together with the 0.60 maximum this bounds the control ratio to the range 0.40 to
            // 0.60.
            return 0.40; //CSA has a constant value.
        }

        /// <summary>
        /// Returns the maximum required axial force strength ratio of the outer splice of the flange 
        /// - CSA S16-14 Special Moment Frames 27.3.9.3
        /// </summary>
        public double FlangePlateAxialControlMaximumRatio()
        {
            return 0.60; //CSA has a constant value.
        }

        /// <summary>
        /// Returns the axial force resistance of the beam web or girder web  in the splice zone based on CSA S16-14 and 27.3.9.6
        /// </summary>
        /// <param name="tw">Thickness of the web</param>
        /// <param name="Fy">Steel Fy</param>
        /// <param name="a">Transverse stiffner spacing, unbraced lenght</param>
        /// <param name="b">Distance between two lateral braces of the compression side of the beam</param>
        /// <param name="T">Maximum number of lateral brace(s) that, when gradually added</param>
        /// <param name="L">Lenghts between two slices</param>
        public double WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double tw, double Fy, double a, double b, double T,
           double L)
        {
            // The equation takes its arguments as T, a, b, L, which differs from this method's
            // parameter order a, b, T, L.
            double Pr = EqPlateOutOfPlaneTransverseLoad.Calc(PhiShearYielding, tw, Fy, T, a, b, L);

            // At a column end the resistance is further reduced by the member end condition
            // equation; elsewhere it is returned unchanged.
            if (m_designParameters.IsColumnEnd)
                return PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(Pr);
            else
                return Pr;
        }

        /// <summary>
        /// Returns the axial force resistance of the beam web or girder web in the splice zone based on CSA S16-14 and 27.3.9.8
        /// </summary>
        /// <param name="t">Thickness of the plate</param>
        /// <param name="Fy">Yield Stress</param>
        /// <param name="a">Transverse stiffner spacing, unbraced lenght</param>
        /// <param name="b">Distance between two lateral braces of the compression side of the beam</param>
        /// <param name="T">Maximum number of lateral brace(s) that, when gradually added</param>
        /// <param name="L">Lenghts between two slices</param>
        /// <param name="Qf">Factor used to determine the strength of HSS - Table 27-1</param>
        public double HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(double t, double Fy, double a, double b,
            double T, double L, double Qf)
        {
            // Unlike the web version, the HSS equation takes a, b, T, L in parameter order,
            // followed by the table factor Qf.
            double plateOutOfPlaneLoad = EqHSSPlateOutOfPlaneTransverseLoad.Calc(PhiShearYielding,
                t, Fy, a, b, T, L, Qf);

            if (m_designParameters.IsColumnEnd)
                return PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(plateOutOfPlaneLoad);
            else
                return plateOutOfPlaneLoad;
        }

        /// <summary>
        /// Returns the plate strength of the beam web or girder web in the splice zone based on CSA S16-14 and 27.3.9.5
        /// </summary>
        /// <param name="phiomegaRn">Plate out of plane design strength (CSA S16-14 27.3.9.6 and 27.3.9.8)</param>
        public double PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(double phiomegaRn)
        {
            return EqPlateOutOfPlaneTransverseLoadReducedByMemberEndCondition.Calc(phiomegaRn);
        }

        #endregion

        #region Seat connection

        /// <summary>
        /// Returns the flexural resistance capacity of the seat angle leg
        /// </summary>
        /// <param name="isBolted">Seat angle connected with bolts or welded.</param>
        /// <param name="L">Lenght of the seat angle</param>
        /// <param name="t">Thickness of the seat angle</param>
        /// <param name="fya">Yield strength of the steel seat angle</param>
        /// <param name="N">Length of bearing lthe hanging beam's flange width</param>
        /// <param name="a">Offset measured from the underside of the seat angle to the center of the bearing length</param>
        /// <param name="r">The fillet radius between the toe of the seat angle and the leg of the seat angle</param>
        public double SeatAngleLegFlexuralResistance(bool isBolted, double L, double t, double fya, double N, double a, double r)
        {
            // The fillet radius r is only used for welded seats; the bolted equation ignores it.
            if (isBolted)
                return EqSeatAngleLegFlexuralResistanceBolted.Calc(L, t, Phi, fya, N, a);
            else
                return EqSeatAngleLegFlexuralResistanceWelded.Calc(L, t, Phi, fya, N, a, r);
        }

        /// <summary>
        /// Returns the capacity of the weld between the stiffened seat and support
        /// </summary>
        /// <param name="weldXu">The weld weldXu (Electrode classification number)</param>
        /// <param name="weldSize"> Size of the fillet weld</param>
        /// <param name="weldLength">Length of the actual fillet weld (i.e. without dimension for return of weld)</param>
        /// <param name="eccentricity">The eccentricity of the shear reaction</param>
        public double SeatWeldCapacity(double weldXu, double weldSize, double weldLength, double eccentricity)
        {
            // The capacity is found for a unit weld length with unit factors and a zero load
            // angle, then scaled by the actual weld length and eccentricity.
            double unitWeldCapacity = WeldCapacityForFillets(weldSize, 1, weldXu, 0, 1, 1);
            return EqStiffenedSeatWeldCapacity.Calc(weldLength, unitWeldCapacity, eccentricity);
        }

        /// <summary>
        /// Returns the eccentricity of the weld between the stiffened seat and support
        /// </summary>
        /// <param name="seatW">The width of the seat angle</param>
        public double StiffenedSeatWeldEccentricity(double seatW)
        {
            return EqStiffenedSeatedWeldEccentricity.Calc(seatW);
        }

        /// <summary>
        /// Returns unstiffened seat angle bearing length
        /// </summary>
        /// <param name="Fy">Yield strength of the beam web</param>
        /// <param name="E">Elastic Modulus of the steel beam</param>
        /// <param name="d">Depth of the supported W - beam</param>
        /// <param name="tf">Flange thickness of the support W - member</param>
        /// <param name="tw">Web thickness of the support W - member</param>
        /// <param name="K">Distance from steel member web edge to fillet toe</param>
        /// <param name="setback">Setback from the support web edge</param>
        /// <param name="SeatAngleLenghtOverBeam">Seat angle length over beam</param>
        /// <param name="Ru">Factored loads</param>
        public double UnstiffenedBearingLength(double Fy, double E, double d, double tf, double tw, double K, double setback,
            double SeatAngleLenghtOverBeam, double Ru)
        {
            double BearingLength;
            // The added gap is zero, so sup equals the setback; the term only fixes the unit of
            // the gap.
            double sup = setback + (0.00) * GlobalUnitSystem.Length.In;                    //default gap 0.00 inch. minimum distance between seat angle and beam.
            // This local factor of 0.75 is used for crippling, while yielding below uses
            // PhiShearYielding.
            double phi_bs = 0.75;                    // Resistance factor (Webb crippling)
            double R1 = EqBearingConstantR1.Calc(K,Fy, tw);
            double R2 = EqBearingConstantR2.Calc(Fy,tw);
            double R3 = EqBearingConstantR3.Calc(tw,  E,  Fy, tf);
            double R4 = EqBearingConstantR4.Calc(tw,d,  tf,  E,  Fy);
            double R5 = EqBearingConstantR5.Calc(tw,tf,  E,Fy);
            double R6 = EqBearingConstantR6.Calc(tw,  d,  tf, E,Fy);

            double l1 = EqBearingLengthCripplingSmall.Calc(Ru, phi_bs,  R3, R4);    // if  N/d<= 0.2 is a good approximation in S16 14 using the form in industry design table 
            double l2 = EqBearingLengthCripplingBig.Calc(Ru, phi_bs,R5, R6);    // if  N/d> 0.2 is a good approximation in S16 14 using the form in industry design table 
            double l3 = EqBearingLengthYielding.Calc(Ru, PhiShearYielding,R1, R2,K); // Yielding
            // The required bearing length is the largest of the two crippling lengths and the
            // yielding length, so every limit state is met.
            double Nr = Math.Max(Math.Max(l1, l2), l3);
            // The seat length less the setback is the most bearing the seat can physically give.
            double n = SeatAngleLenghtOverBeam - sup;
            BearingLength = Nr;

            // When the required length exceeds what the seat provides, the available length is
            // returned instead, so the result can be smaller than the demand.
            if (Nr > n)
                BearingLength = n;  // N cannot be more than steel seat length

            return BearingLength;
        }

        /// <summary>
        /// Distance from the line of action of the support reaction R to the weld centerline
        /// </summary>
        /// <param name="b">The distance between the outside edge of the supporting beam and the center l ine of act ion of the suppor t reac t ion R.</param>
        /// <param name="setback">Distance from the support edge to farther edge of the seat angle</param>
        public double UnstiffenedSupportWeldEccentricity(double b, double setback)
        {
            return EqUnstiffenedSeatedWeldEccentricity.Calc(b, setback);
        }

        /// <summary>
        /// Tension-Shear Combined (washers under the bolt head/nut)
        /// </summary>
        /// <param name="boltRows">Number of bolt rows</param>
        /// <param name="boltArea">Shank area of the bolt, adjusted for threads excluded from shear plane</param>
        /// <param name="boltDiameter">Diameter of the unstiffened seat bolt</param>
        public double UnstiffenedSeatBoltCombined(int boltRows, double boltArea, BoltGrade boltGrade, double boltDiameter)
        {
            //CSA S16-14 J3.10.
            //Assumption: Number of shear planes is 1 (one-bolt row)
            bool isOneBoltRow = boltRows == 1;
            // The names do not match the values: the minimum tensile strength goes into the bolt
            // tension routine and the group shear result becomes the tensile load; keep the call
            // order to keep the arguments consistent.
            double factoredTensileCapacity = BoltMinimumTensileStrength(boltGrade, boltDiameter);
            double factoredShearCapacity = BoltTension(boltArea, factoredTensileCapacity);
            double factoredTensileLoad = BoltGroupShearCapacity(boltRows, 1, boltArea, factoredTensileCapacity);

            // A single bolt row and multiple rows use separate interaction branches of the same
            // equation.
            if (EqUnstiffenedSeatBoltCombined.Condition(isOneBoltRow))
                return EqUnstiffenedSeatBoltCombined.CalcTrue(factoredShearCapacity, factoredTensileLoad);
            else
                return EqUnstiffenedSeatBoltCombined.CalcFalse(factoredShearCapacity, factoredTensileLoad);
        }

        /// <summary>
        /// Seat plate bolt bearing capacity CSA S16 J3.10
        /// </summary>
        /// <param name="totalBolts">Number of bolt nr x bolts per line</param>
        /// <param name="plateThickness">Sum of seat plate thickness</param>
        /// <param name="boltDiameter">Nominal diameter of the bolt</param>
        /// <param name="plateFu">Ultimate strength of the seat plate</param>
        /// <param name="holeType">Type of bolt hole, </param>
        /// <param name="slotDirection">Slotted hole direction</param>
        public double UnstiffenedSeatBoltBearing(int totalBolts, double plateThickness, double boltDiameter, double plateFu,
            HoleTypes holeType, SlotDirection slotDirection)
        {
            double boltBearing = BoltBearing(totalBolts, plateThickness, boltDiameter, plateFu, holeType, slotDirection);

            //In the case of two opposite clip angle-beam to support
            //connections being made using one seat, e.g., clip
            //angles at the top and seat at the bottom, the bearing
            //and bolt shear strengths of each bolt may be assumed
            //to be each side of the longitudinal axis of the support.”

            if (m_designParameters.HasOppositeConnectionOnWeb)
                return 0.5 * boltBearing;
            else
                return boltBearing;
        }

        /// <summary>
        /// Returns the capacity for support web using the Free Body Diagram method
        /// </summary>
        /// <param name="materialFy">Support yield strength</param>
        /// <param name="materialFu">Support ultimate strength</param>
        /// <param name="sectionT">Dimension from the back of the taper to the back of the flange on the W-shape support (d)</param>
        /// <param name="supportedThickness">Thickness of the supported thin plate</param>
        /// <param name="supportedLenght">Width of the support (w)</param>
        /// <param name="stiffenerW">Length of AISC connection angle (i.e., stiffener) width (k)</param>
        public double StiffenedSeatedSupportWebCapacity(double materialFy, double materialFu, double sectionT, double sectionTw,
            double supportedThickness, double supportedLenght, double stiffenerW)
        {
            double d = sectionT; //Dimension from the back of the taper to the back of the flange on the W-shape support
            double w = supportedLenght; //Width of the support
            double tpc = supportedThickness;

            double c = EqStiffenedSeatedFactorC.Calc(d, w);

            double e = 0;   //Horizontal distance between the supporting member and the column face
            double f = 0;   //Clip back setback, the ultimate of e
            // The e and f factors stay zero unless d exceeds the plate thickness by more than the
            // length tolerance, so the thin or equal case drops those terms.
            if (d > tpc + DesignTolerances.Length)
            {
                e = EqStiffenedSeatedFactorD.Calc(d, tpc);

                f = EqStiffenedSeatedFactorE.Calc(d, w, tpc);
            }

            double g = EqStiffenedSeatedFactorG.Calc(w, d);

            #region Calculate Mechanism Strengths for Web

            // The yield-line factor combines the geometric factors c, e, f and g; it must follow
            // all of them.
            double aa1 = EqStiffenedSeatedYieldLineFactor.Calc(d,tpc, c, e, f, g);

            //Effective yield stress
            double fue = EqStiffenedSeatedEffectiveYieldStress.Calc(materialFy, materialFu);

            //Unit width moment capacity of member or column support
            double Mf = EqStiffenedSeatedUnitWidthMomentCapacity.Calc(sectionTw, fue);

            //Calculate rn computed effective eccentricity plate coefficient
            double rn = EqStiffenedSeatedEccentricity.Calc(stiffenerW);

            #endregion

            // PhiShearYielding (1.0) is used as the resistance factor for the web mechanism.
            return EqStiffenedSeatedSupportWebCapacity.Calc(PhiShearYielding, aa1, w, Mf, rn);
        }

        /// <summary>
        /// Returns the capacity of the design strength of the HSS face with the seat angle/plate as the stiffener
        /// </summary>
        /// <param name="materialFy">Support yield strength</param>
        /// <param name="sectionB">HSS wall size</param>
        /// <param name="sectionTp">HSS wall thickness</param>
        /// <param name="LengthOfConnection">Length of the connection (i.e., the slab width)</param>
        /// <param name="StiffenerW">Length of AISC connection angle (i.e., stiffener) width</param>
        public double SupportHSSFaceCapacity(double materialFy, double sectionB, double sectionTp,
            double LengthOfConnection, double StiffenerW)
        {
            double b = 0.0;
            double E = 0.0;
            double c = LengthOfConnection;
            // This local 0.9 factor matches Phi but is kept separate, so changing Phi does not
            // change this check.
            double phi = 0.9;

            // The f factor is left at zero when the wall size is within the length tolerance of
            // 0.2 times the connection length.
            if (Math.Abs(sectionB - 0.20 * c) >= DesignTolerances.Length)
                b = EqStiffenedSeatedHSSFaceFFactor.Calc(sectionB, c);

            double the_area = EqStiffenedSeatedHSSFaceGFactor.Calc(sectionB, c);
            // When this product falls below the tolerance, the h factor stays zero and b is also
            // reset to zero, so both terms drop out of the k factor together.
            if ((sectionB - 0.40 * c) * (7 * sectionB + 0.40 * c) >= DesignTolerances.Length)
                E = EqStiffenedSeatedHSSFaceHFactor.Calc(sectionB, c);
            else
                b = 0;

            //Compute the values of the rest of the Q factors for the yield condition.
            double u = EqStiffenedSeatedHSSFaceMFactor.Calc(sectionB, c);
            double x = EqStiffenedSeatedHSSFaceNFactor.Calc(c, sectionB);
            double phota1 = EqStiffenedSeatedHSSFaceKFactor.Calc(b, the_area, E, u, x);

            //Calculate rn computed effective eccentricity plate coefficient
            double rn = EqStiffenedSeatedHSSFaceEccentricity.Calc(StiffenerW);

            //Establish final equation for phi*Rn in yield of the HSS face strength
            return EqStiffenedSeatedHSSFaceCapacity.Calc(phi, phota1, sectionTp, materialFy, c, rn);
        }

        /// <summary>
        /// Returns thin plate strength using bolt bearing equation
        /// </summary>
        /// <param name="bearingLength">Bearing length of the thin plate material, i.e. length over contact between the thin plate and
        /// the stiffener (e.g. seat angle)</param>
        /// <param name="thickness">Thin plate material thickness</param>
        /// <param name="materialFy">Thin plate material Fy</param>
        public double TopSideBoltBearing(double bearingLength, double thickness, double materialFy)
        {
            // The milled-surface bearing check uses its own factor of 0.75 rather than the bolt
            // bearing factors.
            double phi = 0.75; //resistance factor
            double projectedBearingArea = EqBearingStrengthProjectedBearingArea.Calc(bearingLength, thickness);
            return EqBearingStrengthForMilledSurfaces.Calc(phi, materialFy, projectedBearingArea);
        }

        /// <summary>
        /// CSA S16-14 - 27.5.8.2 says  that any steel provided for
        /// framing into the sides of supporting members in
        /// moment-resisting connections is required to have a
        /// minimum outstanding leg length of 19 mm.
        /// </summary>
        public double SeatingAngleMinLegOnBeam()
        {
            // Three quarters of an inch, about 19 mm, as in the summary.
            return 3.0 / 4.0 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// CSA S16-14 27.5.8.3 says that any steel connectors, e.g., plates or
        /// bars, provided for framing into the sides of girders are required to have a width at least 24 mm larger than the width
        /// of the flange of the rolled girder.
        /// </summary>
        /// <param name="flangeWidth">Beam flange width</param>
        public double SeatingConnectorMinWidth(double flangeWidth)
        {
            // A 12 mm margin on each side gives the 24 mm total over the flange width.
            return flangeWidth + 2 * (12.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// CSA S16-14 27.5.8.4 says that
        /// any steel connectors, e.g., plates or bars, are required to
        /// have a minimum thickness of 9.5 mm
        /// </summary>
        public double SeatingConnectoMinrAngleThickness()
        {
            return 9.5 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// CSA S16-14 27.5.8.5 specifies that, where a tee is used between the beam and support, it must be long
        /// enough on the supporting member to develop one-half the load capacity of the beam web.
        /// </summary>
        public double SeatingTeeMinLengthOnSupport()
        {
            return 150 * GlobalUnitSystem.Length.mm;
        }

        #endregion

        #region Flange Plated Moment Connection

        /// <summary>
        /// CSA S16-14 12.3.1.2 - Calculates the design tension resistance
        /// of the flange elements from yielding on the cross-sectional area of the
        /// supporting flange
        /// </summary>
        /// <param name="b_f">Elemenet width</param>
        /// <param name="t_f">Elemenet thickness</param>
        /// <param name="F_y">Yield stress of steel</param>
        public double FlangeYieldCapacity(double b_f, double t_f, double F_y)
        {
            return EqFlangeYieldCapacityElastic.Calc(b_f, t_f, F_y);
        }

        /// <summary>
        /// CSA S16-14 27.3.5.6 - Triggers the failure of the structural member,
        /// which, however, is typically the failure specified in formula 27-11
        /// </summary>
        /// <param name="d">Depth of section measured between flanges</param>
        /// <param name="t_f">Flange Thickness of element</param>
        /// <param name="t_w">Web thickness</param>
        /// <param name="F_y">Yield strength of web</param>
        public double WebTensionsYieldCapacity(double d, double t_f, double t_w, double F_y)
        {
            return EqWebTensionYieldCapacity.Calc(d, t_f, t_w, F_y);
        }
        
        /// <summary>
        /// CSA S16-14 27.3.5.8: Calculates the resistance of the flange welding connecting flange plate to member flange
        /// </summary>
        /// <param name="X_u">Filler metal classification strength (MPa)</param>
        /// <param name="t_w1">Weld throat size (mm)</param>
        /// <param name="b_f">Flange width of the element to attach (mm)</param>
        public double FlangeWeldDesignTension(double X_u, double t_w1, double b_f)
        {
            return EqFlangeWeldDesignTension.Calc(Phib, X_u, t_w1, b_f);
        }

        /// <summary>
        /// CSA S16-14 27.3.5.8: Calculates the resistance of the flange welding connecting flange plate to member flange
        /// the first expression in 27.3.5.8 for the element (beam, girder, column)
        /// </summary>
        /// <param name="X_u">Filler metal classification strength</param>
        /// <param name="tw">Weld throat sizes</param>
        /// <param name="di">Depth of the element, i.e. the distance between 2 fillets</param>
        public double EndPlateWeldDirectShear(double X_u, double tw, double di)
        {
            return EqWebFilletWeldShearCapacity.Calc(Phib, X_u, tw, di);
        }

        /// <summary>
        /// CSA S16-14 27.3.5.10: Calculates the capacity of the filleted welds at the end plate welds
        /// </summary>
        /// <param name="X_u">Filler metal classification strength (MPa)</param>
        /// <param name="t_ww">Web fillet weld size</param>
        /// <param name="d">The nominal depth of clear space between the sections of the element (i.e. beam, column) fillets</param>
        /// <param name="t_f">Thickness of flange element</param>
        public double WebFilletWeldTensionDesignCapacity(double X_u, double t_ww, double d, double t_f)
        {
            return EqWebFilletWeldTensionCapacity.Calc(Phib, X_u, t_ww, d, t_f);
        }

        /// <summary>
        /// CSA S16-14 27.3.5.9: Calculates the capacity of the filleted welds at the end of the beam web
        /// </summary>
        /// <param name="tf">Flange thickness</param>
        /// <param name="bf">Flange width</param>
        /// <param name="fy">Yield strength of flange</param>
        public double FlangeCompressiveForce(double tf, double bf, double fy)
        {
            return EqFlangeCompressiveForce.Calc(Phib, bf, tf, fy);
        }

        /// <summary>
        /// The minimum size of fillet weld; maximum size for a prequalified weld
        /// </summary>
        /// <param name="connectedThickness">Thickness of connected element</param>
        public double MinimumWeldSize(double connectedThickness)
        {
            // The ranges are exclusive below and inclusive above: a 12 mm plate gives the 5 mm
            // base size, and anything over 20 mm gives 8 mm.
            if (connectedThickness > 20.0 * GlobalUnitSystem.Length.mm)
                return EqMinimumWeldSize.Calc(8.0 * GlobalUnitSystem.Length.mm);
            else if (connectedThickness > 12.0 * GlobalUnitSystem.Length.mm && connectedThickness <= 20.0 * GlobalUnitSystem.Length.mm)
                return EqMinimumWeldSize.Calc(6.0 * GlobalUnitSystem.Length.mm);
            else if (connectedThickness > 6.0 * GlobalUnitSystem.Length.mm && connectedThickness <= 12.0 * GlobalUnitSystem.Length.mm)
                return EqMinimumWeldSize.Calc(5.0 * GlobalUnitSystem.Length.mm);
            else
                return EqMinimumWeldSize.Calc(3.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// The maximum size of fillet weld; maximum size for a prequalified weld
        /// </summary>
        /// <param name="connectedThickness">Thickness of connected element</param>
        public double MaximumWeldSize(double connectedThickness)
        {
            // Sheared edges use a thickness-dependent two-branch rule; rolled edges use a single
            // equation.
            if (m_designParameters.ShearedEdges)
            {
                if (EqMaximumWeldSizeShearedEdge.Condition(connectedThickness))
                    return EqMaximumWeldSizeShearedEdge.CalcTrue(connectedThickness);
                else
                    return EqMaximumWeldSizeShearedEdge.CalcFalse(connectedThickness);
            }
            else
            {
                return EqMaximumWeldSizeRolledEdge.Calc(connectedThickness);
            }
        }

        /// <summary>
        /// Minimum required effective length of non-tapered fillet welds in any connection
        /// </summary>
        /// <param name="weldSize">Weld Size</param>
        public double MinimumWeldEffectiveLength(double weldSize)
        {
            return EqMinimumWeldEffectiveLength.Calc(weldSize);
        }

        /// <summary>
        /// Minimum length for fillet welds
        /// </summary>
        /// <param name="weldSize">Weld Size</param>
        public double MinimumLengthForFilletWelds(double weldSize)
        {
            return EqFilletWeldMinimumLength.Calc(weldSize);
        }

        #endregion

        #region Name, Description and versions

        public string Description
        {
            get { return "CSA S16-14"; }
        }

        public string ConcreteDescription
        {
            get { return "CSA A23.3-14"; }
        }

        #endregion

        #region Resistance factors

        public double Phis
        {
            // These factors are fixed for the code and are read by the capacity methods above, so
            // changing one changes every check that uses it.
            get { return 0.85; }
        }

        public double Phic
        {
            get { return 0.65; }
        }

        public double Phi
        {
            get { return 0.9; }
        }

        public double PhiShearYielding
        {
            // Named for shear yielding, but it is also used for web out-of-plane load, bearing
            // yielding and seat web capacity.
            get { return 1.0; }
        }

        public double Phiu //Shear/tension on bolts
        {
            get { return 0.75; }
        }

        public double Phib //Flange and members butt-welded splices
        {
            get { return 0.8; }
        }

        public double Phisc //Slip Critical
        {
            get { return 0.8; }
        }

        public double Phiw //Weld Fillets
        {
            get { return 0.67; }
        }

        public double Phibr //Bolt Bearing
        {
            get { return 0.8; }
        }

        public double Phibi //Bolt Bearing
        {
            get { return 0.8; }
        }

        public double Phibe //Bolt Bearing End bolt
        {
            get { return 0.75; }
        }

        #endregion

        #region Factors for seismic provisions

        /// <summary>
        /// The seismic factors are kept separate from the non-seismic ones and are not switched
        /// automatically by IsSeismic.
        /// </summary>
        public double PhiuSeismic //Shear/tension on bolts
        {
            get { return 0.9; }
        }

        public double PhidSeismic //Gross section yielding
        {
            get { return (1.0); }
        }

        public double PhinSeismic //Net section facture
        {
            get { return 0.9; }
        }

        #endregion

        /// <summary>
        /// Returns whether seismic provisions are applicable
        /// </summary>
        public bool IsSeismic()
        {
            // An ordinary steel moment frame never triggers the seismic provisions, even when they
            // are switched on.
            return m_designParameters.SeismicProvisions && (m_designParameters.FramingSystem != MomentFrameType.None);
        }

        /// <summary>
        /// Returns the tolerance to use for lengths
        /// </summary>
        /// <returns>A tolerance for lengths as a double.</returns>
        public static double ToleranceForLengths()
        {
            // With 0.1 mm for lengths, 1 mm² for areas and 0.005 MPa for stress, these are
            // absolute and not relative tolerances.
            return 0.1 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Returns the tolerance to use for areas
        /// </summary>
        /// <returns>A tolerance for areas as a double.</returns>
        public static double ToleranceForAreas()
        {
            return 1.0 * GlobalUnitSystem.Length.mm2;
        }

        /// <summary>
        /// Returns the tolerance to use for stress
        /// </summary>
        /// <returns>A tolerance for stress as a double.</returns>
        public static double ToleranceForStresses()
        {
            return 0.005 * GlobalUnitSystem.Stress.MPa;
        }

        /// <summary>
        /// Returns the tolerance to use for moments
        /// </summary>
        /// <returns>A tolerance for moments as a double.</returns>
        public static double ToleranceForMoments()
        {
            return DesignTolerances.Moment;
        }

        /// <summary>
        /// Returns the tolerance to use for forces
        /// </summary>
        /// <returns>A tolerance for forces as a double.</returns>
        public static double ToleranceForForces()
        {
            return DesignTolerances.Force;
        }

        /// <summary>
        /// Returns the maximum allowed capacity of a member.
        /// G 2.2b
        /// </summary>
        public static double MaximumAllowedCapacityForce(double Ag, double Fy)
        {
            // This is the unfactored squash load; no resistance factor is applied.
            return Fy * Ag;
        }

        public bool HasOppositeConnectionOnWeb
        {
            get { return m_designParameters.HasOppositeConnectionOnWeb; }
        }

        public bool CheckBoltSlipResistance
        {
            get { return m_designParameters.ConsiderSlipResistance; } 
        }

        /// <summary>
        /// CSA S16-14 27.2.2
        /// </summary>
        class MemberClassification
        {
            #region Class Specific Implementation

            /// <summary>
            /// This method is used when either the flange or the web had different ratios so we only need to get the highest class
            /// </summary>
            private SectionClassification GetCriticalClassification(SectionClassification classification1, 
                SectionClassification classification2)
            {
                // This relies on the enum values rising from Class1 to Class4, so taking the
                // larger value picks the more slender and governing class.
                return (SectionClassification)Math.Max((int)classification1, (int)classification2);
            }

            /// <summary>
            /// Wide Flange shapes subjected to Uniform Compression - Table 1 in CSA S16-14
            /// </summary>
            private SectionClassification GetMemberSectionElementsClassification(double slenderness, double limit1, double limit2,
               double limit3)
            {
                // MathEx.ZERO widens each limit slightly, so a ratio equal to a limit falls into
                // the lower, better class.
                if (slenderness < limit1 + MathEx.ZERO)
                    return SectionClassification.Class1;
                if (slenderness < limit2 + MathEx.ZERO)
                    return SectionClassification.Class2;
                if (slenderness < limit3 + MathEx.ZERO)
                    return SectionClassification.Class3;
                else
                    return SectionClassification.Class4;
            }

            private SectionClassification GetMemberSectionIClassificationCriteria(double Ratio, double limit1, double limit2, double limit3)
            {
                return GetMemberSectionElementsClassification(Ratio, limit1, limit2, limit3);
            }

            public SectionClassification MemberSectionCriticalClassification(MemberIClassificationParameters parameters)
            {
                SectionClassification flangeClassification = GetMemberSectionIClassificationCriteria(parameters.FlangeRatio, parameters.FlangeLimit1,
                    parameters.FlangeLimit2, parameters.FlangeLimit3);

                SectionClassification webClassification = GetMemberSectionIClassificationCriteria(parameters.WebRatio, parameters.WebLimit1,
                    parameters.WebLimit2, parameters.WebLimit3);

                return GetCriticalClassification(flangeClassification, webClassification);
            }
            #endregion

        }
    }
}
