/*
 * Designs and reports a bent-plate shear connection between a beam and its support to AISC 360
 * rules. The constructor stores loads, designer, design-code object, connector geometry, sections,
 * material and design parameters in read-only fields, and every other method works only from them.
 * The IDesignReport members run the geometry checks, the capacity checks and the warnings. Each
 * section opens a designer paragraph, picks bolted or welded branches from the plate types, and
 * hands check or capacity delegates to the designer. Private geometry helpers turn connector
 * dimensions into edge distances and eccentricities, which the checks, capacities and warnings all
 * share.
 */
#region Using directives

using System;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Warnings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;


#endregion

namespace AISCConnectionDesign.AISC360.Design 
{
    /// <summary>
    /// IDesign supplies the public Report and Optimize, while the IDesignReport members are
    /// implemented explicitly, so callers reach ReportGeometry, ReportCapacities, CollectWarnings,
    /// CollectNotes and Location only through that interface.
    /// </summary>
    public class BentPlateDesignAISC : IDesign, IDesignReport
    {
        #region References to design variables

        /// <summary>
        /// Receives every report paragraph, geometry check, capacity and warning, and evaluates the
        /// delegates handed to it; it also supplies MaximumValue for the support weld eccentricity.
        /// </summary>
        private readonly ConnectionDesigner mDesigner;
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        /// <summary>
        /// Source of all geometry read here: plate types, bolt layouts, support section dimensions,
        /// skew angle, eccentricities, weld sizes and the double-plate flag.
        /// </summary>
        private readonly TBentPlateConnector mConnector;
        private readonly TDesignCodeAISC mDesignCode;
        /// <summary>
        /// Supplies Rup, which is passed as the demand to nearly every capacity, Axial for the HSS
        /// wall check, and the plain and amplified force angles used by eccentric bolt and weld
        /// group methods.
        /// </summary>
        private readonly AISCConnectionDesign.Loads. SupportBeamDesignLoadsShearConnectionsAISC mLoads;
        private readonly DesignParametersAISC mDesignParameters;
        /// <summary>
        /// Used only in the bent-plate shear-flexural rupture and the beam flexural and local
        /// buckling capacities.
        /// </summary>
        private readonly SectionIInfo m_beamSection;
        /// <summary>
        /// Read only for its shape and T dimension, both of which feed the HSS wall transverse-load
        /// geometry.
        /// </summary>
        private readonly SectionIInfo m_supportSection;
        /// <summary>
        /// Only its Fy is read, by the beam local web buckling capacity.
        /// </summary>
        private readonly Material m_beamMaterial;

        #endregion

        #region Private auxiliary methods

        /// <summary>
        /// Returns 2 when DoublePlate is set and 1 otherwise. This count is passed to most
        /// bent-plate capacity and bearing methods and scales the support bearing factor.
        /// </summary>
        private int GetConnectorNumber()
        {
            return mConnector.DoublePlate ? 2 : 1;
        }

        /// <summary>
        /// Nominal hole size for the support-plate bolt, taken from the support hole type and
        /// vertical-slot flag. The free-flange and orthogonal edge distances deduct this value.
        /// </summary>
        private double GetBoltHoleDimension()
        {
            return mDesignCode.GetNominalHoleDimension(mConnector.SupportPlate.Bolt, mConnector.SupportHoleType, false,
                                                       mConnector.SupportVertSlot);
        }

