/*
 * Computes AISC steel connection design quantities by forwarding each request to the one
 * SpecificationAISC held in m_specifications. The quantities cover base plate and concrete
 * bearing, cantilever bending, shear lugs, weld stresses and weld-group inertia, and bolt bearing,
 * slip and combined tension and shear. Most methods are one-line pass-throughs. What they add is
 * converting framework enums to the specification's types, choosing between rectangular, circular
 * and circular-with-opening formulas, and unpacking a plate or bolt into its diameter, hole type,
 * rows, columns and spacings. Overloads chain from the plate form through the bolt form to the
 * diameter form, filling defaults such as a connector number of 1, one bolt row or oneColumnBolts
 * false. Bolt-group factors are the exception: they build a throwaway TBoltGroupAISC around this
 * instance.
 */
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.AISC360.Calculators;
using ConnectionDesignFramework;
using AISCSpecifications.AISC360;
using MathExtensions;
using SteelFrameConnectionElements;
using WeldGroupList = CSAConnectionDesign.WeldGroupList;
namespace AISCConnectionDesign.AISC360.DesignCode
{
    public partial class TDesignCodeAISC : DesignCodeBase
    {
        /// <summary>
        /// Through the using alias above, this is CSAConnectionDesign's weld group list type rather
        /// than an AISC one. Being readonly, it can be assigned only during construction.
        /// </summary>
        readonly WeldGroupList FWeldGroupList;
        /// <summary>
        /// Every formula call in this file ends on this object. Because it is readonly, all calls
        /// on one instance reach the same specification for the instance's whole life.
        /// </summary>
        readonly SpecificationAISC m_specifications;
        /// <summary>
        /// Each instance owns one SpecificationAISC, and every formula here is forwarded to it. The
        /// framework's section shape, axis, hole type, slot direction, bolt grade and connection
        /// type enums are converted to the specification's own types at each call. The unit type is
        /// handed to the base class.
        /// </summary>
        // The constructor is TDesignCodeAISC(WeldGroupList, SpecificationAISC) in TDesignCodeAISC.ConstructorAndEndPlateSplice.cs
        // (the one AISC360_05_DesignObjects calls).
        #region Steel design parametes
        /// <summary>
        /// Reports Base Plate Area
        /// </summary>
        public double GetBasePlateArea(double Width, double Length, double OpeningDiameter, bool IsCircular)
        {
            // Three cases. A non-circular plate uses Width and Length. A circular plate passes
            // only Length, so Width is ignored. A circular plate with a nonzero opening also
            // passes OpeningDiameter. For example, IsCircular true, Width 20, Length 24 and an
            // opening that MathEx.IsZero accepts as zero give GetBasePlateAreaCircular(24), with
            // the 20 never used. The opening is never read for a rectangular plate.
            if (IsCircular == false)
                return m_specifications.GetBasePlateArea(Width, Length);
            else if (MathEx.IsZero(OpeningDiameter))
                return m_specifications.GetBasePlateAreaCircular(Length);
            else return m_specifications.GetBasePlateAreaCircularWithOpening(Length, OpeningDiameter);
        }
        /// <summary>
        /// Concrete Bearing Area
        /// </summary>
        public double GetConcreteBearingArea(double BPWidth, double BPLength, double ConcLength, double ProjOpeningDiameter, bool IsCircular)
        {
            // Follows the same three-way split as GetBasePlateArea. BPWidth and BPLength reach
            // only the rectangular formula. Circular cases use ConcLength alone, adding
            // ProjOpeningDiameter only when MathEx.IsZero says it is not zero.
            if (IsCircular == false)
                return m_specifications.GetConcreteBearingArea(BPWidth, BPLength, ConcLength);
            else if (MathEx.IsZero(ProjOpeningDiameter))
                return m_specifications.GetConcreteBearingAreaCircular(ConcLength);
            else return m_specifications.GetConcreteBearingAreaCircularWithOpening(ConcLength, ProjOpeningDiameter);
        }
        /// <summary>
        /// Takes the A2/A1 ratio as already computed, for example by GetA2_A1Ratio, together with
        /// the concrete strength Fc. It adds no checks of its own.
        /// </summary>
        public double GetConcreteBearingMaxStrengthStress(double RatioA2A1, double Fc)
        {
            return m_specifications.GetConcreteBearingMaxStrengthStress(RatioA2A1, Fc);
        }
        /// <summary>
        /// Gets the Area relation to A1
        /// </summary>
        public double GetA2_A1Ratio(double BPWidth, double BPLength, double ConcLength, double A2_A1Ratio, bool OverrideValue, bool IsCircularPlate)
        {
            // OverrideValue and the supplied A2_A1Ratio are passed straight through. Whether the
            // supplied ratio replaces the one derived from the plate and concrete sizes is decided
            // by the specification. The circular flag stays a bool and is not converted to a shape
            // enum.
            return m_specifications.GetA2_A1Ratio(BPWidth, BPLength, ConcLength, A2_A1Ratio, OverrideValue, IsCircularPlate);
        }
        /// <summary>
        /// Reports the Required Base Plate Area
        /// </summary>
        public double GetRequiredBasePlateArea(double Axial, double MaxBearing)
        {
            // Both values are forwarded unchanged and no area is computed locally. The result can
            // be compared against GetBasePlateArea for the actual plate.
            return m_specifications.GetRequiredBasePlateArea(Axial, MaxBearing);
        }
        /// <summary>
        /// Only the column shape needs converting. The two out parameters are assigned by the
        /// specification call and returned to the caller as they are.
        /// </summary>
        public void CalculateEffectiveBasePlateDimensions(SectionShapes ColShape, double ColDepth, double ColWidth,
            double BPLength, double BPWidth, double RequiredArea, out double EffectiveLength, out double EffectiveWidth)
        {
           m_specifications.CalculateEffectiveBasePlateDimensions(GetConvertedSectionShapes(ColShape), ColDepth, ColWidth, BPLength, BPWidth, RequiredArea,out EffectiveLength, out EffectiveWidth);
        }
        #endregion

