/*
 * Computes design quantities for base plates, shear lugs, weld groups, bolted plates and extended
 * end plates under the AISC360 specification, mostly by passing arguments straight to static
 * equation classes and adding the class's resistance factors (PhiYieldingFactor,
 * PhiConcreteBearing, PhiOmega, PhiShearTensionRupture). Where an equation has two forms, its
 * Condition picks the branch and CalcTrue or CalcFalse gives the value. Some methods chain several
 * equations: stiffened bearing bending combines a cantilever length with two moments, and
 * shear-lug weld load turns the lug moment into a force couple and adds the shear per unit width.
 * Each weld-inertia getter calls a shared helper that returns both axes and keeps one. No method
 * here assigns a field; a few delegate to m_specificationChanges instead of an equation class.
 */
using System.Collections;

using Math = System.Math;

using ConnectionDesignFramework.Design;

using MathExtensions;

using AISCSpecifications.ACI318._2008.Equations;

using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360
{

	public partial class SpecificationAISC : SpecificationBase
    {
        /// <summary>
        /// Nests two equations: the inner one gives a strip stress from the minimum and maximum
        /// bearing pressures over the effective width and bearing length. The outer one averages
        /// that stress with Fpmax.
        /// </summary>
        public double GetBearingStiffenedAverageStress(double Fpmin, double Fpmax, double EffectiveWidth, double BearingLength)
        {
            return EqFlexuralYieldingBearingStripAverageStress.Calc(EqFlexuralYieldingBearingStripStress.Calc(Fpmin, Fpmax, EffectiveWidth, BearingLength), Fpmax);
        }

        /// <summary>
        /// The design axis picks the equation branch: Major uses CalcTrue and Minor uses CalcFalse.
        /// Any other enum value returns 0, so the strip-centre moment then adds nothing to
        /// GetBearingStiffenedBending.
        /// </summary>
        public double GetBearingStiffenedBendingAtStripCenter(BasePlateAxis DesignAxis, double AverageStress, double ColWidth, double cantileverN)
        {
            switch (DesignAxis)
            {
                case BasePlateAxis.Major:
                    return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcTrue(AverageStress, ColWidth, cantileverN);
                case BasePlateAxis.Minor:
                    return EqFlexuralYieldingBearingMomentBetweenStiffeners.CalcFalse(AverageStress, ColWidth, cantileverN);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the cantilever length n for the axis, then the moment at the stiffener and the
        /// moment at the strip centre from the same average stress and n. Both moments go through
        /// Math.Abs, so the governing bending depends only on their sizes and not on sign.
        /// </summary>
        public double GetBearingStiffenedBending(BasePlateAxis DesignAxis, double BPWidth, double ColWidth, double AverageStress, double EffectiveWidth)
        {
            double n = GetCantileverStiffened(DesignAxis, BPWidth, ColWidth);
            double moment_max = EqFlexuralYieldingBearingMomentAtStiffener.Calc(AverageStress, n);
            double moment_critical = GetBearingStiffenedBendingAtStripCenter(DesignAxis, AverageStress, ColWidth, n);
            return EqFlexuralYieldingBearingStiffenerStripBending.Calc(Math.Abs(moment_max), Math.Abs(moment_critical));
        }

        /// <summary>
        /// Converts the maximum strip moment into bending per effective width of the stiffened
        /// region.
        /// </summary>
        public double GetTensionStiffenedBending(double StripMaximumMoment, double EffectiveWidth)
        {
            return EqFlexuralYieldingTensionStiffenerEffectiveBending.Calc(StripMaximumMoment, EffectiveWidth);
        }

        /// <summary>
        /// Merges the stiffened, plain and rigid-interface bending values into one governing gusset
        /// bending through a single equation.
        /// </summary>
        public double GetTensionStiffenedGussetMaximumBending(double StiffenedBending, double PlainBending, double RigidInterfaceBending)
        {
            return EqFlexuralYieldingTensionStiffenedGussetMaximumBending.Calc(StiffenedBending, PlainBending, RigidInterfaceBending);
        }

        /// <summary>
        /// The plate thickness is passed last, after PhiYieldingFactor and Fy, to match the
        /// equation's order rather than this method's.
        /// </summary>
        public double GetFlexuralYieldingAvailableBending(double BPThickness, double Fy)
        {
            return EqFlexuralYieldingAvailableBending.Calc(PhiYieldingFactor, Fy, BPThickness);
        }

        /// <summary>
        /// Reduces the design shear by the friction that the axial load can develop, using the
        /// given coefficient.
        /// </summary>
        public double GetShearFrictionReduction(double Shear, double FrictionCoefficient, double Axial)
        {
            return EqShearLugReducedShearByFriction.Calc(Shear, FrictionCoefficient, Axial);
        }

        public double GetShearLugEmbedmentDepth(double LugDepth, double GroutThickness)
        {
            return EqShearLugEmbedmentDepth.Calc(LugDepth, GroutThickness);
        }

        /// <summary>
        /// The embedment area comes from lug depth and width before the bearing limit is applied
        /// with PhiConcreteBearing, so callers pass the embedded lug depth here.
        /// </summary>
        public double GetShearLugConcreteBearingStrength(double Fc,double LugDepth,double LugWidth)
        {
            double EmbedmentArea = EqShearLugEmbedmentArea.Calc(LugDepth, LugWidth);
            return EqShearLugRecommendedBearingLimit.Calc(PhiConcreteBearing, Fc, EmbedmentArea);
        }

        /// <summary>
        /// Takes the projected width and depth that GetShearLugProjectedFailureWidth and
        /// GetShearLugProjectedFailureDepth produce, along with the lug size, so those two are
        /// normally called first.
        /// </summary>
        public double GetShearLugProjectedFailureArea(double ProjectedWidth, double ProjectedDepth, double LugDepth, double LugWidth)
        {
            return EqShearLugProjectedFailureArea.Calc(ProjectedWidth, ProjectedDepth, LugDepth, LugWidth);
        }

        public double GetShearLugProjectedFailureWidth(double ConcWidth, double LugWidth, double DistToConcEdge)
        {
            return EqShearLugProjectedFailureWidth.Calc(ConcWidth, LugWidth, DistToConcEdge);
        }

        public double GetShearLugProjectedFailureDepth(double LugDepth, double DistToConcEdge, double ConcThickness)
        {
            return EqShearLugProjectedFailureDepth.Calc(LugDepth, DistToConcEdge, ConcThickness);
        }

        /// <summary>
        /// Av is the projected failure area from GetShearLugProjectedFailureArea; PhiOmega is
        /// applied inside the equation.
        /// </summary>
        public double GetShearLugConcreteShearStrength(double Fc, double Av)
        {
            return EqShearLugConcreteShearStrength.Calc(PhiOmega, Fc, Av);
        }

        /// <summary>
        /// The lug works as a cantilever loaded by the shear; grout thickness and lug depth fix the
        /// lever arm used for the end moment.
        /// </summary>
        public double GetShearLugCantileverMoment(double ShearLoad, double GroutThickness, double LugDepth)
        {
            return EqShearLugCantileverEndMoment.Calc(ShearLoad, GroutThickness, LugDepth);
        }

        public double GetShearLugFlexuralStrength(double Fy, double LugWidth, double LugThickness)
        {
            return EqShearLugFlexuralStrength.Calc(PhiYieldingFactor, Fy, LugWidth, LugThickness);
        }

        /// <summary>
        /// S depends only on lug thickness and weld size. The lug moment divided through S and
        /// LugWidth gives a couple force per unit length, and the shear spread over LugWidth gives
        /// a direct force. These two perpendicular components are combined into one resultant load
        /// for the weld.
        /// </summary>
        public double GetShearLugWeldResultantLoad(double ShearLoad, double ShearLugMoment, double LugWidth, double LugThickness, double LugWeldSize)
        {
            double S = EqShearLugWeldVarS.Calc(LugThickness, LugWeldSize);
            double ForceC = EqShearLugWeldFc.Calc(ShearLugMoment, S, LugWidth);
            double ForceV = EqShearLugWeldFv.Calc(ShearLoad, LugWidth);
            return EqShearLugWeldResultantLoad.Calc(ForceC, ForceV);
        }

        /// <summary>
        /// The tension is spread over an effective weld width that depends on the anchor-to-weld
        /// distance and the column shape.
        /// </summary>
        public double GetWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            return EqColumnWeldMaximumLoad.Calc(Tension, GetColumnWeldEffectiveWidth(DistAnchorToWeld, ColShape));
        }

        /// <summary>
        /// Builds the three weld stresses separately: axial over the full weld length Lw, shear
        /// over the shear-resisting length lwShear only, and bending as M·c/I. The combined
        /// equation takes them in the order bending, axial, shear.
        /// </summary>
        public double GetElasticWeldLoad(double P, double V, double M, double c, double I, double Lw, double lwShear)
        {
            double fa = EqBasePlateWeldAxialStress.Calc(P, Lw);
            double fv = EqBasePlateWeldShearStress.Calc(V, lwShear);
            double fb = EqBasePlateWeldBendingStress.Calc(M, c, I);
            return EqBasePlateWeldCombinedStress.Calc(fb, fa, fv);
        }

        public double GetElasticWeldShearUnitaryStress(double ShearForce, double LwShear)
        {
            return EqBasePlateWeldShearStress.Calc(ShearForce, LwShear);
        }

        public double GetElasticWeldAxialUnitaryStress(double Axial, double LwFlanges)
        {
            return EqBasePlateWeldAxialStress.Calc(Axial, LwFlanges);
        }

        /// <summary>
        /// The bending equation expects the extreme distance before the inertia, so the last two
        /// arguments are swapped compared with this method's parameter list.
        /// </summary>
        public double GetElasticWeldBendingUnitaryStress(double Moment, double WeldInertia, double ExtremeDistance)
        {
            return EqBasePlateWeldBendingStress.Calc(Moment, ExtremeDistance, WeldInertia);
        }

        /// <summary>
        /// Takes the stresses as fa, fb, fv but hands them on as fb, fa, fv to match the equation's
        /// order; keep this swap if either signature changes.
        /// </summary>
        public double GetElasticUnitaryCombinedStress(double fa, double fb, double fv)
        {
            return EqBasePlateWeldCombinedStress.Calc(fb, fa, fv);
        }

        /// <summary>
        /// Passes bending before axial for the same reason as the combined stress above.
        /// </summary>
        public double GetElasticUnitaryResultantAxialStress(double fa, double fb)
        {
            return EqBasePlateWeldResultantAxialStress.Calc(fb, fa);
        }

        public double GetElasticUnitaryResultantWeldInteractionStress(double fv, double fa)
        {
            return EqBasePlateHSSSupportResultWeldInteraction.Calc(fv, fa);
        }

        /// <summary>
        /// The shared helper fills both axes; the weak-axis value is computed and dropped. Every
        /// strong- and weak-axis getter below uses this same pattern with a different section
        /// helper.
        /// </summary>
        public double GetSectionIWeldsInertiaStrongAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            double I_strongAxis;
            double I_weakAxis;   
            GetSectionIWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }//end GetSectionIWeldsInertiaStrongAxis(...)

        public double GetSectionCFlangesWeldsInertiaStrongAxis(double d, double bfTop, double bfBot)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionCFlangesWeldsInertias(d, bfTop, bfBot, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }

        public double GetSectionIFlangesWeldsInertiaStrongAxis(double d, double bfTop, double bfBot)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionIFlangesWeldsInertias(d, bfTop, bfBot, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }

        public double GetSectionCWeldsInertiaStrongAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionCWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }
        
        /// <summary>
        /// The helper takes tw before bf and tf, so the arguments are reordered from this method's
        /// d, bf, tf, tw list. The I2C wrappers below do the same.
        /// </summary>
        public double GetSectionI2CWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionI2CWeldsInertias(d, tw, bf, tf, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }
        
        public double GetSectionI2CFlangesWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionI2CFlangesWeldsInertias(d, tw, bf, tf, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }

        public double GetSectionRectHSSWeldsInertiaStrongAxis(double B, double D, double k)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionHSSWeldsInertias(B, D, k, out I_strongAxis, out I_weakAxis);
            return I_strongAxis;
        }

        public double GetSectionCWeldsInertiaWeakAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionCWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }

        public double GetSectionRectHSSWeldsInertiaWeakAxis(double B, double D, double k)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionHSSWeldsInertias(B, D, k, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }

        public double GetSectionRoundHSSWeldsInertia(double D)
        {
            return Math.PI * Math.Pow(D / 2, 3);
        }

        public double GetSectionIWeldsInertiaWeakAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionIWeldsInertias(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }

        public double GetSectionIFlangesWeldsInertiaWeakAxis(double d, double bfTop, double bfBot)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionIFlangesWeldsInertias(d, bfTop, bfBot, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }

        public double GetSectionI2CWeldsInertiaWeakAxis(double d, double bf, double tf, double tw)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionI2CWeldsInertias(d, tw, bf, tf, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }

        public double GetSectionI2CFlangesWeldsInertiaWeakAxis(double d, double bf, double tf, double tw)
        {
            double I_strongAxis;
            double I_weakAxis;
            GetSectionI2CFlangesWeldsInertias(d, tw, bf, tf, out I_strongAxis, out I_weakAxis);
            return I_weakAxis;
        }//end GetSectionI2CFlangesWeldsInertiaWeakAxis(...)
               

        /// <summary>
        /// Combines the bending at the tension interface with the bending at the rigid interface
        /// into the governing bending for an unstiffened plate.
        /// </summary>
        public double GetTensionMaximumBending(double BendingAtTensionInterface, double BendingAtRigidInterface)
        {
            return EqFlexuralYieldingTensionPlainMaximumBending.Calc(BendingAtTensionInterface, BendingAtRigidInterface);
        }

        /// <summary>
        /// The value Calc returns is discarded, so this call matters only for whatever Calc does
        /// besides returning it.
        /// </summary>
        public void ReportCantileverParallelMoment(double CantileverM)
        {
            EqCantileverDimParallelMoment.Calc(CantileverM);
        }

        public void ReportCantileverPerpendicularMoment(double CantileverN)
        {
            EqCantileverDimPerpMoment.Calc(CantileverN);
        }

        /// <summary>
        /// Combines the two orthogonal column shears into one resultant that feeds the shear-lug
        /// and friction checks.
        /// </summary>
        public double ColumnShearResultant(double Vx, double Vy)
        {
            return EqShearResultantLoad.Calc(Vx, Vy);
        }

        /// <summary>
        /// The arguments are reordered for the equation, which takes the factor, then mu, Pu, fc
        /// and Ac.
        /// </summary>
        public double FrictionShearStrength(double Pu, double fc, double Ac, double mu)
        {
            return EqShearFriction.Calc(PhiShearTensionRupture, mu, Pu, fc, Ac);
        }

        /// <summary>
        /// Builds a one-element list and tests membership, so the result is true only for
        /// SectionShapes.I.
        /// </summary>
        private bool IsSectionI(SectionShapes SectionShape)
        {
            var shapes = new ArrayList { SectionShapes.I };
            return shapes.Contains(SectionShape);
        }//end IsSectionI(...)

        /// <summary>
        /// Calculate the centroid of built-up flanges with fillet welds of a I-like section, measured from the outside surface of the weld furthest from the web.
        /// </summary>
        /// <param name="tftop">thickness of upper flange</param>
        /// <param name="tfbot">thickness of lower flange</param>
        /// <param name="bftop">width of upper flange</param>
        /// <param name="bfbot">width of lower flange</param>
        /// <param name="tw">thickness of web</param>
        /// <param name="d">depth of the web</param>
        /// <returns>centroid position measured from the outside surface of the weld furthest from the web</returns>
        private double SectionCentroidX(double tftop, double tfbot, double bftop, double bfbot, double tw, double d)
        {
            //computing areas
            double Atop = tftop * (bftop / 2 - tw / 2); //area equal for both welds
            // Each flange outstand is measured from the web face, so its width is bf/2 − tw/2.
            double Abot = tfbot * (bfbot / 2 - tw / 2); //area equal for both welds
            // Only half the web thickness is counted, because x is measured from the web's
            // mid-plane and only one side is taken.
            double Aw = tw / 2 * d; //web area
            
            //computing centroids
            double Xtop = (bftop / 2 - tw / 2) / 2 + tw / 2;          
            // The centroid of each outstand is its half-width plus tw/2, both measured from the
            // web mid-plane. Example: bf = 8, tw = 0.5 gives 3.75/2 + 0.25 = 2.125.
            double Xbot = (bfbot / 2 - tw / 2) / 2 + tw / 2;
            // The half web spans 0 to tw/2, so its centroid is at tw/4.
            double Xw = tw / 4;           

            //computing section centroid
            double section_centroid_x = (Atop * Xtop + Abot * Xbot + Aw * Xw) / (Atop + Abot + Aw);

            // Example with bftop = bfbot = 8, tftop = tfbot = 0.5, tw = 0.5, d = 10: Atop = Abot =
            // 1.875 at 2.125 and Aw = 2.5 at 0.125, so x = (2·1.875·2.125 + 2.5·0.125) / 6.25 ≈
            // 1.325.
            return section_centroid_x;
        }//end SectionCentroidX(...)

        /// <summary>
        /// Calculate the centroid of web fillet welds of a I-like section, measured from the outside surface of the furthest flange weld
        /// </summary>
        /// <param name="tf">thickness of flanges</param>
        /// <param name="bf">width of flanges</param>
        /// <param name="tw">thickness of web</param>
        /// <param name="d">depth of the web</param>
        /// <returns>centroid position measured from the outside surface of the weld furthest from the web</returns>
        private double SectionCentroidY(double tf, double bf, double tw, double d)
        {
            //computing areas
            double Aftop = tf * (bf / 2); //area equal for both flanges
            // Yf puts the flange centroid at mid-thickness from the outer flange face, and Yw
            // places the web piece past the flange.
            double Aweb = tw * ((d / 2 - tf) / 2); //area equal for both webs

            //computing centroids
            double Yf = tf / 2;
            double Yw = (d - 2 * tf)/4 + tf;

            //computing section centroid
            double section_centroid_y = (Aftop * Yf + Aweb * Yw) / (Aftop + Aweb);

            // Example with d = 10, tf = 0.5, bf = 8, tw = 0.5: Aftop = 2 at 0.25 and Aweb = 1.125
            // at 2.75, so y = (0.5 + 3.09375) / 3.125 = 1.15.
            return section_centroid_y;
        }//end SectionCentroidY(...)



        /// <summary>
        /// Fills the four block-shear outputs from the plate and bolt layout. The shear areas run
        /// along leH, ncol and spaH, the net tension area runs along spaV across nrow rows, and ubs
        /// is set for uniform tension stress.
        /// </summary>
        private void CalculateAxialBlockShearParameters(double diameter, HoleTypes holeType, SlotDirection vertSlot, double leH, double spaH, double spaV, double tp,
            int nrow, int ncol, bool bracingConnection, out double Ant, out double Agv, out double Anv, out double ubs)
        {
            // The horizontal and vertical hole sizes use opposite values of the bracingConnection
            // flag, so the two calls ask GetNominalHoleDimension for the two orientations of the
            // same hole.
            double HDhor = EqHorizontalHoleDimension.Calc(GetNominalHoleDimension(diameter, holeType, bracingConnection, vertSlot));
            double HDver = EqVerticalHoleDimension.Calc(GetNominalHoleDimension(diameter, holeType, !bracingConnection, vertSlot));
            //shear path
            Agv = 0.0;
            Anv = 0.0;
            // The row count picks the form of both the gross and the net shear area, so the two
            // always come from the same branch.
            if (EqShearGrossAreaAxialBlockShear.Condition(nrow))
            {
                //more than one row of bolts
                Agv = EqShearGrossAreaAxialBlockShear.CalcTrue(leH, ncol, spaH, tp);

                Anv = EqShearNetAreaAxialBlockShear.CalcTrue(leH, ncol, spaH, HDhor, tp);
            }
            else
            {
                Agv = EqShearGrossAreaAxialBlockShear.CalcFalse(leH, ncol, spaH, tp);

                Anv = EqShearNetAreaAxialBlockShear.CalcFalse(leH, ncol, spaH, HDhor, tp);
            }//end if more than one row
             //tension path, fault by net area
            Ant = EqTensionNetAreaAxialBlockShear.Calc(spaV, HDver, nrow, tp);
            //multiplying factor
            ubs = GetTensionStressFactor(true);
        }//end CalculateAxialBlockShearParameters()

        /// <summary>
        /// For bolted connections the effective area is reduced from the net area after hole
        /// deductions over nrow rows. Any other connection type takes the effective area from the
        /// gross area through CalcFalse.
        /// </summary>
        private double TensileRuptureBase(ConnectionTypes connectionType, HoleTypes holeType, SlotDirection vertSlot, double Fu, double tp, double boltDiameter, double LengthPlate, int nrow, double ConnectorNumber, bool bracingConnection)
        {
            double Ae = 0.0;
            double Ag = GetGrossArea(LengthPlate, tp);
            //calculate effective net area of plate for tensile rupture
            if (EqElementEffectiveNetArea.Condition(connectionType == ConnectionTypes.Bolted))
            {
                // The negated bracingConnection flag asks for the same hole orientation as the
                // vertical hole dimension in the block-shear calculation.
                double An = GetNetArea(nrow, LengthPlate, GetAreaReduction(boltDiameter, holeType, !bracingConnection, vertSlot), tp);
                Ae = EffectiveNetArea(Ag, An);
            }
            else
            {
                Ae = EqElementEffectiveNetArea.CalcFalse(Ag);
            }
            //calculate tensile rupture
            return TensileRupture(Fu, Ae, ConnectorNumber);
        }//end TensileRuptureBase(...)


        /// <summary>
        /// The arguments are passed as length, count, hole size and thickness, which is the
        /// equation's order rather than this method's.
        /// </summary>
        public double GetNetArea(int n, double Length, double HoleDimension, double t)
        {
            return EqNetArea.Calc(Length, n, HoleDimension, t);
        }//end GetNetArea(...)




        /// <summary>
        /// Gets the inertia of a rectangular section with holes distributed in 2 parallel rows: Ipj = I - Ʃ(Wy²)
        /// </summary>
        public double GetPlateInertiaMinusHoles(double PlateThickness, double PlateLength, double BoltNrow, double HoleDimension, double SumSqrDist)
        {
            return EqPlateMinusHolesInertia.Calc(PlateThickness, PlateLength, BoltNrow, HoleDimension, SumSqrDist);
        }//end GetPlateInertiaMinusHoles()
     
        /// <summary>
        /// U is 1 − x̄/L with x̄ taken from the shape. For a rectangle with depth 6, width 4 and
        /// slot length 8: (36 + 48) / 40 = 2.1, so U = 1 − 2.1/8 ≈ 0.7375. Slots shorter than the
        /// depth give U = 1.
        /// </summary>
        private double GetSlottedUShearLagFactor(SectionShapes sectionShape, double sectionDiameter, double sectionDepth, double sectionWidth, double slottedLength)
        {
            switch (sectionShape)
            {
                case SectionShapes.HSS_RECT:
                    if (MathEx.IsGreaterOrEqualThan(slottedLength, sectionDepth))
                    {
                        return 1.0 - (Math.Pow(sectionDepth, 2) + 2 * sectionDepth * sectionWidth) / (4 * (sectionDepth + sectionWidth)) / slottedLength;
                    }
                    else
                    {
                        return 1;
                    }
                // The round-HSS reduction applies only when the slot length is at least D and
                // below 1.3·D. Example: D = 4, L = 5 gives 1 − (4/π)/5 ≈ 0.745. Outside that range
                // U = 1.
                case SectionShapes.HSS_CIRC:
                    if (MathEx.IsLessThan(slottedLength, 1.3 * sectionDiameter) && MathEx.IsGreaterOrEqualThan(slottedLength, sectionDiameter))
                    {
                        return 1.0 - sectionDiameter / Math.PI / slottedLength;
                    }
                    else
                    {
                        return 1;
                    }
                // Shapes other than rectangular and round HSS throw ArgumentException with an
                // empty message, so callers must route only those two shapes here.
                default:
                    throw new System.ArgumentException("");
            }
        }

        /// <summary>
        /// Subtracts each hole row's contribution from the plate inertia. It accumulates Σy² for
        /// rows placed symmetrically about mid-length, then divides the reduced inertia by the
        /// section depth through the section-modulus equation.
        /// </summary>
        public double BoltedPlateElasticSectionModulus(ConnectionTypes plateType, double diameter, HoleTypes holeType, SlotDirection slotDirection, int nrow, double spaV, double tp, double length)
        {
            int n = nrow;

            double w;
            double SumSqrDist = 0;
            // The hole deduction width is taken with the flag set to true, independent of the
            // other hole-size calls in this class.
            double d = GetAreaReduction(diameter, holeType, true, slotDirection);

            if (n % 2 < MathEx.ZERO && n >= 2)
            {
                for (int i = 1; i <= n / 2; i++)
                {
                    // In this loop the rows sit in mirrored pairs at ±(spaV/2 + spaV·(i − 1));
                    // each pair adds 2·y².
                    w = 2 * Math.Pow(spaV / 2 + spaV * (i - 1), 2);
                    SumSqrDist += w;
                }//next i
            }
            else
            {
                for (int i = 1; i <= (n - 1) / 2; i++)
                {
                    // In this loop the rows sit in mirrored pairs at ±spaV·i around a middle row
                    // at y = 0, which adds nothing. Example: n = 3, spaV = 3 gives 2·9 = 18.
                    w = 2 * Math.Pow(spaV * i, 2);
                    SumSqrDist += w;
                }//next i
            }

            return EqPlateMinusHolesSectionModulus.Calc(GetPlateInertiaMinusHoles(tp, length, n, d, SumSqrDist), length);

        }//end BoltedPlateElasticSectionModulus(...)

        /// <summary>
        /// Gives the plastic modulus of a solid rectangle of thickness tp and depth L, with no
        /// deduction for holes.
        /// </summary>
        public double PlasticSectionModulus(double tp, double L)
        {
            return EqPlasticSectionModulusRectangle.Calc(tp, L);
        }//end PlasticSectionModulus()

        /// <summary>
        /// This check and the next one are delegated to m_specificationChanges rather than an
        /// equation class, so their results come from that object.
        /// </summary>
        public double GetPlateBucklingSlenderness(double ho, double Fy, double tw, double c)
        {
            return m_specificationChanges.PlateBucklingSlenderness(ho, Fy, tw, c);
        }

        public double GetConservativeBucklingStress(double Lambda, double Fy)
        {
            return m_specificationChanges.ConservativeBucklingStress(Lambda, Fy);
        }
    
        /// <summary>
        /// Returns 0 unless the horizontal gage exceeds the length tolerance, so a zero gage gives
        /// a zero yield-line parameter. s comes from the plate width and gage, and psi from Pfi and
        /// s.
        /// </summary>
        public double EEP4YieldLineMechanismParameter(double Width, double SpaH, double Pfo, double Pfi, double Lev, double h0, double h1, bool Stiffened)
        {
            double Y = 0.0;
            double s = EqEEPYieldDistanceS.Calc(Width, SpaH);
            double psi = EqEEP4YieldLineMechanismParameterPfi.Calc(Pfi, s);


            if (SpaH > DesignTolerances.Length)
            {
                if (Stiffened)
                {
                    double Le = Lev;
                    // For a stiffened plate, Condition compares the end distance with s: CalcTrue
                    // uses Le, and CalcFalse drops Le.
                    if (EqEEP4YieldLineMechanismParameter.Condition(Le, s))
                    {
                        Y = EqEEP4YieldLineMechanismParameter.CalcTrue(Width, h1, psi, s, h0, Pfo, SpaH, Le);
                    }
                    else
                    {
                        Y = EqEEP4YieldLineMechanismParameter.CalcFalse(Width, h1, psi, s, h0, Pfo, SpaH);
                    }
                }
                else
                {
                    Y = EqEEP4YieldLineMechanismParameterUnstiffened.Calc(Width, h1, psi, s, h0, Pfo, SpaH);
                }
            }
            return Y;
        }

        /// <summary>
        /// Column-flange version. A stiffener thicker than the length tolerance selects the
        /// stiffened formulas, and IsColumnEnd selects the end forms, which compare Lev with s in
        /// the same way as the plate version.
        /// </summary>
        public double EEP4YieldLineColumnMechanismParameter(double SupportSectionBf, double BeamSectionTf, double SpaH, double Pfo, double Pfi, double h0, double h1, double Lev, bool IsColumnEnd, double ColumnStiffenerThickness)
        {
            double Y = 0.0;
            double s = EqEEPYieldDistanceS.Calc(SupportSectionBf, SpaH);


            if (SpaH > DesignTolerances.Length)
            {
                if (ColumnStiffenerThickness > DesignTolerances.Length)
                {
                    // The inner distance moves by half the difference between beam-flange and
                    // stiffener thickness and is capped at s. Example: Pfi = 2, tf = 0.75, ts =
                    // 0.5 gives min(2.125, s).
                    double psi = Math.Min(Pfi + (BeamSectionTf - ColumnStiffenerThickness) / 2.0, s);
                    // The same half-difference is added to Pfo to give the flange-side distance
                    // that the stiffened formulas take.
                    double Pfi_flange = Pfo + (BeamSectionTf - ColumnStiffenerThickness) / 2.0;

                    if (IsColumnEnd)
                    {
                        if (EqEEP4YieldLineColumnMechanismParameterStiffenedEnd.Condition(s, Lev))
                        {
                            Y = EqEEP4YieldLineColumnMechanismParameterStiffenedEnd.CalcTrue(SupportSectionBf, h1, s, psi, h0, Pfi_flange, SpaH, Lev);
                        }
                        else
                        {
                            Y = EqEEP4YieldLineColumnMechanismParameterStiffenedEnd.CalcFalse(SupportSectionBf, h1, s, psi, h0, Pfi_flange, SpaH);
                        }
                    }
                    else
                    {
                        Y = EqEEP4YieldLineColumnMechanismParameterStiffened.Calc(SupportSectionBf, h1, s, psi, h0, Pfi_flange, SpaH);
                    }
                }
                else
                {
                    // Without a stiffener, C, built from Pfo, Pfi and the beam flange thickness,
                    // replaces psi and Pfi_flange in every unstiffened formula.
                    double C = EqEEP4YieldLineMechanismParameterC.Calc(Pfo, Pfi, BeamSectionTf);
                    if (IsColumnEnd)
                    {
                        if (EqEEP4YieldLineColumnMechanismParameterUnstiffenedEnd.Condition(s, Lev))
                        {
                            Y = EqEEP4YieldLineColumnMechanismParameterUnstiffenedEnd.CalcTrue(SupportSectionBf, h1, s, h0, Lev, SpaH, C);
                        }
                        else
                        {
                            Y = EqEEP4YieldLineColumnMechanismParameterUnstiffenedEnd.CalcFalse(SupportSectionBf, h1, s, h0, SpaH, C);
                        }
                    }
                    else
                    {
                        Y = EqEEP4YieldLineColumnMechanismParameterUnstiffened.Calc(SupportSectionBf, h1, s, h0, SpaH, C);
                    }
                }
            }
            return Y;
        }

        /// <summary>
        /// Eight-bolt stiffened plate. As in the four-bolt version it returns 0 when the gage is
        /// within tolerance, and Condition on Le and s decides whether the end distance enters the
        /// formula.
        /// </summary>
        public double EEP8StiifenedYieldLineMechanismParameter(double Width, double SpaH, double SpaV, double Pfo, double Pfi, double Lev, double h1, double h2, double h3, double h4)
        {
            double Y = 0.0;
            double s = EqEEPYieldDistanceS.Calc(Width, SpaH);
            double psi = EqEEP4YieldLineMechanismParameterPfi.Calc(Pfi, s);

            

            if (SpaH > DesignTolerances.Length)
            {
                double Le = Lev;
                if (EqEEP8StiifenedYieldLineMechanismParameter.Condition(Le, s))
                {
                    Y = EqEEP8StiifenedYieldLineMechanismParameter.CalcTrue(Width, h1, Le, h2, Pfo, h3, psi, h4, s, SpaH, SpaV);
                }
                else
                {
                    Y = EqEEP8StiifenedYieldLineMechanismParameter.CalcFalse(Width, h1, s, h2, Pfo, h3, psi, h4, SpaH, SpaV);
                }
            }
            return Y;
        }

        /// <summary>
        /// C is computed before the gage check, and psi and Pfi_flange are both derived from (C −
        /// ts)/2. Only the stiffened branches use psi and Pfi_flange; the unstiffened branches use
        /// C directly.
        /// </summary>
        public double EEP8YieldLineColumnMechanismParameter(double SupportSectionBf,double BeamSectionTf, double SpaH, double SpaV, double Pfo, double Pfi, double h1, double h2, double h3, double h4, double Lev, bool IsColumnEnd, double ColumnStiffenerThickness)
        {
            double Y = 0.0;
            double s = EqEEPYieldDistanceS.Calc(SupportSectionBf, SpaH);
            double C = EqEEP4YieldLineMechanismParameterC.Calc(Pfo, Pfi, BeamSectionTf);

            if (SpaH > DesignTolerances.Length)
            {
                // psi is taken from half of C minus the stiffener thickness together with s.
                double psi = EqEEP4ColumnYieldLineMechanismParameterPsi.Calc((C - ColumnStiffenerThickness) / 2.0, s);
                double Pfi_flange = (C - ColumnStiffenerThickness) / 2.0;

                if (ColumnStiffenerThickness > DesignTolerances.Length)
                {
                    if (IsColumnEnd)
                    {
                        if (EqEEP8YieldLineColumnMechanismParameterStiffenedEnd.Condition(s, Lev))
                        {
                            Y = EqEEP8YieldLineColumnMechanismParameterStiffenedEnd.CalcTrue(SupportSectionBf, h1, Lev, h2, Pfi_flange, h3, psi, h4, s, SpaH, SpaV);
                        }
                        else
                        {
                            Y = EqEEP8YieldLineColumnMechanismParameterStiffenedEnd.CalcFalse(SupportSectionBf, h1, s, h2, Pfi_flange, h3, psi, h4, SpaH, SpaV);
                        }
                    }
                    else
                    {
                        Y = EqEEP8YieldLineColumnMechanismParameterStiffened.Calc(SupportSectionBf, h1, s, h2, Pfi_flange, h3, psi, h4, SpaH, SpaV);
                    }
                }
                else if (IsColumnEnd)
                {
                    if (EqEEP8YieldLineColumnMechanismParameterUnstiffenedEnd.Condition(s, Lev))
                    {
                        Y = EqEEP8YieldLineColumnMechanismParameterUnstiffenedEnd.CalcTrue(SupportSectionBf, h1, Lev, h4, s, SpaH, SpaV, C, h2, h3);
                    }
                    else
                    {
                        Y = EqEEP8YieldLineColumnMechanismParameterUnstiffenedEnd.CalcFalse(SupportSectionBf, h1, s, h4, SpaH, SpaV, C, h2, h3);
                    }
                }
                else
                {
                    Y = EqEEP8YieldLineColumnMechanismParameterUnstiffened.Calc(SupportSectionBf, h1, s, h4, SpaH, SpaV, C, h2, h3);
                }
            }
            return Y;
        }

        public double GetBearingLength(bool BeamReaction, double BearingLength, double k)
        {
            return m_specificationChanges.BearingLength(BeamReaction, BearingLength, k);      
        }

        /// <summary>
        /// The arguments are reordered to L, n, Lh for the equation.
        /// </summary>
        public double GetShearEffectiveLength(double L, double Lh, int n)
        {
            return EqShearEffectiveLength.Calc(L, n, Lh);
        }

        /// <summary>
        /// A true flag selects CalcTrue and false selects CalcFalse; the axial block-shear
        /// parameters always pass true.
        /// </summary>
        public double GetTensionStressFactor(bool IsStressUniform)
        {
            if (EqTensionStressFactor.Condition(IsStressUniform))
            {
                return EqTensionStressFactor.CalcTrue();
            }
            return EqTensionStressFactor.CalcFalse();
        }

        /// <summary>
        /// Delegates to m_specificationChanges with PhiShearYielding; ColumnEnd and n are passed
        /// through unchanged.
        /// </summary>
        public double GetLocalWebYielding(double k, double Fy, double Thickness, bool ColumnEnd, double n)
        {
            //return local web yielding capacity
            return m_specificationChanges.LocalWebYielding(PhiShearYielding, k, Fy, Thickness, ColumnEnd, n);
        }

        public double ElasticCriticalStress(double E, double K, double L, double r)
        {
            return EqElasticCriticalBucklingStress.Calc(E, K, L, r);
        }

        /// <summary>
        /// Condition compares Fe with Q·Fy to pick the buckling range: the true branch uses Q, Fy
        /// and Fe, while the false branch depends on Fe alone.
        /// </summary>
        public double CriticalStressBuckling(double Fy, double Fe, double Q)
        {
            if (EqFlexuralBucklingStress.Condition(Fe, Q, Fy))
            {
                return EqFlexuralBucklingStress.CalcTrue(Q, Fy, Fe);
            }
            return EqFlexuralBucklingStress.CalcFalse(Fe);
        }

        /// <summary>
        /// Removes two flange strips of width RBSc, each with lever arm d − tf, from Zxx. Example:
        /// Zxx = 100, RBSc = 1, tf = 0.5, d = 10 gives 100 − 2·1·0.5·9.5 = 90.5.
        /// </summary>
        public double GetEffectivePlasticModulus(SectionShapes SectionShape, double Zxx, double tf, double d, double RBSc)
        {
            return Zxx - 2 * RBSc * tf * (d - tf);
        }



        public double GetEEPlateNetArea(double bp, double Lh, double tp)
        {
            return EqEEPlateNetArea.Calc(bp, Lh, tp);
        }

        /// <summary>
        /// The limit is kc·√(E/Fy), with kc = 1.0 for beams and 0.56 for columns. With E = 29000
        /// and Fy = 50, √580 ≈ 24.08, so the limits are about 24.1 and 13.5. Other member types get
        /// kc = 0, which makes the limit 0.
        /// </summary>
        public double GetWidthToThicknessRatioLimitNonCompactFlanges(double Fy, double E, ConnectedElementType MemberElementType)
        {
            double kc;
            switch (MemberElementType)
            {
                case ConnectedElementType.Beam:
                    kc = 1.0;
                    break;
                case ConnectedElementType.Column:
                    kc = 0.56;
                    break;
                default:
                    kc = 0.0;
                    break;
            }//end switch memeber type
            return kc * Math.Sqrt(E / Fy);
        }//end GetWidthToThicknessRatioLimitNonCompactFlanges(...)

        /// <summary>
        /// Same form as the flange limit with kc = 5.7 for beams and 1.49 for columns; for E =
        /// 29000 and Fy = 50 that gives about 137.3 and 35.9. Other types give 0.
        /// </summary>
        public double GetWidthToThicknessRatioLimitNonCompactWebs(double Fy, double E, ConnectedElementType MemberElementType)
        {
            double kc;
            switch (MemberElementType)
            {
                case ConnectedElementType.Beam:
                    kc = 5.7;
                    break;
                case ConnectedElementType.Column:
                    kc = 1.49;
                    break;
                default:
                    kc = 0.0;
                    break;
            }//end switch member type
            return kc * Math.Sqrt(E / Fy);
        }//end GetWidthToThicknessRatioLimitNonCompactWebs(...)

        /// <summary>
        /// T sections use all four flange and web dimensions; I, C and I2C share the bf/tf ratio
        /// equation; L and T2L use the leg b and t. Any other shape returns 0.
        /// </summary>
        public double GetMemberFlangeSlendernessRatio(SectionShapes sectionShape, double bf, double tf, double d, double tw, double b, double t)
        {
            switch (sectionShape)
            {
                case SectionShapes.T:
                    return EqTSectionWidthThicknessRatio.Calc(bf, tf, d, tw);
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return EqISectionWidthThicknessRatio.Calc(bf, tf);
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return EqLSectionWidthThicknessRatio.Calc(b, t);
                default:
                    return 0;
            }//end switch shape type              
        }




    }//end class
}//end namespace