        /// <summary>
        /// Largest distance from the support center to its edge for the joint type. Parallel uses
        /// half the flange width, so Bf = 8 gives 4. Orthogonal uses half the depth less two flange
        /// thicknesses, so D = 12 and Tf = 0.5 give 5. Empty and every other type give 0.
        /// </summary>
        private double GetMaximumSupportCenterToEdgeDistance()
        {
            switch (mConnector.SupportPositionType)
            {
                case JointType.Parallel:
                    return 0.5 * mConnector.SupportSectionBf;
                case JointType.Orthogonal:
                    return 0.5 * mConnector.SupportSectionD - 2 * mConnector.SupportSectionTf;
                case JointType.Empty:
                    return 0.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Flange width left for a bolt line between the k1 fillet zone and the flange tip, less
        /// half a hole. For example, Bf = 8, k1 = 0.75 and hole = 0.8125 give 4 − 0.75 − 0.40625 =
        /// 2.84375. Bolt lines further out than this are not on free flange.
        /// </summary>
        private double GetSupportAvailableFreeFlangeDistance()
        {
            return 0.5 * mConnector.SupportSectionBf - mConnector.SupportSectionK1 - 0.5 * GetBoltHoleDimension();
        }

        /// <summary>
        /// Upper bound for the single-connector support LeH check. It is null, meaning no maximum,
        /// for Empty and Orthogonal, the free-flange distance for Parallel, and 0 for any other
        /// joint type.
        /// </summary>
        private double? GetSimpleConnectorMaximumSupportEdgeDistance()
        {
            switch (mConnector.SupportPositionType)
            {
                case JointType.Empty:
                case JointType.Orthogonal:
                    return null;
                case JointType.Parallel:
                    return GetSupportAvailableFreeFlangeDistance();
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// A single connector fits only when the support's center-to-edge distance strictly exceeds
        /// the element's distance from the support center. When the maximum is 0 (Empty or unknown
        /// joint type), a non-negative element distance never passes.
        /// </summary>
        private bool IsSupportEdgeCheckingAdequateForSimpleConnector()
        {
            return MathEx.IsGreaterThan(GetMaximumSupportCenterToEdgeDistance(),
                                        GetConnectingSingleElementDistanceToSupportCenter());
        }

        /// <summary>
        /// A double connector fits when both clear distances, right and left, are at least zero.
        /// ZERO is scaled by the inch unit so the tolerance is compared in the same length units as
        /// the distances.
        /// </summary>
        private bool IsSupportEdgeCheckingAdequateForDoubleConnector()
        {
            return MathEx.IsGreaterOrEqualThan(GetRightConnectingElementDistanceToSupportEdge(), MathEx.ZERO*GlobalUnitSystem.Length.In) &&
                   MathEx.IsGreaterOrEqualThan(GetLeftConnectingElementDistanceToSupportEdge(), MathEx.ZERO*GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Accepts a layout where one bolt line lies past half the support depth plus k1 while the
        /// other stays inside the free-flange distance. It also requires twice the bolt (or weld)
        /// offset RightDistToBeam to stay inside that free distance. val1 covers right-side-out and
        /// left-side-in, and val2 covers the mirror case.
        /// </summary>
        private bool BothLineOfBoltsInsideHalfFlange()
        {
            bool val1 = MathEx.IsGreaterThan(GetRightConnectingElementDistanceToSupportEdge(),
                                             0.5 * mConnector.SupportSectionD + mConnector.SupportSectionK1) &&
                        MathEx.IsLessThan(GetLeftConnectingElementDistanceToSupportEdge(),
                                          GetSupportAvailableFreeFlangeDistance()) &&
                        MathEx.IsLessThan((mConnector.SupportConnectionType == ConnectionTypes.Bolted) ?
                            2*mConnector.RightDistToBeam :
                            2*mConnector.WeldRightDistToBeam,
                                          GetSupportAvailableFreeFlangeDistance());

            bool val2 = MathEx.IsLessThan(GetRightConnectingElementDistanceToSupportEdge(),
                                          GetSupportAvailableFreeFlangeDistance()) &&
                        MathEx.IsGreaterThan(GetLeftConnectingElementDistanceToSupportEdge(),
                                             0.5 * mConnector.SupportSectionD + mConnector.SupportSectionK1) &&
                        MathEx.IsLessThan((mConnector.SupportConnectionType == ConnectionTypes.Bolted) ?
                            2*mConnector.RightDistToBeam :
                            2*mConnector.WeldRightDistToBeam,
                                          GetSupportAvailableFreeFlangeDistance());
            return val1 || val2;
        }

        /// <summary>
        /// Bolt positions are valid when both lines fall within the free-flange distance. Otherwise
        /// it falls back to the one-line-outside test. For example, with a free distance of 2.84,
        /// right 2.0 and left 2.5, the first clause alone passes.
        /// </summary>
        private bool BoltValidPoisitions()
        {
            return (MathEx.IsGreaterOrEqualThan(GetSupportAvailableFreeFlangeDistance(),
                                                GetRightConnectingElementDistanceToSupportEdge()) &&
                    MathEx.IsGreaterOrEqualThan(GetSupportAvailableFreeFlangeDistance(),
                                                GetLeftConnectingElementDistanceToSupportEdge())) ||
                   BothLineOfBoltsInsideHalfFlange();
        }

        /// <summary>
        /// Right clear distance from the connecting element to the support edge. The base is half
        /// Bf minus eccentricity for Parallel, or half D minus K minus hole minus eccentricity for
        /// Orthogonal, and stays 0 for other joint types. The bolt or weld offset is then
        /// subtracted according to the support plate type, and any other plate type returns 0.
        /// Example for a bolted Parallel joint with Bf = 8, eccentricity 0.5 and RightDistToBeam
        /// 2.5: 4 − 0.5 − 2.5 = 1.0.
        /// </summary>
        private double GetRightConnectingElementDistanceToSupportEdge()
        {
            double val = 0.0;
            if (mConnector.SupportPositionType == JointType.Parallel)
            {
                val = 0.5 * mConnector.SupportSectionBf - mConnector.HorizontalEccentricity;
            }
            if(mConnector.SupportPositionType == JointType.Orthogonal)
            {
                val = 0.5 * mConnector.SupportSectionD - mConnector.SupportSectionK - GetBoltHoleDimension() -
                              mConnector.HorizontalEccentricity;
            }
            switch (mConnector.SupportPlate.PlateType)
            {
                case ConnectionTypes.Bolted:
                    return val - mConnector.RightDistToBeam;
                case ConnectionTypes.Welded:
                    return val - mConnector.WeldRightDistToBeam - mConnector.SupportWeldSize;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Same construction as the right side, but the horizontal eccentricity is added, so a
        /// positive eccentricity moves clearance from the right side to the left. With the numbers
        /// above, the left side gets 4 + 0.5 − 2.5 = 2.0. It subtracts the same RightDistToBeam or
        /// weld offsets as the right side.
        /// </summary>
        private double GetLeftConnectingElementDistanceToSupportEdge()
        {
            double val = 0.0;
            if (mConnector.SupportPositionType == JointType.Parallel)
            {
                val = 0.5 * mConnector.SupportSectionBf + mConnector.HorizontalEccentricity;
            }

            if(mConnector.SupportPositionType == JointType.Orthogonal)
            {
                val = 0.5 * mConnector.SupportSectionD - mConnector.SupportSectionK - GetBoltHoleDimension() +
                              mConnector.HorizontalEccentricity;
            }                
            switch (mConnector.SupportPlate.PlateType)
            {
                case ConnectionTypes.Bolted:
                    return val - mConnector.RightDistToBeam;
                case ConnectionTypes.Welded:
                    return val - mConnector.WeldRightDistToBeam - mConnector.SupportWeldSize;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// The sign of the skew angle decides whether the horizontal eccentricity adds to or
        /// subtracts from the bolt offset. A skew within ±ZERO leaves the distance at 0. With
        /// RightDistToBeam 2.5 and eccentricity 0.5, a positive skew gives 3.0 and a negative skew
        /// gives 2.0.
        /// </summary>
        private double GetBoltCenterlineDistanceFromSupportCenter()
        {
            double distance = 0.0;
            if (MathEx.IsGreaterThan(mConnector.SkewAngle, MathEx.ZERO))
                distance = Math.Abs(mConnector.RightDistToBeam + mConnector.HorizontalEccentricity);
            if (MathEx.IsLessThan(mConnector.SkewAngle, -MathEx.ZERO))
                distance = Math.Abs(mConnector.RightDistToBeam - mConnector.HorizontalEccentricity);
            return distance;
        }
        /// <summary>
        /// Weld counterpart of the bolt centerline distance. The weld size is added in both skew
        /// directions, and a skew within ±ZERO still yields 0.
        /// </summary>
        private double GetWeldCenterlineDistanceFromSupportCenter()
        {
            double distance = 0.0;
            if (MathEx.IsGreaterThan(mConnector.SkewAngle, MathEx.ZERO))
                distance = Math.Abs(mConnector.WeldRightDistToBeam + mConnector.HorizontalEccentricity + mConnector.SupportWeldSize);
            if (MathEx.IsLessThan(mConnector.SkewAngle, -MathEx.ZERO))
                distance = Math.Abs(mConnector.WeldRightDistToBeam - mConnector.HorizontalEccentricity + mConnector.SupportWeldSize);
            return distance;
        }

        /// <summary>
        /// Selects the bolt or weld centerline distance by the support plate type. Any other plate
        /// type leaves 0, which the single-connector edge checks then compare against.
        /// </summary>
        private double GetConnectingSingleElementDistanceToSupportCenter()
        {
            double val = 0.0;
            switch (mConnector.SupportPlate.PlateType)
            {
                case ConnectionTypes.Bolted:
                    val = GetBoltCenterlineDistanceFromSupportCenter();
                    break;
                case ConnectionTypes.Welded:
                    val = GetWeldCenterlineDistanceFromSupportCenter();
                    break;
            }
            return val;
        }

        /// <summary>
        /// Multiplier for support bearing: the connector count, halved when the support web carries
        /// an opposite connection. A double plate with an opposite connection gives 1, and a single
        /// plate gives 0.5.
        /// </summary>
        private double GetSupportBearingTimesFactor()
        {
            double times = GetConnectorNumber();
            if (mDesignParameters.HasOppositeConnectionOnWeb)
                times = times/2.0;
            return times;
        }

        /// <summary>
        /// Spacing between the two support welds of a double bent plate: two support legs plus the
        /// beam web between them. For example, b = 3 and tp = 0.5 give 6.5. Both-sides-only weld
        /// sizing and capacity use this value.
        /// </summary>
        private double GetBentPlateDistanceBetweenWelds()
        {
            return 2.0*mConnector.RightBentPlateSupport.b + mConnector.BeamPlate.tp;
        }

        /// <summary>
        /// For a double plate, the support-weld eccentricity is taken from the beam-side leg, using
        /// the bolt eccentricity when that leg is bolted and the weld eccentricity otherwise.
        /// </summary>
        private double GetDoubleBentPlateSupportEccentricity()
        {
            return mConnector.BentPlateBeam.PlateType == ConnectionTypes.Bolted
                        ? GetBeamBoltEccentricity()
                        : GetBeamWeldEccentricity();
        }

        #endregion

        #region Common properties in design capacities

        /// <summary>
        /// Lever arm for beam flexure at the cope: the longer of the two cope lengths plus the
        /// setback divided by the skew cosine. For example, ct = 4, cb = 2, setback 0.5 and cos 1
        /// give 4.5. A larger skew stretches the setback term.
        /// </summary>
        private double GetBeamEccentricity()
        {
            return (Math.Max(mConnector.BeamPlate.CopedCt, (mConnector.BeamPlate.CopedCb))) + (mConnector.BeamPlate.Setback/(mConnector.CosSkew()));
        }

        /// <summary>
        /// Beam-side bolt eccentricity: DistToSupport plus half the horizontal span of the bolt
        /// columns. For example, 2 + (3 − 1) × 3 / 2 = 5. A single column counts only past 3 in
        /// plus tolerance, so 2.5 with one column returns 0. A negative result is clamped to 0.
        /// </summary>
        private double GetBeamBoltEccentricity()
        {
            double eccentricity = mConnector.DistToSupport + ((mConnector.BentPlateBeam.ncol - 1)* mConnector.BentPlateBeam.SpaH / 2.0);
            if (mConnector.BentPlateBeam.ncol > 1 || (mConnector.BentPlateBeam.ncol == 1 && eccentricity > 3*GlobalUnitSystem.Length.In + MathEx.ZERO))
                return Math.Max(eccentricity, 0);
            return 0.0;
        }

        /// <summary>
        /// The support-side bolt eccentricity is 0 for a double plate, because the load is shared
        /// symmetrically between the two support legs. Otherwise it is RightDistToBeam plus half
        /// the column span, so 2.5 + (2 − 1) × 3 / 2 = 4.
        /// </summary>
        private double GetSupportBoltEccentricity()
        {
            if(mConnector.DoublePlate)
                return 0.0;
            return mConnector.RightDistToBeam + ((mConnector.RightBentPlateSupport.ncol - 1) * mConnector.RightBentPlateSupport.SpaH / 2.0);
        }

        /// <summary>
        /// Beam-side leg length minus the weld group's x-centroid for the current force angle. It
        /// can come out negative, and GetBentPlateBeamShearFlexuralYielding then returns null.
        /// </summary>
        private double GetBeamWeldEccentricity()
        {
            return mConnector.BentPlateBeam.b - mDesignCode.WeldGroupXGravCenter(mConnector.BentPlateBeam, mLoads.ForceAngle());
        }

        /// <summary>
        /// Support-side weld eccentricity measured from the beam web center: half the web thickness
        /// plus the support leg, minus the weld group's x-centroid at the force angle.
        /// </summary>
        private double GetSupportWeldEccentricity()
        {
            return (mConnector.BeamPlate.tp/2.0) + mConnector.RightBentPlateSupport.b - mDesignCode.WeldGroupXGravCenter(mConnector.RightBentPlateSupport, mLoads.ForceAngle());
        }

        /// <summary>
        /// Asks the designer for the maximum of GetSupportWeldEccentricity; the index output is
        /// discarded.
        /// </summary>
        private double GetMaximumSupportWeldEccentricity()
        {
            int index;
            return mDesigner.MaximumValue(GetSupportWeldEccentricity, out index);            
        }

        /// <summary>
        /// Sums the beam-side and support-side eccentricities, each chosen by its own plate type; a
        /// plate type that is neither bolted nor welded adds nothing. For example, bolted 5 plus
        /// bolted 4 gives 9, while a double plate adds 0 on the support side.
        /// </summary>
        private double GetTotalEccentricity()
        {
            double eccentricity = 0.0;
            switch (mConnector.BentPlateBeam.PlateType)
            {
                case ConnectionTypes.Bolted:
                    eccentricity = GetBeamBoltEccentricity();
                break;
                case ConnectionTypes.Welded:
                    eccentricity = GetBeamWeldEccentricity();
                break;
            }

            switch (mConnector.RightBentPlateSupport.PlateType)
            {
                case ConnectionTypes.Bolted:
                    eccentricity += GetSupportBoltEccentricity();
                    break;
                case ConnectionTypes.Welded:
                    eccentricity += GetSupportWeldEccentricity();
                    break;
            }
            return eccentricity;
        }

        /// <summary>
        /// Minimum bent-plate length, derived by the design code from the beam section's T
        /// dimension.
        /// </summary>
        private double GetBentPlateMinLength()
        {
            return mDesignCode.GetAngleMinimumLength(mConnector.BeamPlate.Section.T);
        }

        /// <summary>
        /// Maximum bent-plate length, derived from the beam depth, the k dimension and both cope
        /// depths.
        /// </summary>
        private double GetBentPlateMaxLength()
        {
            return mDesignCode.GetAngleMaximumLength(mConnector.BeamPlate.Section.d,
                                                     mConnector.BeamPlate.Section.k,
                                                     mConnector.BeamPlate.Coped.dc1,
                                                     mConnector.BeamPlate.Coped.dc2
                );
        }

        /// <summary>
        /// Width C that the connection occupies on the HSS wall. A bolted double plate gives two
        /// support-plate widths plus the beam web, a bolted single plate gives one width, and a
        /// welded support gives the total bent-plate width.
        /// </summary>
        private double CDistanceForTransversalLoad()
        {
            if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                if (mConnector.DoubleConnector)
                    return mConnector.SupportPlate.Width*2 + mConnector.BeamPlate.Section.tw;
                return mConnector.SupportPlate.Width;
            }
            return mConnector.BentPlateTotalWidth;
        }

        /// <summary>
        /// Wall length T resisting the transverse load. A rectangular HSS uses the support plate's
        /// d for non-parallel joints and its Width for parallel joints; any other shape uses the
        /// support section's T.
        /// </summary>
        private double TDistanceForTransversalLoad()
        {
            if (m_supportSection.Shape == SectionShapes.HSS_RECT)
            {
                if(mConnector.SupportPositionType != JointType.Parallel)
                {
                    return mConnector.SupportPlate.Section.d;
                }
                return mConnector.SupportPlate.Section.Width;         
            }
            return m_supportSection.T;
        }

        /// <summary>
        /// Distance a from one wall end to the loaded width. A double plate centers C and shifts it
        /// by the eccentricity: T = 10, C = 4 and eccentricity 0.5 give (10 − 4) / 2 + 0.5 = 3.5. A
        /// single plate starts from half of T and deducts the plate width, half the web and the
        /// eccentricity, plus LeH when bolted.
        /// </summary>
        private double ADistanceForTransversalLoad()
        {
            if (mConnector.DoublePlate)
                return (TDistanceForTransversalLoad() - CDistanceForTransversalLoad())/2.0 + mConnector.HorizontalEccentricity;
            else
            {
                double aPreCalc = mConnector.SupportPlate.Width + mConnector.BeamPlate.Section.tw/2.0 + mConnector.HorizontalEccentricity;
                if(mConnector.SupportConnectionType == ConnectionTypes.Bolted)
                    return TDistanceForTransversalLoad() / 2.0 - aPreCalc - mConnector.SupportPlate.LeH;
                else
                    return TDistanceForTransversalLoad() / 2.0 - aPreCalc;
            }
        }

        /// <summary>
        /// The remainder b, chosen so that a + b + C always equals T; with the numbers above, 10 −
        /// 4 − 3.5 = 2.5.
        /// </summary>
        private double BDistanceForTransversalLoad()
        {
            return TDistanceForTransversalLoad() - CDistanceForTransversalLoad() - ADistanceForTransversalLoad();
        }

        #endregion

        #region Checks

        /// <summary>
        /// Bent-plate length must lie between the code minimum and maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBentPlateLength()
        {
            return new SmallDimensionCheckConstrains(mConnector.BentPlateLength,
                           GetBentPlateMinLength(), GetBentPlateMaxLength());
        }

        /// <summary>
        /// Beam-web vertical edge distance, with only a minimum, which depends on whether edges are
        /// sheared.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.LeV,
                mDesignCode.GetMinLeV(mConnector.BeamPlate, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.LeH,
                mDesignCode.GetMinLeH(mConnector.BeamPlate, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// Spacing lies between the recommended spacing for the bolt and the code maximum. The
        /// maximum depends on corrosion exposure and the thinner of the beam web and the beam-side
        /// leg, so 0.375 and 0.5 use 0.375.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.SpaV,
                mDesignCode.GetRecommendedSpacing(mConnector.BeamPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed, Math.Min(mConnector.BeamPlate.tp, mConnector.BentPlateBeam.tp)));
        }

        private SmallDimensionCheckConstrains CheckBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.SpaH,
                mDesignCode.GetRecommendedSpacing(mConnector.BeamPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed, Math.Min(mConnector.BeamPlate.tp, mConnector.BentPlateBeam.tp)));
        }

        /// <summary>
        /// Edge distance checks on the support-side leg. The right leg stands in for the support
        /// side here, as it does in the capacities.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBentPlateSupportLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.RightBentPlateSupport.LeV,
                mDesignCode.GetMinLeV(mConnector.RightBentPlateSupport, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBentPlateSupportLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.RightBentPlateSupport.LeH,
                mDesignCode.GetMinLeH(mConnector.RightBentPlateSupport, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// Support-side spacing caps use the thinner of the support plate and the left support leg.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.SpaV,
                mDesignCode.GetRecommendedSpacing(mConnector.SupportPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed, Math.Min(mConnector.SupportPlate.tp, mConnector.LeftBentPlateSupport.tp)));
        }

        private SmallDimensionCheckConstrains CheckSupportSpaH()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.SpaH,
                mDesignCode.GetRecommendedSpacing(mConnector.SupportPlate.Bolt),
                mDesignCode.GetMaximumBoltSpacing(mDesignParameters.IsCorrosionExposed, Math.Min(mConnector.SupportPlate.tp, mConnector.LeftBentPlateSupport.tp)));
        }

        private SmallDimensionCheckConstrains CheckSupportLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.SupportPlate.LeV,
                mDesignCode.GetMinLeV(mConnector.SupportPlate, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// For a double plate, the smaller of the left and right clear distances must meet the
        /// minimum, with no maximum. For a single plate, the edge distance is center-to-edge minus
        /// element distance, so 4 − 3 = 1, and its maximum comes from
        /// GetSimpleConnectorMaximumSupportEdgeDistance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            if (mConnector.DoublePlate)
            {
                return new SmallDimensionCheckConstrains(Math.Min(GetLeftConnectingElementDistanceToSupportEdge(), GetRightConnectingElementDistanceToSupportEdge()),
                                                         mDesignCode.GetMinLeH(mConnector.SupportPlate, mDesignParameters.ShearedEdges), 
                                                         null);
            }
            
            return new SmallDimensionCheckConstrains(GetMaximumSupportCenterToEdgeDistance() - GetConnectingSingleElementDistanceToSupportCenter(),
                                                     mDesignCode.GetMinLeH(mConnector.SupportPlate, mDesignParameters.ShearedEdges),
                                                     GetSimpleConnectorMaximumSupportEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckBentPlateBeamLeH()
        {
            return new SmallDimensionCheckConstrains(mConnector.BentPlateBeam.LeH,
                mDesignCode.GetMinLeH(mConnector.BentPlateBeam, mDesignParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckBentPlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(mConnector.BentPlateBeam.LeV,
                mDesignCode.GetMinLeV(mConnector.BentPlateBeam, mDesignParameters.ShearedEdges));
        }

        /// <summary>
        /// Top cope depth has no minimum. Its maximum is half the beam depth or the gap above the
        /// plate less the weld, whichever is smaller: d = 18, DistTopEdge 3 and weld 0.25 give
        /// min(9, 2.75) = 2.75.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamCopedDc1,
                null,
                Math.Min(mConnector.BeamPlate.Section.d/2.0, mConnector.DistTopEdge - mConnector.BeamWeldSize));
        }

        /// <summary>
        /// Cope length is capped at twice the beam depth, with no minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.Coped.ct,
                null,
                2.0 * mConnector.BeamPlate.Section.d);
        }

        /// <summary>
        /// Bottom cope depth is capped by half the depth or the depth left below the plate less the
        /// weld. For example, 18 − 12 − 3 − 0.25 = 2.75 against 9 gives 2.75.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.Coped.dc2,
                null,
                Math.Min(mConnector.BeamPlate.Section.d / 2.0, mConnector.BeamPlate.Section.d - mConnector.BentPlateBeam.L - mConnector.DistTopEdge - mConnector.BeamWeldSize));
        }

        private SmallDimensionCheckConstrains CheckBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(mConnector.BeamPlate.Coped.cb,
                null,
                2.0 * mConnector.BeamPlate.Section.d);
        }

        /// <summary>
        /// Integer weld-size check: the beam-side leg's WeldD must fall between the code minimum
        /// and maximum fillet sizes for that plate.
        /// </summary>
        private IntegerCheckConstrains CheckBeamWeldSize()
        {
            return new IntegerCheckConstrains(mConnector.BentPlateBeam.WeldD,
                mDesignCode.MinimumSizeOfFilletWelds(mConnector.BentPlateBeam),
                mDesignCode.MaximumSizeOfFilletWelds(mConnector.BentPlateBeam));
        }

        /// <summary>
        /// Weld length has only a minimum. ReportGeometryWeldedConnectorBeamSide reports it only
        /// when that minimum exists.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtBeam()
        {
            return new SmallDimensionCheckConstrains(mConnector.BentPlateBeam.TopFillet,
                mDesignCode.MinimumLengthForFilletWelds(mConnector.BentPlateBeam.WeldSize),
                null);
        }

        /// <summary>
        /// Support-side counterpart of the weld size check, read from the right support leg.
        /// </summary>
        private IntegerCheckConstrains CheckSupportWeldSize()
        {
            return new IntegerCheckConstrains(mConnector.RightBentPlateSupport.WeldD,
                                              mDesignCode.MinimumSizeOfFilletWelds(mConnector.RightBentPlateSupport),
                                              mDesignCode.MaximumSizeOfFilletWelds(mConnector.RightBentPlateSupport));
        }

        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtSupport()
        {
            return new SmallDimensionCheckConstrains(mConnector.RightBentPlateSupport.SideFillet,
                                           mDesignCode.MinimumLengthForFilletWelds(mConnector.RightBentPlateSupport.WeldSize),
                                           null);
        }

        /// <summary>
        /// Returns null when the connector lies within the support, and otherwise the warning code
        /// 58, which CollectWarnings passes to AddWarning. The double-plate and single-plate cases
        /// use their own fit tests.
        /// </summary>
        private int? CheckConnectorPositionOverSupport()
        {
            if(mConnector.DoublePlate)
            {
                if (IsSupportEdgeCheckingAdequateForDoubleConnector())
                    return null;
                return 58;
            }
            if(IsSupportEdgeCheckingAdequateForSimpleConnector())
                return null;
            return 58;
        }

        /// <summary>
        /// Returns null when the bolt lines sit in valid flange positions, and otherwise warning
        /// code 59.
        /// </summary>
        private int? CheckDoubleConnectorBoltValidPositions()
        {
            if (BoltValidPoisitions())
                return null;
            return 59;
        }
        #endregion

        #region Check Report methods

        /// <summary>
        /// Beam-side capacities for a bolted leg. The two flexural checks run only when the bolt
        /// eccentricity is positive, and each Report method also returns null if the beam side is
        /// not bolted.
        /// </summary>
        void ReportBoltedConnectorBeamSideCapacities()
        {
            ReportBentPlateBeamBoltCapacity();
            ReportBentPlateBeamBearingCapacity();
            ReportBentPlateBeamShearYielding();
            ReportBentPlateBeamShearRupture();
            ReportBentPlateBeamBlockShearRupture();
            if (GetBeamBoltEccentricity() > 0.0)
            {
                ReportBentPlateBeamShearFlexuralYielding();
                ReportBentPlateBeamShearFlexuralRupture();
            }
        }

        /// <summary>
        /// A welded beam-side leg reports the weld group, then shear yielding, then shear-flexural
        /// yielding, which itself yields null for a negative weld eccentricity.
        /// </summary>
        void ReportWeldedConnectorBeamSideCapacities()
        {
            // Report for the weld
            ReportBentPlateBeamWeldCapacity();
            // Report for plates
            ReportBentPlateBeamShearYielding();
            ReportBentPlateBeamShearFlexuralYielding();
        }

        /// <summary>
        /// Support-side flexure with the support eccentricity runs only for a single plate that
        /// considers eccentricity. The total-eccentricity pair is always called but gates itself
        /// through IsBentPlateCheckedForFlexuralWithTotalEccentricity.
        /// </summary>
        void ReportBoltedConnectorSupportSideCapacities()
        {
            ReportBentPlateSupportBoltCapacity();
            ReportBentPlateSupportBearingCapacity();
            ReportBentPlateSupportShearYielding();
            ReportBentPlateSupportShearRupture();
            ReportBentPlateSupportBlockShearRupture();
            if (!mConnector.DoublePlate && mConnector.ConsiderEccentricity)
            {
                ReportBentPlateSupportShearFlexuralYielding();
                ReportBentPlateSupportShearFlexuralRupture();
            }
            ReportBentPlateTotalShearFlexuralYielding();
            ReportBentPlateTotalShearFlexuralRupture();
        }

        /// <summary>
        /// Welded support side: weld capacity and shear yielding, then the same eccentricity gating
        /// as the bolted case, without the rupture checks.
        /// </summary>
        void ReportWeldedConnectorSupportSideCapacities()
        {
            ReportBentPlateSupportWeldCapacity();
            ReportBentPlateSupportShearYielding();
            if (!mConnector.DoublePlate && mConnector.ConsiderEccentricity)
            {
                ReportBentPlateSupportShearFlexuralYielding();
            }
            ReportBentPlateTotalShearFlexuralYielding();
        }

        /// <summary>
        /// Beam flexure, block shear and local buckling run only when a cope has both length and
        /// depth. Local web buckling is added only when the beam-side leg minus setback is shorter
        /// than either cope length.
        /// </summary>
        void ReportBoltedBeamSideCapacities()
        {
            ReportBeamBearingCapacity();
            ReportBeamShearYielding();
            ReportBeamShearRupture();
            if ((mConnector.BeamCopedCt > MathEx.ZERO && mConnector.BeamCopedDc1 > MathEx.ZERO) ||
                (mConnector.BeamCopedCb > MathEx.ZERO && mConnector.BeamCopedDc2 > MathEx.ZERO))
            {
                ReportBeamFlexuralYielding();
                if ((mConnector.BentPlateBeam.b - mConnector.BeamPlate.Setback) < mConnector.BeamCopedCt ||
                    (mConnector.BentPlateBeam.b - mConnector.BeamPlate.Setback) < mConnector.BeamCopedCb)
                    ReportBeamLocalWebBuckling();
                ReportBeamBlockShear();
            }
        }

        /// <summary>
        /// The welded beam reports weld rupture first, then the same cope-driven checks as the
        /// bolted case, then shear yielding last.
        /// </summary>
        void ReportWeldedBeamSideCapacities()
        {
            ReportBeamRuptureStrengthAtWelds();
            if ((mConnector.BeamCopedCt > MathEx.ZERO && mConnector.BeamCopedDc1 > MathEx.ZERO) ||
                (mConnector.BeamCopedCb > MathEx.ZERO && mConnector.BeamCopedDc2 > MathEx.ZERO))
            {
                ReportBeamFlexuralYielding();
                if ((mConnector.BentPlateBeam.b - mConnector.BeamPlate.Setback) < mConnector.BeamCopedCt ||
                    (mConnector.BentPlateBeam.b - mConnector.BeamPlate.Setback) < mConnector.BeamCopedCb)
                    ReportBeamLocalWebBuckling();
                ReportBeamBlockShear();
            }
            ReportBeamShearYielding();
        }

        void ReportBoltedSupportSideCapacities()
        {
            ReportSupportBearingCapacity();
        }

        /// <summary>
        /// Support weld rupture is skipped when the joint sits above the inside flange.
        /// </summary>
        void ReportWeldedSupportSideCapacities()
        {
            if (mConnector.SupportPositionType != JointType.AboveInsideFlange)
                ReportSupportRuptureStrengthAtWelds();
        }

        /// <summary>
        /// Total-eccentricity flexure applies only to a single plate whose eccentricity is not
        /// considered separately. The support eccentricity, bolt or maximum weld, must then be
        /// positive. Any other plate type keeps just the first condition.
        /// </summary>
        private bool IsBentPlateCheckedForFlexuralWithTotalEccentricity()
        {
            bool triBoltPlateCondition = (!mConnector.ConsiderEccentricity) && (!mConnector.DoublePlate);
            switch (mConnector.RightBentPlateSupport.PlateType)
            {
                case ConnectionTypes.Bolted:
                    return triBoltPlateCondition && GetSupportBoltEccentricity() > MathEx.ZERO;
                case ConnectionTypes.Welded:
                    return triBoltPlateCondition && GetMaximumSupportWeldEccentricity() > MathEx.ZERO;
            }
            return triBoltPlateCondition;
        }

        // BEAM
        private double GetBeamRuptureRequiredStrengthAtWelds()
        {
            var providedWeldSize = mDesignCode.GetMinimumRequiredWeldSize(mConnector.BentPlateBeam,
                mLoads.AmplifiedRup()/ (mConnector.DoublePlate?2.0:1.0),
                mLoads.AmplifiedForceAngle(), GetBeamWeldEccentricity());
            return mDesignCode.ConnectingElementRuptureRequiredStrengthAtWelds(mConnector.BentPlateBeam.Weld.Fexx,
                                                                          providedWeldSize, GetConnectorNumber(), false);
        }

        // WALL
        private double GetSupportRuptureRequiredStrengthAtWelds()
        {
            double providedWeldSize;
            if (mConnector.DoublePlate)
            {
                providedWeldSize = mDesignCode.GetMinimumRequiredWeldSizeForWeldsAtBothSidesOnly(mConnector.RightBentPlateSupport,
                    mLoads.AmplifiedRup(),
                    mLoads.AmplifiedForceAngle(),
                    GetDoubleBentPlateSupportEccentricity(),
                    GetBentPlateDistanceBetweenWelds());
            }
            else
            {
                providedWeldSize = mDesignCode.GetMinimumRequiredWeldSize(mConnector.RightBentPlateSupport,
                                                                          mLoads.AmplifiedRup(),
                                                                          mLoads.AmplifiedForceAngle(),
                                                                          GetSupportWeldEccentricity());
            }
            bool hasOppositeConnectorOnWeb = false;
            if(mConnector.IsBeamToColumnWeb())
            {
                hasOppositeConnectorOnWeb = mDesignParameters.HasOppositeConnectionOnWeb;
            }
            if (mConnector.IsBeamToGirder())
            {
                hasOppositeConnectorOnWeb = mDesignParameters.HasOppositeConnectionOnWeb;
            }
            return mDesignCode.ConnectingElementRuptureRequiredStrengthAtWelds(mConnector.RightBentPlateSupport.Weld.Fexx,
                                                              providedWeldSize,
                                                              1,
                                                              hasOppositeConnectorOnWeb);
        }
        #endregion

        #region Design Capacities

        //BEAM
        private double? GetBentPlateBeamBearingCapacity()
        {
            // With zero bolt eccentricity, plain bearing is used. Otherwise the bolt group C
            // factor at the amplified angle scales bearing, and the branch taken depends on the
            // magnitude of the amplified axial load.
            double boltEccentricity = Math.Abs(GetBeamBoltEccentricity());
            if(MathEx.IsZero(boltEccentricity))
                return mDesignCode.Bearing(mConnector.BentPlateBeam, mDesignParameters.HoleDeformation, GetConnectorNumber());
            double cFactor = mDesignCode.GetBoltGroupCFactor(mConnector.BentPlateBeam,
                                                             mLoads.AmplifiedForceAngle(), boltEccentricity);
            if (Math.Abs(mLoads.AmplifiedAxial()) < MathEx.ZERO)
                return mDesignCode.EccentricBearingVerticalForce(mConnector.BentPlateBeam, mDesignParameters.HoleDeformation,
                                                                 GetConnectorNumber(), cFactor);
            return mDesignCode.EccentricBearing(mConnector.BentPlateBeam, mDesignParameters.HoleDeformation, GetConnectorNumber(),
                                                cFactor);                
        }

        private double? GetBentPlateBeamBlockShearRupture()
        {
            return mDesignCode.BlockShearRupture(mConnector.BentPlateBeam, GetConnectorNumber());
        }

        /// <summary>
        /// Bolt group shear uses the beam web's hole type, not the bent plate's, together with the
        /// force angle and the beam-side bolt eccentricity.
        /// </summary>
        private double? GetBentPlateBeamBoltCapacity()
        {
            return mDesignCode.BoltGroupShear(mConnector.BentPlateBeam, mConnector.BeamPlate.HoleType, GetConnectorNumber(),                                                    
                                              mLoads.ForceAngle(), GetBeamBoltEccentricity());
        }

        private double? GetBentPlateBeamShearRupture()
        {
            return mDesignCode.ShearRupture(mConnector.BentPlateBeam, GetConnectorNumber());
        }

        private double? GetBentPlateBeamShearYielding()
        {
            return mDesignCode.ShearYielding(mConnector.BentPlateBeam, mConnector.BentPlateLength, GetConnectorNumber());
        }

        private double? GetBentPlateBeamWeldCapacity()
        {
            return mDesignCode.WeldGroupShear(mConnector.BentPlateBeam, mLoads.ForceAngle(), GetBeamWeldEccentricity(), GetConnectorNumber());
        }

        private double? GetBentPlateBeamShearFlexuralRupture()
        {
            return mDesignCode.ShearFlexuralRupture(mConnector.BentPlateBeam, m_beamSection, GetBeamBoltEccentricity(), GetConnectorNumber());
        }

        /// <summary>
        /// A bolted leg uses the bolt eccentricity. A welded leg with negative weld eccentricity
        /// returns null, so no capacity value is produced for that case.
        /// </summary>
        private double? GetBentPlateBeamShearFlexuralYielding()
        {
            if (mConnector.BentPlateBeam.PlateType == ConnectionTypes.Bolted)
            {
                return mDesignCode.ShearFlexuralYielding(mConnector.BentPlateBeam, GetBeamBoltEccentricity(), GetConnectorNumber());
            }
            if (GetBeamWeldEccentricity() < 0.0)
                return null;
            return mDesignCode.ShearFlexuralYielding(mConnector.BentPlateBeam, GetBeamWeldEccentricity(), GetConnectorNumber());
        }

        // SUPPORT
        private double? GetBentPlateSupportBearingCapacity()
        {
            return mDesignCode.Bearing(mConnector.RightBentPlateSupport, mDesignParameters.HoleDeformation, GetConnectorNumber());
        }

        private double? GetBentPlateSupportBlockShearRupture()
        {
            return mDesignCode.BlockShearRupture(mConnector.RightBentPlateSupport, GetConnectorNumber());
        }

        private double? GetBentPlateSupportBoltCapacity()
        {
            return mDesignCode.BoltGroupShear(mConnector.RightBentPlateSupport, mConnector.SupportPlate.HoleType, GetConnectorNumber(), 
                                              mLoads.ForceAngle(), GetSupportBoltEccentricity());
        }

        private double? GetBentPlateSupportShearRupture()
        {
            return mDesignCode.ShearRupture(mConnector.RightBentPlateSupport, GetConnectorNumber());
        }

        private double? GetBentPlateSupportShearYielding()
        {
            return mDesignCode.ShearYielding(mConnector.RightBentPlateSupport, mConnector.BentPlateLength, GetConnectorNumber());
        }

        /// <summary>
        /// A double plate checks the support welds as lines at both sides only, spaced by
        /// GetBentPlateDistanceBetweenWelds. The single-plate call passes no connector count.
        /// </summary>
        private double? GetBentPlateSupportWeldCapacity()
        {
            if (mConnector.DoublePlate)
            {
                return mDesignCode.WeldGroupShearBothSidesOnly(mConnector.RightBentPlateSupport,
                                                               mLoads.ForceAngle(), GetDoubleBentPlateSupportEccentricity(),
                                                               GetBentPlateDistanceBetweenWelds());                
            }
            return mDesignCode.WeldGroupShear(mConnector.RightBentPlateSupport, mLoads.ForceAngle(), GetSupportWeldEccentricity());
        }

        private double? GetBentPlateSupportShearFlexuralRupture()
        {
            return mDesignCode.ShearFlexuralRupture(mConnector.RightBentPlateSupport, m_beamSection, GetSupportBoltEccentricity());
        }

        private double? GetBentPlateSupportShearFlexuralYielding()
        {
            if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Bolted)
            {
                return mDesignCode.ShearFlexuralYielding(mConnector.RightBentPlateSupport, GetSupportBoltEccentricity());
            }
            return mDesignCode.ShearFlexuralYielding(mConnector.RightBentPlateSupport, GetSupportWeldEccentricity());
        }


        /// <summary>
        /// Both total-eccentricity capacities use the right support leg's properties with the
        /// summed beam-side and support-side eccentricity.
        /// </summary>
        private double? GetBentPlateTotalShearFlexuralYielding()
        {
            return mDesignCode.ShearFlexuralYielding(mConnector.RightBentPlateSupport, GetTotalEccentricity());
        }

        private double? GetBentPlateTotalShearFlexuralRupture()
        {
            return mDesignCode.ShearFlexuralRupture(mConnector.RightBentPlateSupport, m_beamSection, GetTotalEccentricity());
        }


        // COMMON
        private double? GetBeamRuptureStrengthAtWelds()
        {
            // Available rupture strength of the beam web at the welds, from the beam Fu and web
            // thickness; GetBeamRuptureRequiredStrengthAtWelds gives the demand it is compared
            // with.
            return mDesignCode.ConnectingElementRuptureAvailableStrengthAtWelds(mConnector.BeamMaterialFu, mConnector.BeamPlate.tp);
        }

        //BEAM

        private double? GetBeamBearingCapacity()
        {
            return mDesignCode.Bearing(mConnector.BeamPlate, mDesignParameters.HoleDeformation);
        }

        private double? GetBeamBlockShear()
        {
            // A bolted web uses the standard block shear. A welded web builds the areas directly:
            // for example, (DistTopEdge 3 + length 12 − dc1 2) × tp 0.5 gives 6.5 for the
            // controlled area, and (Width 4 − setback 0.5) × 0.5 gives 1.75 for the maximum area.
            if(mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                return mDesignCode.BlockShearRupture(mConnector.BeamPlate);
            double controlledArea = (mConnector.DistTopEdge + mConnector.BentPlateBeam.Length - mConnector.BeamPlate.CopedDc1)* mConnector.BeamPlate.tp;
            double uncontrolledArea = controlledArea;
            double maximumArea = (mConnector.BentPlateBeam.Width - mConnector.BeamPlate.Setback)*mConnector.BeamPlate.tp; 
            return mDesignCode.BlockShearRupture(mConnector.BeamPlate, maximumArea, controlledArea, uncontrolledArea, 1);
        }

        private double? GetBeamFlexuralYielding()
        {
            if (mConnector.BentPlateBeam.PlateType == ConnectionTypes.Bolted)
                return mDesignCode.BeamFlexuralYielding(mConnector.BeamPlate, m_beamSection, GetBeamEccentricity());
            return mDesignCode.BeamFlexuralYielding(mConnector.BeamPlate, m_beamSection, GetBeamEccentricity());
        }

        private double? GetBeamLocalWebBuckling()
        {
            if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                return mDesignCode.FlexuralLocalBuckling(mConnector.BeamPlate, m_beamSection, m_beamMaterial.Fy, GetBeamEccentricity());
            return mDesignCode.FlexuralLocalBuckling(mConnector.BeamPlate, m_beamSection, m_beamMaterial.Fy, GetBeamEccentricity());
        }

        private double? GetBeamShearRupture()
        {
            return mDesignCode.ShearRupture(mConnector.BeamPlate);
        }

        private double? GetBeamShearYielding()
        {
            if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                return mDesignCode.ShearYielding(mConnector.BeamPlate);
            return mDesignCode.ShearYielding(mConnector.BeamPlate);
        }

        // SUPPORT

        private double? GetSupportBearingCapacity()
        {
            // The bearing factor can be 0.5 or 1 rather than a whole count, depending on an
            // opposite web connection.
            return mDesignCode.Bearing(mConnector.SupportPlate, mDesignParameters.HoleDeformation, GetSupportBearingTimesFactor());
        }

        //PLATE
        private double? GetSupportWallTransversalLoadCapacity()
        {
            // Returns null when the loaded width C leaves no wall length within tolerance, since a
            // and b would then be degenerate. A bearing length of 1.0 is passed, and a column-end
            // condition reduces any computed strength.
            if (TDistanceForTransversalLoad() - CDistanceForTransversalLoad() < TDesignCodeAISC.ToleranceForLengths())
                return null;
            var a = ADistanceForTransversalLoad();
            var b = BDistanceForTransversalLoad();
            var t = TDistanceForTransversalLoad();
            var lbp = mConnector.BentPlateLength;
            double bryLength = 1.0;
            var flexStrength = mDesignCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(
                mConnector.SupportPlate.tp,
                mConnector.SupportPlate.Material.Fy,
                a, b, t, lbp, bryLength);
            if (mDesignParameters.IsColumnEnd && flexStrength.HasValue)
                return
                    mDesignCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(
                        flexStrength.Value);
            return flexStrength;
        }

        //COMMON

        private double? GetSupportRuptureStrengthAtWelds()
        {
            return mDesignCode.ConnectingElementRuptureAvailableStrengthAtWelds(mConnector.SupportMaterialFu, mConnector.SupportPlate.tp);
        }

        #endregion

        #region Report methods (ReportCheck and ReportCapacity)

        /// <summary>
        /// Each report section pairs ReportBegin with ReportEnd in try/finally, so the paragraph is
        /// closed even if a check throws. Plate types other than bolted or welded write an empty
        /// paragraph.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity,
                                  LanguageStrings.LanguageReport.BentPlateBeamSide);
            try
            {
                if (mConnector.BentPlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedConnectorBeamSideCapacities();
                }

                if(mConnector.BentPlateBeam.PlateType == ConnectionTypes.Welded)
                {
                    ReportWeldedConnectorBeamSideCapacities();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity,
                                  LanguageStrings.LanguageReport.BentPlateSupportSide);
            try
            {
                if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedConnectorSupportSideCapacities();
                }
                if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Welded)
                {
                    ReportWeldedConnectorSupportSideCapacities();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity,
                                  LanguageStrings.LanguageReport.Beam);
            try
            {
                if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportBoltedBeamSideCapacities();
                }

                if (mConnector.BeamPlate.PlateType == ConnectionTypes.Welded)
                {
                    ReportWeldedBeamSideCapacities();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        /// <summary>
        /// The support side adds the HSS wall transverse-load check only for rectangular HSS
        /// supports, after the bolted or welded branch.
        /// </summary>
        private void ReportSupportSideCapacities()
        {
            mDesigner.ReportBegin(EParagraphType.DesignCapacity,
                                  LanguageStrings.LanguageReport.Support);
            try
            {
                switch (mConnector.RightBentPlateSupport.PlateType)
                {
                    case ConnectionTypes.Bolted:
                        ReportBoltedSupportSideCapacities();
                    break;
                    case ConnectionTypes.Welded:
                        ReportWeldedSupportSideCapacities();
                    break;
                }
                if (m_supportSection.Shape == SectionShapes.HSS_RECT)
                    ReportSupportWallTransversalLoadCapacity();
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }


        // GEOMETRY
        private void ReportGeometryConnector()
        {
            // The connector section reports only the overall bent-plate length check.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck,
                                  LanguageStrings.LanguageReport
                                      .BentPlate);
            try
            {
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.Length, CheckBentPlateLength,
                                      DataType.Length);
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.BentPlateBeamSide);
            try
            {
                if (mConnector.BentPlateBeam.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedConnectorBeamSide();
                }

                if (mConnector.BentPlateBeam.PlateType == ConnectionTypes.Welded)
                {
                    ReportGeometryWeldedConnectorBeamSide();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            mDesigner.ReportBegin(EParagraphType.GeometryCheck,
                                  LanguageStrings.LanguageReport.BentPlateSupportSide);
            try
            {
                if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedConnectorSupportSide();
                }

                if (mConnector.RightBentPlateSupport.PlateType == ConnectionTypes.Welded)
                {
                    ReportGeometryWeldedConnectorSupportSide();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }
        }

        private void  ReportGeometryBeamSide()
        {
            // A coped beam gets the four cope checks whatever its plate type. The edge-distance
            // checks are added only when the web is bolted.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Beam);
            try
            {
                if (mConnector.BeamPlate.HasCoped)
                {
                    ReportGeometryCopedBeam();
                }

                if (mConnector.BeamPlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedBeamSide();
                }
            }
            finally
            {
                mDesigner.ReportEnd();
            }

        }

        private void  ReportGeometrySupportSide()
        {
            // Only a bolted support plate contributes geometry checks.
            mDesigner.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Support);
            try
            {
                if (mConnector.SupportPlate.PlateType == ConnectionTypes.Bolted)
                {
                    ReportGeometryBoltedSupportSide();
                }

            }
            finally
            {
                mDesigner.ReportEnd();
            }

        }

        private void ReportGeometryBoltedConnectorBeamSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBentPlateBeamLeV, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBentPlateBeamLeH, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckBeamSpaV, DataType.Length);
            // Horizontal spacing is meaningful only with more than one column, so it is skipped
            // when the beam web has one.
            if(mConnector.BeamPlate.ncol > 1)
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckBeamSpaH, DataType.Length);            
        }