        #region Common
        /// <summary>
        /// ColWeldSize and IsFixed are passed through, so any allowance for the weld or for a fixed
        /// base is worked out by the specification. The transverse counterpart below takes the
        /// flange width ColBf in place of the depth.
        /// </summary>
        public double GetPlateMinLongDim(double ColDepth, double ColWeldSize, bool IsFixed)
        {
            return m_specifications.GetPlateMinLongDim(ColDepth, ColWeldSize, IsFixed);
        }
        public double GetPlateMinTransvDim(double ColBf, double ColWeldSize, bool IsFixed)
        {
            return m_specifications.GetPlateMinTransvDim(ColBf, ColWeldSize, IsFixed);
        }
        /// <summary>
        /// The gusset minimums depend only on the rigid depth or width. Unlike the plain plate
        /// minimums, they take no weld size or fixity flag.
        /// </summary>
        public double GetPlateGussetMinLongDim(double RigidDepth)
        {
            return m_specifications.GetPlateGussetMinLongDim(RigidDepth);
        }
        public double GetPlateGussetMinTransvDim(double RigidWidth)
        {
            return m_specifications.GetPlateGussetMinTransvDim(RigidWidth);
        }
        /// <summary>
        /// Four bearing-strength variants cover a rectangular or a triangular stress distribution
        /// under a large or a small moment. Nothing here picks one, so the caller must choose the
        /// variant that matches its eccentricity case and supply the matching inputs.
        /// </summary>
        public double GetPlateBearingAvailableStrengthRectangularLargeMoment(double Fpmax, double BPWidth, double BearingLength)
        {
            return m_specifications.GetPlateBearingAvailableStrengthRectangularLargeMoment(Fpmax, BPWidth, BearingLength);
        }
        public double GetPlateBearingAvailableStrengthRectangularSmallMoment(double Fmax, double BearingLength)
        {
            return m_specifications.GetPlateBearingAvailableStrengthRectangularSmallMoment(Fmax, BearingLength);
        }
        public double GetPlateBearingAvailableStrengthTriangularLargeMoment(double QMax, double BearingLength)
        {
            return m_specifications.GetPlateBearingAvailableStrengthTriangularLargeMoment(QMax, BearingLength);
        }
        /// <summary>
        /// The triangular small-moment case needs both edge pressures, Fmin and Fmax, and the full
        /// plate length rather than a bearing length.
        /// </summary>
        public double GetPlateBearingAvailableStrengthTriangularSmallMoment(double Fmin, double Fmax, double BPLength)
        {
            return m_specifications.GetPlateBearingAvailableStrengthTriangularSmallMoment(Fmin, Fmax, BPLength);
        }
        /// <summary>
        /// The reaction centroid methods mirror the bearing-strength variants: rectangular,
        /// triangular with a large moment, and triangular with a small moment. They should be
        /// paired with the same case chosen above.
        /// </summary>
        public double GetConcreteReactionCGRectangularDistribution(double BearingLength)
        {
            return m_specifications.GetConcreteReactionCGRectangularDistribution(BearingLength);
        }
        public double GetConcreteReactionCGTriangularDistributionLargeMoment(double BearingLength)
        {
            return m_specifications.GetConcreteReactionCGTriangularDistributionLargeMoment(BearingLength);
        }
        public double GetConcreteReactionCGTriangularDistributionSmallMoment(double Fmin, double Fmax, double BPLength)
        {
            return m_specifications.GetConcreteReactionCGTriangularDistributionSmallMoment(Fmin, Fmax, BPLength);
        }
        /// <summary>
        /// Nominal strength uses the plate area, the A2/A1 ratio and Fc. The area can come from
        /// GetBasePlateArea and the ratio from GetA2_A1Ratio.
        /// </summary>
        public double GetConcreteBearingNominalStrength(double BasePlateArea, double RatioA2A1, double Fc)
        {
            return m_specifications.GetConcreteBearingNominalStrength(BasePlateArea, RatioA2A1, Fc);
        }
        /// <summary>
        /// The design axis and the column shape are both converted on every call. GetCantileverM
        /// works with BPLength and the column's long dimension, and GetCantileverN below with
        /// BPWidth and the transverse dimension.
        /// </summary>
        public double GetCantileverM(BasePlateAxis DesignAxis, double BPLength, double ColLongDim, SectionShapes ColShape)
        {
            return m_specifications.GetCantileverM(GetConvertedBasePlateAxis(DesignAxis), BPLength, ColLongDim, GetConvertedSectionShapes(ColShape));
        }
        public double GetCantileverN(BasePlateAxis DesignAxis, double BPWidth, double ColTransvDim, SectionShapes ColShape)
        {
            return m_specifications.GetCantileverN(GetConvertedBasePlateAxis(DesignAxis), BPWidth, ColTransvDim, GetConvertedSectionShapes(ColShape));
        }
        /// <summary>
        /// Takes the plate area, the A2/A1 ratio, the column depth and flange width, the factored
        /// axial Pu and Fc. GetCantileverNp below takes a value named X together with the same
        /// column depth and flange width.
        /// </summary>
        public double GetCantileverX(double BasePlateArea, double RatioA2A1, double ColDepth, double ColBf, double Pu, double Fc)
        {
            return m_specifications.GetCantileverX(BasePlateArea, RatioA2A1, ColDepth, ColBf, Pu, Fc);
        }
        public double GetCantileverNp(double ColDepth, double ColBf, double X)
        {
            return m_specifications.GetCantileverNp(ColDepth, ColBf, X);
        }
        /// <summary>
        /// Combines the m and n cantilevers with a lambda-n value into one length. That length is
        /// what GetBearingPlainBendingCompressionOnly accepts as CantileverL.
        /// </summary>
        public double GetCantileverL(double CantileverM, double CantileverN, double CantileverLambdaN)
        {
            return m_specifications.GetCantileverL(CantileverM, CantileverN, CantileverLambdaN);
        }
        /// <summary>
        /// For a circular plate, the area is first computed from BPLength alone with the circular
        /// formula without an opening, then passed to the area-based overload. BPWidth is unused in
        /// that branch. For example, BPLength 24 uses GetBasePlateAreaCircular(24) and then divides
        /// Pu by that area inside the specification. A rectangular plate forwards both dimensions.
        /// </summary>
        public double GetFlexuralYieldingBearingAxialStress(double BPLength, double BPWidth, double Pu, bool IsCircular)
        {
            if (IsCircular)
            {
                double A = m_specifications.GetBasePlateAreaCircular(BPLength);
                return m_specifications.GetFlexuralYieldingBearingAxialStress(A, Pu);
            }
            else return m_specifications.GetFlexuralYieldingBearingAxialStress(BPLength, BPWidth, Pu);
        }
        /// <summary>
        /// Turns the maximum bearing stress Fpmax into a pressure across BPWidth.
        /// </summary>
        public double GetFlexuralYieldingMaxBearingPressure(double Fpmax, double BPWidth)
        {
            return m_specifications.GetFlexuralYieldingMaxBearingPressure(Fpmax, BPWidth);
        }
        /// <summary>
        /// Bending under compression only uses the bearing pressure and the cantilever length from
        /// GetCantileverL. GetBearingMaximumBending then compares the m and n cantilever moments.
        /// </summary>
        public double GetBearingPlainBendingCompressionOnly(double Fp, double CantileverL)
        {
            return m_specifications.GetBearingPlainBendingCompressionOnly(Fp, CantileverL);
        }
        public double GetBearingMaximumBending(double MpCantileverM, double MpCantileverN)
        {
            return m_specifications.GetBearingMaximumBending(MpCantileverM, MpCantileverN);
        }
        /// <summary>
        /// The three tension plain-bending results are the uniform strip analysis, the moment at
        /// the rigid interface and the triangular strip analysis. GetTensionMaximumBending and
        /// GetTensionStiffenedGussetMaximumBending take such values as inputs.
        /// </summary>
        public double GetTensionPlainBendingUniformAnalysis(double BPWidth, double BendingSum)
        {
            return m_specifications.GetTensionPlainBendingUniformAnalysis(BPWidth, BendingSum);
        }
        public double GetTensionPlainBendingAtRigidInterface(double Tension, double DistToInterface)
        {
            return m_specifications.GetTensionPlainBendingAtRigidInterface(Tension, DistToInterface);
        }
        public double GetTensionPlainBendingTriangularAnalysis(double MomentAtStrip, double EffectiveWidth)
        {
            return m_specifications.GetTensionPlainBendingTriangularAnalysis(MomentAtStrip, EffectiveWidth);
        }
        /// <summary>
        /// Takes the same tension, anchor-to-weld distance and column shape as GetWeldLoad. Both
        /// convert the shape before calling the specification.
        /// </summary>
        public double GetTensionBendingOnly(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            return m_specifications.GetTensionBendingOnly(Tension, DistAnchorToWeld, GetConvertedSectionShapes(ColShape));
        }
        /// <summary>
        /// Stiffened bearing forms a chain. The effective width from this method feeds
        /// GetBearingStiffenedAverageStress, and that average stress feeds the strip-center and
        /// plate bending methods that follow.
        /// </summary>
        public double GetBearingStiffenedEffectiveWidth(BasePlateAxis DesignAxis, double BPLength, double ColDepth, double BearingLength)
        {
            return m_specifications.GetBearingStiffenedEffectiveWidth(GetConvertedBasePlateAxis(DesignAxis), BPLength, ColDepth, BearingLength);
        }
        public double GetBearingStiffenedAverageStress(double Fpmin, double Fpmax, double EffectiveWidth, double BearingLength)
        {
            return m_specifications.GetBearingStiffenedAverageStress(Fpmin, Fpmax, EffectiveWidth, BearingLength);
        }
        public double GetBearingStiffenedBendingAtStripCenter(BasePlateAxis DesignAxis, double AverageStress, double ColWidth, double cantileverN)
        {
            return m_specifications.GetBearingStiffenedBendingAtStripCenter(GetConvertedBasePlateAxis(DesignAxis), AverageStress, ColWidth, cantileverN);
        }
        /// <summary>
        /// Needs both the plate and column widths alongside the average stress and effective width.
        /// The design axis is converted as in the other stiffened methods.
        /// </summary>
        public double GetBearingStiffenedBending(BasePlateAxis DesignAxis, double BPWidth, double ColWidth, double AverageStress, double EffectiveWidth)
        {
            return m_specifications.GetBearingStiffenedBending(GetConvertedBasePlateAxis(DesignAxis), BPWidth, ColWidth, AverageStress, EffectiveWidth);
        }
        public double GetTensionStiffenedBending(double StripMaximumMoment, double EffectiveWidth)
        {
            return m_specifications.GetTensionStiffenedBending(StripMaximumMoment, EffectiveWidth);
        }
        /// <summary>
        /// Combines three bending demands that are computed separately: stiffened, plain and at the
        /// rigid interface. It does no bending calculation of its own.
        /// </summary>
        public double GetTensionStiffenedGussetMaximumBending(double StiffenedBending, double PlainBending, double RigidInterfaceBending)
        {
            return m_specifications.GetTensionStiffenedGussetMaximumBending( StiffenedBending, PlainBending, RigidInterfaceBending);
        }
        /// <summary>
        /// Gives the plate's available bending capacity from its thickness and Fy. The bending
        /// demands above are checked against this value.
        /// </summary>
        public double GetFlexuralYieldingAvailableBending(double BPThickness, double Fy)
        {
            return m_specifications.GetFlexuralYieldingAvailableBending(BPThickness, Fy);
        }
        /// <summary>
        /// Shear, the friction coefficient and the axial load are forwarded unchanged. Any sign
        /// rule for the axial load, such as tension versus compression, is applied by the
        /// specification.
        /// </summary>
        public double GetShearFrictionReduction(double Shear, double FrictionCoefficient, double Axial)
        {
            return m_specifications.GetShearFrictionReduction(Shear, FrictionCoefficient, Axial);
        }
        /// <summary>
        /// Shear lug checks form a chain. Embedment depth accounts for grout thickness. The
        /// projected failure width and depth feed GetShearLugProjectedFailureArea, and that area
        /// can be passed as Av to GetShearLugConcreteShearStrength.
        /// </summary>
        public double GetShearLugEmbedmentDepth(double LugDepth, double GroutThickness)
        {
            return m_specifications.GetShearLugEmbedmentDepth(LugDepth, GroutThickness);
        }
        public double GetShearLugConcreteBearingStrength(double Fc, double LugDepth, double LugWidth)
        {
            return m_specifications.GetShearLugConcreteBearingStrength(Fc, LugDepth, LugWidth);
        }
        public double GetShearLugProjectedFailureArea(double ProjectedWidth, double ProjectedDepth, double LugDepth, double LugWidth)
        {
            return m_specifications.GetShearLugProjectedFailureArea(ProjectedWidth, ProjectedDepth, LugDepth, LugWidth);
        }
        public double GetShearLugProjectedFailureWidth(double ConcWidth, double LugWidth, double DistToConcEdge)
        {
            return m_specifications.GetShearLugProjectedFailureWidth(ConcWidth, LugWidth, DistToConcEdge);
        }
        public double GetShearLugProjectedFailureDepth(double LugDepth, double DistToConcEdge, double ConcThickness)
        {
            return m_specifications.GetShearLugProjectedFailureDepth(LugDepth, DistToConcEdge, ConcThickness);
        }
        public double GetShearLugConcreteShearStrength(double Fc, double Av)
        {
            return m_specifications.GetShearLugConcreteShearStrength(Fc, Av);
        }
        /// <summary>
        /// The cantilever moment from the shear load, grout thickness and lug depth is the demand
        /// that GetShearLugFlexuralStrength must resist. It is also the ShearLugMoment input to
        /// GetShearLugWeldResultantLoad.
        /// </summary>
        public double GetShearLugCantileverMoment(double ShearLoad, double GroutThickness, double LugDepth)
        {
            return m_specifications.GetShearLugCantileverMoment(ShearLoad, GroutThickness, LugDepth);
        }
        public double GetShearLugFlexuralStrength(double Fy, double LugWidth, double LugThickness)
        {
            return m_specifications.GetShearLugFlexuralStrength(Fy, LugWidth, LugThickness);
        }
        public double GetShearLugWeldResultantLoad(double ShearLoad, double ShearLugMoment, double LugWidth, double LugThickness, double LugWeldSize)
        {
            return m_specifications.GetShearLugWeldResultantLoad(ShearLoad, ShearLugMoment, LugWidth, LugThickness, LugWeldSize);
        }
        /// <summary>
        /// Takes the same inputs as GetTensionBendingOnly, with the column shape converted the same
        /// way.
        /// </summary>
        public double GetWeldLoad(double Tension, double DistAnchorToWeld, SectionShapes ColShape)
        {
            return m_specifications.GetWeldLoad(Tension, DistAnchorToWeld, GetConvertedSectionShapes(ColShape));
        }
        /// <summary>
        /// The elastic weld method takes all seven values at once: axial, shear, moment, extreme
        /// distance, inertia, total weld length and shear weld length. The unit-stress methods
        /// below split the same calculation into steps.
        /// </summary>
        public double GetElasticWeldLoad(double P, double V, double M, double c, double I, double Lw, double lwShear)
        {
            return m_specifications.GetElasticWeldLoad(P, V, M, c, I, Lw, lwShear);
        }
        /// <summary>
        /// Shear, axial and bending unit stresses come out as fv, fa and fb. The three combining
        /// methods after them accept those values in the order their parameter names show.
        /// </summary>
        public double GetElasticWeldShearUnitaryStress(double ShearForce, double LwShear)
        {
            return m_specifications.GetElasticWeldShearUnitaryStress(ShearForce, LwShear);
        }
        public double GetElasticWeldAxialUnitaryStress(double Axial, double LwFlanges)
        {
            return m_specifications.GetElasticWeldAxialUnitaryStress(Axial, LwFlanges);
        }
        public double GetElasticWeldBendingUnitaryStress(double Moment, double WeldInertia, double ExtremeDistance)
        {
            return m_specifications.GetElasticWeldBendingUnitaryStress(Moment, WeldInertia, ExtremeDistance);
        }
        public double GetElasticUnitaryCombinedStress(double fa, double fb, double fv)
        {
            return m_specifications.GetElasticUnitaryCombinedStress(fa, fb, fv);
        }
        public double GetElasticUnitaryResultantAxialStress(double fa, double fb)
        {
            return m_specifications.GetElasticUnitaryResultantAxialStress(fa, fb);
        }
        public double GetElasticUnitaryResultantWeldInteractionStress(double fv, double fa)
        {
            return m_specifications.GetElasticUnitaryResultantWeldInteractionStress(fv, fa);
        }
        public double GetSectionIWeldsInertiaStrongAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            return m_specifications.GetSectionIWeldsInertiaStrongAxis(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1);
        }
        public double GetSectionIFlangesWeldsInertiaStrongAxis(double d, double bfTop, double bfBot)
        {
            return m_specifications.GetSectionIFlangesWeldsInertiaStrongAxis(d, bfTop, bfBot);
        }
        public double GetSectionCFlangesWeldsInertiaStrongAxis(double d, double bfTop, double bfBot)
        {
            return m_specifications.GetSectionCFlangesWeldsInertiaStrongAxis(d, bfTop, bfBot);
        }
        public double GetSectionCWeldsInertiaStrongAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            return m_specifications.GetSectionCWeldsInertiaStrongAxis(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1);
        }
        public double GetSectionI2CWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            return m_specifications.GetSectionI2CWeldsInertiaStrongAxis(d, bf, tf, tw);
        }
        public double GetSectionI2CFlangesWeldsInertiaStrongAxis(double d, double bf, double tf, double tw)
        {
            return m_specifications.GetSectionI2CFlangesWeldsInertiaStrongAxis(d, bf, tf, tw);
        }
        public double GetSectionRectHSSWeldsInertiaStrongAxis(double B, double D, double k)
        {
            return m_specifications.GetSectionRectHSSWeldsInertiaStrongAxis(B, D, k);
        }
        /// <summary>
        /// A rectangular HSS takes the same B, D and k for both axes, so only the chosen method
        /// decides the axis.
        /// </summary>
        public double GetSectionRectHSSWeldsInertiaWeakAxis(double B, double D, double k)
        {
            return m_specifications.GetSectionRectHSSWeldsInertiaWeakAxis(B, D, k);
        }
        public double GetSectionRoundHSSWeldsInertia(double D)
        {
            return m_specifications.GetSectionRoundHSSWeldsInertia(D);
        }
        /// <summary>
        /// The weak-axis methods keep the parameter order of their strong-axis counterparts.
        /// Arguments can be reused unchanged when switching axis.
        /// </summary>
        public double GetSectionIWeldsInertiaWeakAxis(double d, double tw, double bfTop, double bfBot, 
            double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            return m_specifications.GetSectionIWeldsInertiaWeakAxis(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1);
        }
        public double GetSectionCWeldsInertiaWeakAxis(double d, double tw, double bfTop, double bfBot, double tfTop, double tfBot, double kTop, double kBot, double k1)
        {
            return m_specifications.GetSectionCWeldsInertiaWeakAxis(d, tw, bfTop, bfBot, tfTop, tfBot, kTop, kBot, k1);
        }
        public double GetSectionIFlangesWeldsInertiaWeakAxis(double d, double bfTop, double bfBot)
        {
            return m_specifications.GetSectionIFlangesWeldsInertiaWeakAxis(d, bfTop, bfBot);
        }
        public double GetSectionI2CWeldsInertiaWeakAxis(double d, double bf, double tf, double tw)
        {
            return m_specifications.GetSectionI2CWeldsInertiaWeakAxis(d, bf, tf, tw);
        }
        public double GetSectionI2CFlangesWeldsInertiaWeakAxis(double d, double bf, double tf, double tw)
        {
            return m_specifications.GetSectionI2CFlangesWeldsInertiaWeakAxis(d, bf, tf, tw);
        }

        /// <summary>
        /// Picks the governing bending from the tension-interface and rigid-interface values passed
        /// in.
        /// </summary>
        public double GetTensionMaximumBending(double BendingAtTensionInterface, double BendingAtRigidInterface)
        {
            return m_specifications.GetTensionMaximumBending(BendingAtTensionInterface, BendingAtRigidInterface);
        }
        /// <summary>
        /// The report methods return nothing. Any output they produce is made by the specification
        /// from the cantilever value given.
        /// </summary>
        public void ReportCantileverParallelMoment(double CantileverM)
        {
            m_specifications.ReportCantileverParallelMoment(CantileverM);
        }

        public void ReportCantileverPerpendicularMoment (double CantileverN)
        {
            m_specifications.ReportCantileverPerpendicularMoment(CantileverN);
        }
        #endregion
        #region Bolted Joints
        /// <summary>
        /// Vx and Vy are forwarded as they are; the resultant is formed by the specification.
        /// </summary>
        public double ColumnShearResultant(double Vx, double Vy)
        {
            return m_specifications.ColumnShearResultant(Vx, Vy);
        }
        /// <summary>
        /// Friction shear strength uses the factored axial Pu, fc, the area Ac and the friction
        /// coefficient mu.
        /// </summary>
        public double FrictionShearStrength(double Pu, double fc, double Ac, double mu)
        {
            return m_specifications.FrictionShearStrength(Pu, fc, Ac, mu);
        }

        /// <summary>
        /// These private K1 and K2 wrappers convert the hole type and slot direction.
        /// GetBearingStrengthAtBoltHolesBasedOnBoltSpacing calls the specification's coefficient
        /// methods directly rather than going through them.
        /// </summary>
        private double GetBearingCoefK1(HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot)
        {
            return m_specifications.GetBearingCoefK1(GetConvertedHoleTypes(HoleType), HoleDef, GetConvertedSlotDirection(VertSlot));
         }
        private double GetBearingCoefK2(HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot)
        {
            return m_specifications.GetBearingCoefK2(GetConvertedHoleTypes(HoleType), HoleDef, GetConvertedSlotDirection(VertSlot));
        }
        /// <summary>
        /// The single-row form fixes BoltRows at 1. For example, Ns 2 here gives the same result as
        /// the eight-argument overload with BoltRows 1 and Ns 2.
        /// </summary>
        private double GetBoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double Tb, double ks, int Ns)
        {
            return GetBoltSlipResistance(PhiOmega, mu, Du, hsc, Tb, ks, 1, Ns);
        }
        private double GetBoltSlipResistance(double PhiOmega, double mu, double Du, double hsc, double Tb, double ks, int BoltRows, int Ns)
        {
            return m_specifications.GetBoltSlipResistance(PhiOmega, mu, Du, hsc, Tb, ks, BoltRows, Ns);
        }

        /// <summary>
        /// Each of the three hole types is converted on its own before the specification decides
        /// the combined factor.
        /// </summary>
        private double GetHsc_SideHsc(HoleTypes HoleType, HoleTypes HoleType1, HoleTypes HoleType2)
        {
            return m_specifications.GetHsc_SideHsc(GetConvertedHoleTypes(HoleType), GetConvertedHoleTypes(HoleType1), GetConvertedHoleTypes(HoleType2));
        }
        /// <summary>
        /// Only the grade is needed; it is converted to the specification's bolt grade type.
        /// </summary>
        private double BoltMinimumTensileStrength(BoltGrade Grade)
        {
            return m_specifications.BoltMinimumTensileStrength(GetConvertedBoltGrade(Grade));
        }
        #endregion
        #region Bearing PlateFactors
        protected void CalculateBearingInitialParameters(double Diameter, HoleTypes HoleType, SlotDirection VertSlot,
      double EdgeDist, double Spacing, bool oneColumnBolts, out double Lc, out double Spc)
        {
            m_specifications.CalculateBearingInitialParameters(Diameter, GetConvertedHoleTypes(HoleType), GetConvertedSlotDirection(VertSlot),
                EdgeDist, Spacing, oneColumnBolts, out Lc, out Spc);
        }
        /// <summary>
        /// The plate form reads the bolt diameter, hole type and vertical slot setting from the
        /// plate. It takes edge distance, spacing and the one-column flag from the caller, and
        /// passes the out values Lc and Spc straight back.
        /// </summary>
        protected void CalculateBearingInitialParameters(SteelFrameConnectionElements.Plates.TGenericPlate Plate,
            double EdgeDist, double Spacing, bool oneColumnBolts, out double Lc, out double Spc)
        {

            CalculateBearingInitialParameters(Plate.Bolt.Diameter, Plate.HoleType, Plate.VertSlot,
                EdgeDist, Spacing, oneColumnBolts, out Lc, out Spc);
        }
        /// <summary>
        /// This form adds the class's own PhiOmega value as the last argument, so callers never
        /// supply the resistance factor. The eccentric variants below pass no PhiOmega.
        /// </summary>
        protected double BearingBase(double Diameter, HoleTypes holeType, SlotDirection vertSlot, bool holeDef,
            double leV, double spaV, int nrow, int ncol, double overriddenTp, double overriddenFu,
            double connectorNumber, bool oneColumnBolts)
        {
            return m_specifications.BearingBase(Diameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(vertSlot), holeDef,
                leV, spaV, nrow, ncol, overriddenTp, overriddenFu, connectorNumber, oneColumnBolts, PhiOmega);
        }
        /// <summary>
        /// The slot direction comes from the VertSlot argument, not from Plate.VertSlot.
        /// oneColumnBolts is fixed at false. Thickness and Fu are the overridden values from the
        /// caller, while diameter, hole type, LeV, SpaV and the row and column counts come from the
        /// plate.
        /// </summary>
        protected double BearingBase(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
            bool HoleDef, double OverriddenTp, double OverriddenFu, double ConnectorNumber)
        {
            return BearingBase(Plate.Bolt.Diameter, Plate.HoleType, VertSlot, HoleDef, Plate.LeV,
                    Plate.SpaV, Plate.nrow, Plate.ncol, OverriddenTp, OverriddenFu, ConnectorNumber, false);
        }
        /// <summary>
        /// Uses a connector number of 1.
        /// </summary>
        protected double BearingBase(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
            bool HoleDef, double OverriddenTp, double OverriddenFu)
        {
            return BearingBase(Plate, VertSlot, HoleDef, OverriddenTp, OverriddenFu, 1);
        }
        /// <summary>
        /// Only the bolt's diameter is used. The call then continues through the diameter overload,
        /// which converts the enums.
        /// </summary>
        protected double EccentricBearingBase(Bolt Bolt, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot,
      double LeV, double SpaV, double Thickness, double Fu, double ConnectorNumber, double BoltGroupCoefficient, int NRow, int NCol)
        {
            return EccentricBearingBase(Bolt.Diameter, HoleType, HoleDef, VertSlot,
            LeV, SpaV, Thickness, Fu, ConnectorNumber, BoltGroupCoefficient, NRow, NCol);
        }
        protected double EccentricBearingBase(double boltDiameter, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot,
                double LeV, double SpaV, double Thickness, double Fu, double ConnectorNumber,
                double BoltGroupCoefficient, int NRow, int NCol)
        {
            return m_specifications.EccentricBearingBase(boltDiameter, GetConvertedHoleTypes(HoleType), HoleDef, GetConvertedSlotDirection(VertSlot),
                LeV, SpaV, Thickness, Fu, ConnectorNumber, BoltGroupCoefficient, NRow, NCol);
        }
        /// <summary>
        /// Uses a connector number of 1. BoltGroupCoefficient and the row and column counts keep
        /// their positions.
        /// </summary>
        protected double EccentricBearingBase(Bolt Bolt, HoleTypes HoleType, bool HoleDef, SlotDirection VertSlot,
            double LeV, double SpaV, double Thickness, double Fu, double BoltGroupCoefficient, int NRow, int NCol)
        {
            return EccentricBearingBase(Bolt, HoleType, HoleDef, VertSlot,
                    LeV, SpaV, Thickness, Fu, 1, BoltGroupCoefficient, NRow, NCol);
        }
        /// <summary>
        /// The caller's OverriddenTp and OverriddenFu become Thickness and Fu. As with BearingBase,
        /// the slot direction comes from the argument rather than from the plate.
        /// </summary>
        protected double EccentricBearingBase(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
              bool HoleDef, double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            return EccentricBearingBase(Plate.Bolt, Plate.HoleType, HoleDef, VertSlot,
                    Plate.LeV, Plate.SpaV, OverriddenTp, OverriddenFu, ConnectorNumber, BoltGroupCoefficient, Plate.nrow, Plate.ncol);
        }
        /// <summary>
        /// Uses a connector number of 1.
        /// </summary>
        protected double EccentricBearingBase(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
                bool HoleDef, double OverriddenTp, double OverriddenFu,
                double BoltGroupCoefficient)
        {
            return EccentricBearingBase(Plate, VertSlot, HoleDef, OverriddenTp, OverriddenFu, 1, BoltGroupCoefficient);
        }
        /// <summary>
        /// Unlike EccentricBearingBase, the connection type is also converted and passed. Row and
        /// column counts come before LeV and SpaV in this parameter order.
        /// </summary>
        protected double EccentricBearingBaseVerticalForce(Bolt bolt, HoleTypes holeType, SlotDirection VertSlot,
            ConnectionTypes connectionType, bool HoleDef, int nrow, int ncol, double leV, double spaV,
            double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            return m_specifications.EccentricBearingBaseVerticalForce(bolt.Diameter, GetConvertedHoleTypes(holeType), GetConvertedSlotDirection(VertSlot),
                GetConvertedConnectionType(connectionType), HoleDef, nrow, ncol, leV, spaV, OverriddenTp, OverriddenFu, ConnectorNumber, BoltGroupCoefficient);
        }

        /// <summary>
        /// The plate's PlateType is passed as the connection type, and the bolt, hole type, row and
        /// column counts, LeV and SpaV are read from the plate.
        /// </summary>
        protected double EccentricBearingBaseVerticalForce(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
        bool HoleDef, double OverriddenTp, double OverriddenFu, double ConnectorNumber, double BoltGroupCoefficient)
        {
            return EccentricBearingBaseVerticalForce(Plate.Bolt, Plate.HoleType, VertSlot, Plate.PlateType,
                HoleDef, Plate.nrow, Plate.ncol, Plate.LeV, Plate.SpaV, OverriddenTp, OverriddenFu, ConnectorNumber, BoltGroupCoefficient);
        }
        /// <summary>
        /// Uses a connector number of 1.
        /// </summary>
        protected double EccentricBearingBaseVerticalForce(SteelFrameConnectionElements.Plates.TGenericPlate Plate, SlotDirection VertSlot,
        bool HoleDef, double OverriddenTp, double OverriddenFu, double BoltGroupCoefficient)
        {
            return EccentricBearingBaseVerticalForce(Plate, VertSlot, HoleDef, OverriddenTp, OverriddenFu, 1, BoltGroupCoefficient);
        }


        /// <summary>
        /// Both coefficients come from the same converted hole type, deformation flag and slot
        /// direction. They are recomputed on every call and then passed as C1 and C2 ahead of
        /// spacing, thickness, Fu and diameter.
        /// </summary>
        public double GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(double spacing, double thickness, double Fu, double diameter, HoleTypes holeType, bool holeDef, SlotDirection slotDirection)
        {
            double C1 = m_specifications.GetBearingCoefK1(GetConvertedHoleTypes(holeType), holeDef, GetConvertedSlotDirection(slotDirection));
            double C2 = m_specifications.GetBearingCoefK2(GetConvertedHoleTypes(holeType), holeDef, GetConvertedSlotDirection(slotDirection));

            return m_specifications.GetBearingStrengthAtBoltHolesBasedOnBoltSpacing(C1, C2,  spacing,  thickness,  Fu,  diameter);
        }
        /// <summary>
        /// The arguments are reordered for the specification: connector number, the converted hole
        /// type, holeDef and slot, then lc, thickness, Fu and diameter.
        /// </summary>
        public double GetBearingStrengthAtBoltHoles(double connectorNumber, double lc, double thickness, double Fu, double diameter, HoleTypes holeType, bool holeDef, SlotDirection slotDirection)
        {
            return m_specifications.BearingStrengthAtBoltHoles(connectorNumber, GetConvertedHoleTypes(holeType), holeDef, GetConvertedSlotDirection(slotDirection), lc,  thickness, Fu,  diameter);
        }
        #endregion
        /// <summary>
        /// Gets Nominal Hole Dimension
        /// </summary>
        public double GetNominalHoleDimension(double boltDiameter, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            return m_specifications.GetNominalHoleDimension(boltDiameter, GetConvertedHoleTypes(HoleType),  LF, GetConvertedSlotDirection(VertSlot));
        }
        /// <summary>
        /// Gets Nominal Hole Dimension
        /// </summary>
        public double GetNominalHoleDimension(Bolt Bolt, HoleTypes HoleType, bool LF, SlotDirection VertSlot)
        {
            // Only the bolt's diameter is used, so this gives the same result as the diameter
            // overload for a bolt of that size.
            return GetNominalHoleDimension(Bolt.Diameter, HoleType, LF, VertSlot);
        }
        ///Gets Shear stress in a single bolt
        public double GetBoltRequiredShearStress(double ShearForce, double BoltArea, int TotalBoltsNumber)
        {
            // Takes the total shear, the area of one bolt and the bolt count. The split per bolt
            // is done by the specification.
            return m_specifications.GetBoltRequiredShearStress(ShearForce, BoltArea, TotalBoltsNumber);
        }

        public double GetBoltOutOfPlaneShearPerBolt(double Force, int BoltsNumber)
        {
            return m_specifications.GetBoltOutOfPlaneShearPerBolt(Force, BoltsNumber);
        }
        /// <summary>
        /// Gets Nominal Tensile strength (Fnt) modified for combined tensile and shear stresses
        /// </summary>
        public double GetNominalTensileStressCombined(double Fnv, double Fnt, double fv)
        {
            return m_specifications.GetNominalTensileStressCombined(Fnv, Fnt, fv);
        }
        /// <summary>
        /// Fnv and Fnt are taken from the bolt through GetBoltFv and GetBoltFt. The
        /// grade-and-threads form below does the same with Fv depending on grade and threads, and
        /// Ft on grade only.
        /// </summary>
        public double GetNominalTensileStressCombined(Bolt Bolt, double fv)
        {
            return GetNominalTensileStressCombined(GetBoltFv(Bolt), GetBoltFt(Bolt), fv);
        }
        public double GetNominalTensileStressCombined(BoltGrade grade, BoltThreads threads, double fv)
        {
            return GetNominalTensileStressCombined(GetBoltFv(grade, threads), GetBoltFt(grade), fv);
        }

        /// <summary>
        /// Thickness and width are forwarded unchanged. GetMomentEquilibrium below takes an
        /// effective width named beff along with the bolt area sum SumAb, y and d.
        /// </summary>
        public double GetEffectiveWidthOfCompressionBlock(double Thickness, double Width)
        {
            return m_specifications.GetEffectiveWidthOfCompressionBlock(Thickness, Width);
        }

        public double GetMomentEquilibrium(double SumAb, double y, double beff, double d)
        {
            return m_specifications.GetMomentEquilibrium(SumAb, y, beff, d);
        }
        /// <summary>
        /// Read directly from the bolt's MinimumPretension rather than from the specification.
        /// </summary>
        public double GetBoltTm(Bolt Bolt)
        {
            return Bolt.MinimumPretension;
        }

        /// <summary>
        /// Gets Coefficient c1
        /// </summary>
        public double GetBoltGroupC1Factor(Bolt bolt, HoleTypes holeType, SlotDirection slotDirection, int nrow, int ncol, double spaH, double spaV)
        {
            // Builds a new bolt group on each call and hands it this design code instance. Nothing
            // is cached, so repeated calls rebuild the group.
            TBoltGroupAISC BoltGroup = new TBoltGroupAISC(nrow, ncol, spaH, spaV, holeType, slotDirection, bolt, this);

            return BoltGroup.BoltGroupC1Factor();
        }
        /// <summary>
        /// Gets Coefficient c1
        /// </summary>
        public double GetBoltGroupC1Factor(SteelFrameConnectionElements.Plates.TGenericPlate Plate)
        {
            // The plate's VertSlot is used as the slot direction, and its SpaH and SpaV as the
            // horizontal and vertical spacings.
            return GetBoltGroupC1Factor(Plate.Bolt, Plate.HoleType, Plate.VertSlot, Plate.nrow, Plate.ncol, Plate.SpaH, Plate.SpaV);
        }


        /// <summary>
        /// Builds a fresh group the same way as GetBoltGroupC1Factor, then sets the force angle and
        /// the eccentricity as DistXCgP before asking for the C factor. Because the group is
        /// discarded after the call, these settings never carry over to another call.
        /// </summary>
        public double GetBoltGroupCFactor(Bolt bolt, int nrow, int ncol, double spaH, double spaV, HoleTypes holeType, SlotDirection vertSlot, double ForceAngle, double BoltsEccentricity)
        {            
            TBoltGroupAISC BoltGroup = new TBoltGroupAISC(nrow, ncol, spaH, spaV, holeType, vertSlot, bolt, this);
            BoltGroup.ForceAngle = ForceAngle;
            BoltGroup.DistXCgP = BoltsEccentricity;
            return BoltGroup.BoltGroupCFactor();
        }
    }
}