        private void ReportGeometryWeldedConnectorBeamSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckBeamWeldSize, IntDataType.None);
            // CheckFilletWeldLengthAtBeam is built once here for the test and again when the
            // designer evaluates the delegate.
            if(CheckFilletWeldLengthAtBeam().MinValue.HasValue)
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.WeldLength, CheckFilletWeldLengthAtBeam, DataType.Length);
        }

        private void ReportGeometryBoltedConnectorSupportSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBentPlateSupportLeV, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBentPlateSupportLeH, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalBoltSpacing, CheckSupportSpaV, DataType.Length);
            if (mConnector.SupportPlate.ncol > 1)
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckSupportSpaH, DataType.Length);
        }

        private void ReportGeometryWeldedConnectorSupportSide()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckSupportWeldSize, IntDataType.None);
            if (CheckFilletWeldLengthAtSupport().MinValue.HasValue)
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.WeldLength, CheckFilletWeldLengthAtSupport, DataType.Length);
        }

        private void ReportGeometryBoltedBeamSide()
        {
            // Beam vertical edge distance is reported only when the beam is coped.
            if(mConnector.BeamHasCoped)
                mDesigner.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBeamLeV, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBeamLeH, DataType.Length);
        }

        void ReportGeometryBoltedSupportSide()
        {
            // Support LeH is reported only for parallel joints and only when either fit test
            // passes. A connector that does not fit is reported instead by the warning from
            // CheckConnectorPositionOverSupport.
            if (mConnector.SupportPositionType == JointType.Parallel)
            {
                if (IsSupportEdgeCheckingAdequateForSimpleConnector() || IsSupportEdgeCheckingAdequateForDoubleConnector())
                    mDesigner.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckSupportLeH, DataType.Length);
            }
        }

        void ReportGeometryCopedBeam()
        {
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.TopCopeLength, CheckTopCopeLength, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.BottomCopeLength, CheckBottomCopeLength, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.TopCopeDepth, CheckTopCopeDepth, DataType.Length);
            mDesigner.ReportCheck(LanguageStrings.LanguageReport.BottomCopeDepth, CheckBottomCopeDepth, DataType.Length);
        }
        #endregion

        #region Constructor and properties methods

        public BentPlateDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, 
                                   ConnectionDesigner designer,
                                   SteelFrameConnectionOptimizer optimizer, 
                                   TDesignCodeAISC designCodeAISC,
                                   TBentPlateConnector bentPlate,
                                   SectionIInfo beamSection,
                                   Material beamMaterial,
                                   SectionIInfo supportSection,
                                   DesignParametersAISC designParameters)
        {
            // The constructor stores references without validation, so every field must be set
            // before any report method runs.
            mLoads = loads;
            mDesigner = designer;
            mOptimizer = optimizer;
            mDesignParameters = designParameters;
            mConnector = bentPlate;
            m_beamSection = beamSection;
            m_beamMaterial = beamMaterial;
            m_supportSection = supportSection;
            mDesignCode = designCodeAISC;
        }        
        #endregion

        #region IDesignReport Members
        void IDesignReport.ReportGeometry()
        {             
             // Order of the geometry sections: bent plate, beam-side leg, support-side leg, beam,
             // support.
             ReportGeometryConnector();
             ReportGeometryConnectorBeamSide();
             ReportGeometryConnectorSupportSide();
             ReportGeometryBeamSide();
             ReportGeometrySupportSide();
        }

        void IDesignReport.ReportCapacities()
        {
            // Order of the capacity sections: beam-side leg, support-side leg, beam, support.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {            
            // Slot adequacy is checked for the beam-side leg in front and for both support legs at
            // the back, followed by the compatibility, support-moment and hole-slot warnings.
            var warning = new SupportBeamWarnings(this, mDesigner, mConnector, mLoads, mDesignCode.GetSlotsAdequateHoleType);
            warning.AddPlateForSlotsHoleAdequacy(mConnector.BentPlateBeam, PositionType.Front);
            warning.AddPlateForSlotsHoleAdequacy(mConnector.RightBentPlateSupport, PositionType.Back);
            warning.AddPlateForSlotsHoleAdequacy(mConnector.LeftBentPlateSupport, PositionType.Back);
            warning.AddCompatibilityWarnings();
            warning.AddConnectionSupportsMomentWarning();
            warning.AddHoleSlotsAdecuacyWarnings();
            
            // The position check is skipped when there is no support. The bolt-position check
            // applies only to bolted double plates on parallel joints.
            if(mConnector.SupportPositionType != JointType.Empty)
                mDesigner.AddWarning(this, CheckConnectorPositionOverSupport(), WarningTypes.Error);
            if (mConnector.SupportPositionType == JointType.Parallel)
            {
                if(mConnector.DoublePlate && mConnector.SupportConnectionType == ConnectionTypes.Bolted)
                {
                    mDesigner.AddWarning(this, CheckDoubleConnectorBoltValidPositions(), WarningTypes.Error);
                }
            }

        }


        void IDesignReport.CollectNotes()
        {             
        }

        int IDesignReport.Location
        {
            // This Location is also passed to every ReportCapacity call.
            get { return mConnector.Location; }
        }
        #endregion

        #region IDesign members

        public void Report()
        {            
            // Writes the code description and a blank line, then reports through a DesignTemplate
            // built on this object, the equation nomenclature and the loads data table.
            mDesigner.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode,
                                               mDesignCode.Description));
            mDesigner.ReportText(string.Empty);
            var equationNomenclature = new AISCConnectionDesign.Design.EquationNomenclature();
            var template = new DesignTemplate(mDesigner, this, equationNomenclature, mLoads.DataTable);
            template.Report();            
        }

        public void Optimize()
        {
            
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Each Report method returns null without reporting when the connector side does not
        /// match. Otherwise it returns the designer's RCapacity for the delegate against Rup,
        /// tagged with its numeric code and the connector location.
        /// </summary>
        protected RCapacity ReportBentPlateBeamBoltCapacity()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamBoltCapacity, mLoads.Rup,
                                  113,
                                  mConnector.Location);
        }
        protected RCapacity ReportBentPlateBeamBearingCapacity()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamBearingCapacity, mLoads.Rup,
                                  108,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamShearYielding()
        {
            return mDesigner.ReportCapacity(GetBentPlateBeamShearYielding, mLoads.Rup,
                                  118,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamShearRupture()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamShearRupture, mLoads.Rup,
                                  119,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamBlockShearRupture()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamBlockShearRupture, mLoads.Rup,
                                  110, mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamWeldCapacity()
        {
            if(!mConnector.IsBeamSideWelded())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamWeldCapacity, mLoads.Rup,
                                  122,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamShearFlexuralYielding()
        {
            return mDesigner.ReportCapacity(GetBentPlateBeamShearFlexuralYielding, mLoads.Rup,
                                  116, mConnector.Location);
        }

        protected RCapacity ReportBentPlateBeamShearFlexuralRupture()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateBeamShearFlexuralRupture, mLoads.Rup,
                                  115, mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportBoltCapacity()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportBoltCapacity, mLoads.Rup,
                                  140,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportBearingCapacity()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportBearingCapacity, mLoads.Rup,
                                  136,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportShearYielding()
        {
            return mDesigner.ReportCapacity(GetBentPlateSupportShearYielding, mLoads.Rup,
                                  154,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportShearRupture()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportShearRupture, mLoads.Rup,
                                  151,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportBlockShearRupture()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportBlockShearRupture, mLoads.Rup,
                                  139, mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportWeldCapacity()
        {
            if(!mConnector.IsSupportSideWelded())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportWeldCapacity, mLoads.Rup,
                                  162,
                                  mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportShearFlexuralYielding()
        {
            return mDesigner.ReportCapacity(GetBentPlateSupportShearFlexuralYielding, mLoads.Rup,
                                  147, mConnector.Location);
        }

        protected RCapacity ReportBentPlateSupportShearFlexuralRupture()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateSupportShearFlexuralRupture, mLoads.Rup,
                                  146, mConnector.Location);
        }

        protected RCapacity ReportBentPlateTotalShearFlexuralYielding()
        {
            if(!IsBentPlateCheckedForFlexuralWithTotalEccentricity())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateTotalShearFlexuralYielding, mLoads.Rup,
                                  169, mConnector.Location);
        }

        protected RCapacity ReportBentPlateTotalShearFlexuralRupture()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            if (!IsBentPlateCheckedForFlexuralWithTotalEccentricity())
                return null;
            return mDesigner.ReportCapacity(GetBentPlateTotalShearFlexuralRupture, mLoads.Rup,
                                  168, mConnector.Location);
        }

        protected RCapacity ReportBeamBearingCapacity()
        {
            if(!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBeamBearingCapacity, mLoads.Rup,
                                  31, mConnector.Location);
        }

        protected RCapacity ReportBeamShearYielding()
        {
            return mDesigner.ReportCapacity(GetBeamShearYielding, mLoads.Rup,
                                  47, mConnector.Location);
        }

        protected RCapacity ReportBeamShearRupture()
        {
            if (!mConnector.IsBeamSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetBeamShearRupture, mLoads.Rup,
                                  46, mConnector.Location);
        }

        protected RCapacity ReportBeamBlockShear()
        {
            return mDesigner.ReportCapacity(GetBeamBlockShear, mLoads.Rup,
                                  34, mConnector.Location);
        }

        protected RCapacity ReportBeamFlexuralYielding()
        {
            return mDesigner.ReportCapacity(GetBeamFlexuralYielding, mLoads.Rup,
                                  43, mConnector.Location);
        }

        protected RCapacity ReportBeamLocalWebBuckling()
        {
            return mDesigner.ReportCapacity(GetBeamLocalWebBuckling, mLoads.Rup,
                                  44, mConnector.Location);
        }

        protected RCapacity ReportSupportBearingCapacity()
        {
            if (!mConnector.IsSupportSideBolted())
                return null;
            return mDesigner.ReportCapacity(GetSupportBearingCapacity, mLoads.Rup,
                                  237,
                                  mConnector.Location);
        }

        protected RCapacity ReportBeamRuptureStrengthAtWelds()
        {
            if(!mConnector.IsBeamSideWelded())
                return null;
            // Demand here comes from a delegate computing the weld-driven required strength, not
            // from Rup.
            return mDesigner.ReportCapacity(GetBeamRuptureStrengthAtWelds, GetBeamRuptureRequiredStrengthAtWelds,
                                  45, mConnector.Location);
        }

        protected RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            if (!mConnector.IsSupportSideWelded())
                return null;
            return mDesigner.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds,
                                  257, mConnector.Location);
        }

        private RCapacity ReportSupportWallTransversalLoadCapacity()
        {
            //WALL
            if (!mConnector.IsSupportSideWelded())
                return null;
            // The wall capacity is compared against the axial load rather than the reaction, and
            // only when the support side is welded.
            return mDesigner.ReportCapacity(GetSupportWallTransversalLoadCapacity, mLoads.Axial,
                                  299, mConnector.Location);
        }

        #endregion        
    }
}
