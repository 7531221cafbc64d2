/*
 * Computes, reports and optimizes the checks of a flange-plate moment connection whose top and
 * bottom plates pass a beam's flange forces into a support, or across a BeamSplice. The
 * constructor copies plate thicknesses, weld sizes and bolt rows into mutable fields, and each
 * capacity getter recomputes from those fields on every call. Report wrappers pair a capacity
 * getter with a demand getter and pass both to the shared ConnectionDesigner. The optimizer
 * receives the same wrappers plus setter lambdas that rewrite the fields. The IDesignReport
 * members switch on JointType to pick which checks and warnings are emitted, and virtual hooks are
 * left for derived classes.
 */
using AISCConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using System;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    using Loads = AISCConnectionDesign.Loads;
    /// <summary>
    /// Implements three framework contracts: IDesign through Report, IDesignReport through the
    /// explicitly implemented ReportGeometry, ReportCapacities, CollectWarnings, CollectNotes and
    /// Location, and IOptimizationNotification through the AfterOptimization property. Derived
    /// classes change behaviour by overriding the protected virtual getters and report hooks
    /// further down, which the public entry points reach indirectly.
    /// </summary>
    public class FlangePlateDesignBaseAISC : ConnectionDesignFramework.Framework.IDesign, IDesignReport, 
        ConnectionDesignFramework.Framework.IOptimizationNotification
    {
        private readonly AISC360.DesignCode.TDesignCodeAISC m_designCode;
        private readonly Loads.IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        private readonly JointType m_jointType;
        /// <summary>
        /// Passed unchanged as the last argument of every ReportCapacity call and returned by
        /// IDesignReport.Location, so each reported capacity is tagged with the same position value
        /// given at construction.
        /// </summary>
        private readonly int m_location;
        private readonly FlangePlateDesignInfo m_plateInfo;
        private readonly BeamFPDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly BeamWeldDesignInfo m_beamWeldInfo;
        private readonly SupportWeldDesignInfo m_supportTopWeldInfo;
        private readonly SupportWeldDesignInfo m_supportBottomWeldInfo;
        private readonly BoltGroupDesignInfo m_boltInfo;
        /// <summary>
        /// Not set by the constructor. It must be assigned through the ColumnPanelZoneDesigner
        /// property before ReportGeometryStiffeners or ReportColumnPanelZoneCapacities run for an
        /// I-section support with a BeamToColumnFlange joint, because both dereference it on that
        /// path.
        /// </summary>
        private ColumnPanelZoneDesignerAISC m_columnPanelZoneDesigner;
        private SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits m_limits;
        /// <summary>
        /// Stored only so CollectWarnings can hand them to SupportBeamWarnings2; this class never
        /// invokes either delegate itself.
        /// </summary>
        private readonly ConnectionDesignFramework.GetBooleanDelegate m_compatibilityMethod;
        private readonly ConnectionDesignFramework.GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// These three properties forward to protected virtual methods, so a derived class that
        /// overrides the weld-length calculation also changes every capacity that reads the
        /// property, such as the support and beam weld capacities.
        /// </summary>
        public double TotalBottomWeldLength { get { return GetTotalBottomWeldLength(); } }

        public double TopWeldLengthToSupport { get { return GetTopWeldLenghtToSupport(); } }

        public double BottomWeldLengthToSupport { get { return GetBottomWeldLenghtToSupport(); } }

        public ColumnPanelZoneDesignerAISC ColumnPanelZoneDesigner
        {
            get
            {
                return m_columnPanelZoneDesigner;
            }

            set
            {
                m_columnPanelZoneDesigner = value;
            }
        }

        #region double declaration

        /// <summary>
        /// Optimizable state. The constructor seeds these fields from OptimizableDesignInfo, and
        /// the optimizer lambdas in the Optimize* methods overwrite them. Each capacity, check and
        /// force split below reads them live, so a value written by the optimizer takes effect on
        /// the next evaluation.
        /// </summary>
        protected int m_beamTopWeldD;
        private int m_beamBottomWeldD;
        private int m_supportTopWeldD;
        private int m_supportBottomWeldD;
        private int m_boltsRows;
        private double m_topPlateTp;
        private double m_bottomPlateTp;

        #endregion

        #region Report

        #region FlangePlate
        //Beam

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateBeamBoltCapacity()
        {
            // A null return means the check does not apply to a welded beam side. The optimizer
            // registers the same wrapper regardless of connection type, so this guard keeps bolt
            // checks out of both the report and the optimization when no bolts exist.
            if (!IsBeamSideBolted())
                return null;

            // The demand is GetPufTopForBoltDesign, which divides the moment by the beam depth
            // term alone. The plate strength checks below use GetPufAtTopFlangePlate instead,
            // which divides by the distance between plate centres.
            return m_designer.ReportCapacity(GetTopFlangePlateBeamBoltCapacity, GetPufTopForBoltDesign, 
                (int)Reports.Strings.TopFlangePlateBoltShearStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateBeamBearingCapacity()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBeamBearingCapacity, GetPufTopForBoltDesign,
                (int)Reports.Strings.TopFlangePlateBearingStrength, m_location);
        }

        /// <summary>
        /// Compression strength has no bolted guard because it applies to welded and bolted beam
        /// sides alike. Its demand is the magnitude of the negative part of the top plate force, so
        /// a plate in tension reports a demand of zero.
        /// </summary>
        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateCompressionStrength()
        {
            return m_designer.ReportCapacity(GetTopFlangePlateCompressionStrength, GetPufAtTopFlangePlateCompression,
                (int)Reports.Strings.TopFlangePlateCompressionStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateWeldCapacity()
        {
            // The support weld demand is the loads object's own PufTop, not the local axial/moment
            // split computed further down in this class.
            return m_designer.ReportCapacity(GetTopFlangePlateWeldCapacity, m_loads.PufTop,
                (int)Reports.Strings.TopFlangePlateWeldCapacity, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateTensionYielding()
        {
            // Tensile yielding applies to both connection types, so unlike rupture and block shear
            // it has no IsBeamSideBolted guard.
            return m_designer.ReportCapacity(GetTopFlangePlateTensionYielding, GetPufAtTopFlangePlateTension,
                (int)Reports.Strings.TopFlangePlateTensileYielding, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateTensionRupture()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateTensionRupture, GetPufAtTopFlangePlateTension,
                (int)Reports.Strings.TopFlangePlateTensileRupture, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangePlateBlockShear()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetTopFlangePlateBlockShear, GetPufAtTopFlangePlateTension,
                (int)Reports.Strings.TopFlangePlateBlockShear, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateBeamBoltCapacity()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBoltCapacity, GetPufBottomForBoltDesign,
                (int)Reports.Strings.BottomFlangePlateBoltShearStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateBeamBearingCapacity()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBeamBearingCapacity, GetPufBottomForBoltDesign,
                (int)Reports.Strings.BottomFlangePlateBearingStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateTensionYielding()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateTensionYielding, GetPufAtBottomFlangePlateTension,
                (int)Reports.Strings.BottomFlangePlateTensileYielding, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateTensionRupture()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateTensionRupture, GetPufAtBottomFlangePlateTension,
                (int)Reports.Strings.BottomFlangePlateTensileRupture, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateCompressionStrength()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateCompressionStrength, GetPufAtBottomFlangePlateCompression,
                (int)Reports.Strings.BottomFlangePlateCompressionStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateBlockShear()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBottomFlangePlateBlockShear, GetPufAtBottomFlangePlateTension,
                (int)Reports.Strings.BottomFlangePlateBlockShear, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangePlateWeldCapacity()
        {
            return m_designer.ReportCapacity(GetBottomFlangePlateWeldCapacity, m_loads.PufBottom,
                (int)Reports.Strings.BottomFlangePlateWeldCapacity, m_location);
        }
        #endregion

        #region Beam
        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangeBeamFlexuralCapacity()
        {
            // Beam flange flexural checks compare against the in-plane moment directly, not a
            // flange force. The top and bottom versions differ only in which flange width and
            // thickness the capacity getter uses.
            return m_designer.ReportCapacity(GetBeamTopFlangeFlexuralCapacity, m_loads.InPlaneMoment,
                (int)Reports.Strings.BeamTopFlangeFlexuralStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangeBeamFlexuralCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBottomFlangeFlexuralCapacity, m_loads.InPlaneMoment,
                (int)Reports.Strings.BeamBottomFlangeFlexuralStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangeBeamFlangeBearingCapacity()
        {
            if (!IsBeamSideBolted())
                return null;

            // Beam flange bearing and block shear use MaxPuf from the loads object as demand. One
            // value serves both flanges, unlike the plate checks, which split top and bottom
            // forces.
            return m_designer.ReportCapacity(GetBeamTopFlangeBearingCapacity, m_loads.MaxPuf,
                (int)Reports.Strings.BeamTopFlangeBearingStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangeBeamFlangeBearingCapacity()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBeamBottomFlangeBearingCapacity, m_loads.MaxPuf,
                (int)Reports.Strings.BeamBottomFlangeBearingStrength, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportTopFlangeBeamBlockShear()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBeamTopFlangeBlockShear, m_loads.MaxPuf,
                (int)Reports.Strings.BeamTopFlangeBlockShear, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBottomFlangeBeamBlockShear()
        {
            if (!IsBeamSideBolted())
                return null;

            return m_designer.ReportCapacity(GetBeamBottomFlangeBlockShear, m_loads.MaxPuf,
                (int)Reports.Strings.BeamBottomFlangeBlockShear, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBeamTopWeldCapacity()
        {
            // Welded beam side only. A bolted beam side returns null here, mirroring the bolted
            // guard used by the plate bolt checks.
            if (!IsBeamSideWelded())
                return null;

            return m_designer.ReportCapacity(GetBeamTopWeldCapacity, m_loads.PufTop,
                (int)Reports.Strings.TopFlangePlateBeamWeldCapacity, m_location);
        }

        protected ConnectionDesignFramework.Design.RCapacity ReportBeamBottomWeldCapacity()
        {
            if (!IsBeamSideWelded())
                return null;

            return m_designer.ReportCapacity(GetBeamBottomWeldCapacity, m_loads.PufBottom,
                (int)Reports.Strings.BottomFlangePlateBeamWeldCapacity, m_location);
        }
        #endregion

        #endregion

        #region Checks

        /// <summary>
        /// A C-shape beam gets a single bolt column, and any other shape gets two. This count feeds
        /// spacing checks, bearing, block shear, rupture and bolt group shear, so changing it
        /// shifts every bolted result.
        /// </summary>
        private int GetBoltColumns()
        {
            return (m_beamInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.C) ? 1 : 2;
        }

        /// <summary>
        /// I-section supports pick the plate that receives the weld from the joint type: the web
        /// (tw) for BeamToGirder and BeamToColumnWeb, and the top flange for BeamToColumnFlange.
        /// Any other joint type on an I-section throws. HSS_RECT and HSSSquare use the wall
        /// thickness, and any other shape throws.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            double thickness;

            switch (m_supportInfo.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            thickness = m_supportInfo.tw;
                            break;
                        case JointType.BeamToColumnFlange:
                            thickness = m_supportInfo.tfTop;
                            break;
                        default:
                            throw new ArgumentException("Wrong joint type for this connection");
                    }
                    break;
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                case ConnectionDesignFramework.Database.SectionShapes.HSSSquare:
                    thickness = m_supportInfo.HSSThickness;
                    break;
                default:
                    throw new ArgumentException("Wrong joint type for this connection");
            }

            return thickness;
        }//GetSupportConnectedThickness

        private double GetSupportWidth()
        {
            switch (m_supportInfo.Shape)
            {
                case ConnectionDesignFramework.Database.SectionShapes.I:
                    switch (m_jointType)
                    {
                        case JointType.BeamToColumnFlange:
                            return m_supportInfo.bfTop;
                        default:
                            return m_supportInfo.D;
                    }
                case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
                    switch (m_jointType)
                    {
                        case JointType.BeamToColumnFlange:
                            return m_supportInfo.HSSRectB;
                        default:
                            return m_supportInfo.HSSRectA;
                    }
            }
            throw new ArgumentException("Invalid support width for the current support section shape");
        }


        /// <summary>
        /// Lever arm between plate centres, measured along the slope. For example, D = 18, top tp =
        /// 0.75 and bottom tp = 1.0 at zero slope give 18 + 0.875 = 18.875. A 10 degree slope
        /// divides that by about 0.985, giving roughly 19.17.
        /// </summary>
        private double GetDistanceBetweenFlangePlates()
        {
            return (m_beamInfo.D + (m_topPlateTp + m_bottomPlateTp) / 2) / MathEx.CosDeg(m_beamInfo.SlopeAngle);
        }//GetDistanceBetweenFlangePlates

        /// <summary>
        /// Same slope correction as above but without the plate thickness term. The bolt design
        /// forces use this value.
        /// </summary>
        private double GetBeamDepthAtConnection()
        {
            return m_beamInfo.D / MathEx.CosDeg(m_beamInfo.SlopeAngle);
        }

        /// <summary>
        /// A cope counts only when both its depth and its length exceed MathEx.ZERO. A cope with
        /// depth but zero length is treated as absent, and its geometry checks are skipped.
        /// </summary>
        private bool HasTopCope()
        {
            return m_beamInfo.TopCopeDepth > MathEx.ZERO && m_beamInfo.TopeCopeLength > MathEx.ZERO;
        }//HasTopCope

        /// <summary>
        /// Converts the stored integer weld designation into a weld size through WeldTools. The
        /// bearing-length calculation needs the size, while the optimizer and checks work on the
        /// integer.
        /// </summary>
        private double GetSupportTopWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_supportTopWeldD);
        }

        private double GetSupportBottomWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_supportBottomWeldD);
        }

        private bool IsISectionSupport()
        {
            return m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.I;
        }

        /// <summary>
        /// Warning convention used by all the int? checks here: null when the condition holds,
        /// otherwise the Messages value passed to m_designer.AddWarning. This one passes only when
        /// the transverse spacing is strictly less than the top flange width bfTop.
        /// </summary>
        private int? CheckBoltSpaHOnBeam()
        {
            return m_boltInfo.TransverseSpacing < m_beamInfo.bfTop ? null : (int)Messages.TransverseBoltSpacingInBeamFlangeAdequate;
        }

        /// <summary>
        /// Half of the clear distance left after one nominal hole must exceed K1. For example,
        /// spacing 5.5 and a hole of 0.9375 give (5.5 − 0.9375) / 2 = 2.28, which must be greater
        /// than K1 for the check to pass.
        /// </summary>
        private int? CheckBoltMinSpaHOnBeam()
        {
            double nominalHoleW = m_designCode.GetNominalHoleDimension(m_boltInfo.Bolt, m_beamInfo.HoleType, true,
                m_beamInfo.SlotDirection);
            return (m_boltInfo.TransverseSpacing - nominalHoleW) / 2 > m_beamInfo.K1 ? null : (int)Messages.MinimumTransverseBoltSpacingInBeamFlangeAdequate;
        }

        /// <summary>
        /// Note the direction: the welded bottom plate must be wider than the bottom flange bfBot,
        /// whereas CheckTopPlateWidthOnBeam requires the top plate to be narrower than bfTop.
        /// </summary>
        private int? CheckBottomPlateWidthOnBeam()
        {
            return m_plateInfo.BottomPlateWidth > m_beamInfo.bfBot ? null : (int)Messages.BottomPlateWidthInBeamAnsweredToOptimization;
        }

        /// <summary>
        /// The plate width is widened by skew and shifted by eccentricity, then compared with the
        /// support width. For example, width 8, skew 0 and eccentricity −1 give 8 + 1 = 9, which
        /// must be strictly below GetSupportWidth.
        /// </summary>
        private int? CheckBottomPlateWidthOnSupport()
        {
            return m_plateInfo.BottomPlateWidth / MathEx.CosDeg(m_beamInfo.SkewAngle)
                + Math.Abs(m_beamInfo.HorizontalEccentricity) < GetSupportWidth() ? null : (int)Messages.BottomPlateWidthInSupportAnsweredToOptimization;
        }

        private int? CheckTopPlateWidthOnBeam()
        {
            return m_plateInfo.TopPlateWidth < m_beamInfo.bfTop ? null : (int)Messages.TopPlateWidthInBeamAnsweredToOptimization;
        }

        private int? CheckTopPlateWidthOnSupport()
        {
            return m_plateInfo.TopPlateWidth / MathEx.CosDeg(m_beamInfo.SkewAngle) 
                + Math.Abs(m_beamInfo.HorizontalEccentricity) < GetSupportWidth() ? null : (int)Messages.TopPlateWidthInSupportAnsweredToOptimization;
        }

        /// <summary>
        /// Setback must be smaller than the shorter of the two plate lengths, so a short bottom
        /// plate controls even when the top plate is long.
        /// </summary>
        private int? CheckBeamSetback()
        {
            return m_beamInfo.SetBack < MathEx.Min(m_plateInfo.TopPlateLength, m_plateInfo.BottomPlateLength) ? 
                null : (int)Messages.BeamSetbackBiggerThanPlate;
        }

        /// <summary>
        /// The minimum comes from GetSupportMinThicknessForWelding, which uses the top support
        /// weld's Fexx and designation, so the bottom weld does not influence this check.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckSupportThickness()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(GetSupportConnectedThickness(),
                GetSupportMinThicknessForWelding());
        }

        /// <summary>
        /// Only the beam top flange thickness is checked. The minimum uses the top beam weld
        /// designation and the beam weld Fexx.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamThickness()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_beamInfo.tfTop, GetBeamMinThicknessForWelding());
        }

        /// <summary>
        /// For a C-shape the single bolt column sits at mid-flange, so the edge distance is half of
        /// bfTop. Otherwise two columns straddle the centre. For example, bfTop 7.5 and spacing 4
        /// give (7.5 − 4) / 2 = 1.75.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamLeH()
        {
            var lh = m_beamInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.C ?
                m_beamInfo.bfTop / 2 : (m_beamInfo.bfTop - m_boltInfo.TransverseSpacing) / 2;
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(lh,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection));
        }

        /// <summary>
        /// BeamToGirder has no bottom flange connection, so only the top edge distance is checked.
        /// Other joints check the smaller of the top and bottom distances.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_jointType == JointType.BeamToGirder
                    ? m_plateInfo.BeamTopEdgeDistance : Math.Min(m_plateInfo.BeamTopEdgeDistance, m_plateInfo.BeamBottomEdgeDistance),
                m_designCode.GetMinLeV(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection));
        }

        /// <summary>
        /// Both bolt spacing checks take their upper limit from the thinner of the beam top flange
        /// and the thinner flange plate, via the overridable GetMinimumFlangePlateThickness. The
        /// lower limit is the recommended spacing for the bolt.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamSpaH()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_boltInfo.TransverseSpacing,
                m_designCode.GetRecommendedSpacing(m_boltInfo.Bolt), m_designCode.GetMaximumBoltSpacing
                (m_designParameters.IsCorrosionExposed, MathEx.Min(m_beamInfo.tfTop, GetMinimumFlangePlateThickness())));
        }
        
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBeamSpaV()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing,
                m_designCode.GetRecommendedSpacing(m_boltInfo.Bolt), m_designCode.GetMaximumBoltSpacing
                (m_designParameters.IsCorrosionExposed, MathEx.Min(m_beamInfo.tfTop, GetMinimumFlangePlateThickness())));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopFlangePlateBeamLeH()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plateInfo.TopPlateLeh,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.TopHoleType, m_designParameters.ShearedEdges, m_plateInfo.TopSlotDirection));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopFlangePlateBeamLeV()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plateInfo.TopPlateLev, 
                m_designCode.GetMinLeV(m_boltInfo.Bolt, m_plateInfo.TopHoleType, m_designParameters.ShearedEdges, m_plateInfo.TopSlotDirection));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBottomFlangePlateBeamLeH()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plateInfo.BottomPlateLeh,
                m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, m_designParameters.ShearedEdges, 
                m_plateInfo.BottomSlotDirection));
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckBottomFlangePlateBeamLeV()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_plateInfo.BottomPlateLev,
                m_designCode.GetMinLeV(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, m_designParameters.ShearedEdges,
                m_plateInfo.BottomSlotDirection));
        }

        /// <summary>
        /// Cope limits use D from the beam info: depth is allowed from 0 to D/2 and length from 0
        /// to 2·D. For example, D = 18 allows a depth up to 9 and a length up to 36.
        /// </summary>
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopCopeDepth()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_beamInfo.TopCopeDepth, 
                MinValue: 0, MaxValue: m_beamInfo.D / 2);
        }

        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckTopCopeLength()
        {
            return new ConnectionDesignFramework.Design.SmallDimensionCheckConstrains(m_beamInfo.TopeCopeLength, 
                MinValue: 0, MaxValue: 2 * m_beamInfo.D);
        }

        /// <summary>
        /// The minimum fillet size is based on the thinner of the two joined parts. For example,
        /// top tp 0.75 against a support thickness of 1.0 uses MinimumSizeOfFilletWelds(0.75).
        /// Equal thicknesses take the support branch, which yields the same input.
        /// </summary>
        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckSupportTopFlangePlateWeldSize()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_supportTopWeldD, 
                m_topPlateTp < GetSupportConnectedThickness() ? m_designCode.MinimumSizeOfFilletWelds(m_topPlateTp) 
                : m_designCode.MinimumSizeOfFilletWelds(GetSupportConnectedThickness()));
        }

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckSupportBottomFlangePlateWeldSize()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_supportBottomWeldD, 
                m_bottomPlateTp < GetSupportConnectedThickness() ? m_designCode.MinimumSizeOfFilletWelds(m_bottomPlateTp) 
                : m_designCode.MinimumSizeOfFilletWelds(GetSupportConnectedThickness()));
        }

        #endregion

        #region OptimizationEvents

        #region Get Methods

        //Section: Beam && Connector
        private double GetBeamMinThicknessForWelding()
        {
            // Uses the top beam weld designation even though CheckBeamThickness is the only
            // caller. The bottom weld size does not enter this limit.
            return m_designCode.GetMinPlateThicknessForWeldingBase(m_beamWeldInfo.Fexx, m_beamInfo.Fu, m_beamTopWeldD);
        }

        #endregion

        #endregion

        #region Methods

        #region bool
        
        private bool IsValidFlangePlateSupportSectionHSS()
        {
            return m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT;
        }//IsValidFlangePlateSupportSectionHSS

        #endregion

        #region double

        /// <summary>
        /// BeamToColumnFlange and BeamToGirder derive the length from the plate width.
        /// BeamToColumnWeb uses the support's bfBot and k1, so the plate width has no effect there.
        /// Any other joint type leaves the length at 0.
        /// </summary>
        private double GetPlateWeldLengthToSupport(double FlangePlateWidth)
        {
            double weldLength = 0;
            
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                case JointType.BeamToGirder:
                    weldLength = m_designCode.PlateWeldLengthToSupportBCF_BG(FlangePlateWidth);
                    break;
                case JointType.BeamToColumnWeb:
                    weldLength = m_designCode.PlateWeldLengthToSupportBCW(m_supportInfo.bfBot, m_supportInfo.k1);
                    break;
            }

            return weldLength;
        }//GetPlateWeldLengthToSupport

        /// <summary>
        /// Virtual so a derived class can change which thickness governs the maximum bolt spacing
        /// in CheckBeamSpaH and CheckBeamSpaV.
        /// </summary>
        protected virtual double GetMinimumFlangePlateThickness()
        {
            return MathEx.Min(m_topPlateTp, m_bottomPlateTp);
        }

        /// <summary>
        /// The moment becomes a couple across the plate lever arm, and the axial force is shared
        /// equally. For example, Axial 100, moment 1200 and lever arm 12 give top 50 − 100 = −50
        /// and bottom 50 + 100 = 150. Negative values are treated as compression by the clamps
        /// below.
        /// </summary>
        protected double GetPufAtTopFlangePlate()
        {
            return m_loads.Axial() / 2 - m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
        }//GetPufAtTopFlangePlate

        protected double GetPufAtBottomFlangePlate()
        {
            return m_loads.Axial() / 2 + m_loads.InPlaneMoment() / GetDistanceBetweenFlangePlates();
        }//GetPufAtBottomFlangePlate

        protected double GetMaxPufAtFlangePlates()
        {
            return MathEx.MaxAbs(GetPufAtTopFlangePlate(), GetPufAtBottomFlangePlate());
        }//GetMaxPufAtFlangePlates

        private double GetMaxPufAtFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0, GetMaxPufAtFlangePlates()));
        }//GetPufAtFlangePlateCompression

        private double GetMaxPufAtFlangePlateTension()
        {
            return Math.Max(0, GetMaxPufAtFlangePlates());
        }//GetPufAtFlangePlateTension

        /// <summary>
        /// These four clamps split each plate force into non-negative parts. In the example above
        /// the top plate has tension 0 and compression 50, and the bottom plate has tension 150 and
        /// compression 0.
        /// </summary>
        protected double GetPufAtBottomFlangePlateTension()
        {
            return Math.Max(0, GetPufAtBottomFlangePlate());
        }//GetPufAtBottomFlangePlateTension

        protected double GetPufAtBottomFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0, GetPufAtBottomFlangePlate()));
        }//GetPufAtBottomFlangePlateCompression

        protected double GetPufAtTopFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0, GetPufAtTopFlangePlate()));
        }//GetPufAtTopFlangePlateCompression

        protected double GetPufAtTopFlangePlateTension()
        {
            return Math.Max(0, GetPufAtTopFlangePlate());
        }//GetPufAtTopFlangePlateTension

        /// <summary>
        /// Same split as the plate forces but divided by the beam depth term only. For example, D =
        /// 12 at zero slope with Axial 100 and moment 1200 gives 50 − 100 = −50 at the top.
        /// </summary>
        private double GetPufTopForBoltDesign()
        {
            return m_loads.Axial() / 2 - m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }//GetPufTopForBoltDesign

        private double GetPufBottomForBoltDesign()
        {
            return m_loads.Axial() / 2 + m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }//GetPufBottomForBoltDesign

        /// <summary>
        /// For HSS_RECT supports other than splices, the width comes from virtual hooks: the top
        /// uses GetTopFlangeLengthForHSSInCompressionAndTension and the bottom uses
        /// GetBottomWhitmoreWidth. Both return 0 in this class, so the width stays zero unless a
        /// derived class overrides them. Other cases use the first-bolt connector width.
        /// </summary>
        private double GetOuterTopFlangePlateWidth()
        {
            if(m_jointType != JointType.BeamSplice && IsValidFlangePlateSupportSectionHSS())
            {
                return GetTopFlangeLengthForHSSInCompressionAndTension();
            }
            return GetTopFirstBoltConnectorWidth();
        }

        private double GetOuterBottomFlangePlateWidth()
        {
            if (m_jointType != JointType.BeamSplice && IsValidFlangePlateSupportSectionHSS())
            {
                return GetBottomWhitmoreWidth();
            }
            return GetBottomFirstBoltConnectorWidth();
        }

        /// <summary>
        /// For double plates, the gross area, the combined centroid and the moment of inertia of
        /// the outer plate and an inner plate (width derived from the outer width and K1) give the
        /// radius of gyration. Single plates use the plain rectangle and its minor-axis radius.
        /// Both paths end in the same compressive strength call.
        /// </summary>
        private double GetFlangePlateCompressionStrength(double Width, double tp, double Lc)
        {
            
            double grossArea;
            double r;

            if (m_plateInfo.HasDoublePlate)
            {
                double b2 = m_designCode.GetInnerFlangePlateWidth(Width, m_beamInfo.K1);
                grossArea = m_designCode.GetGrossAreaOfOuterAndInnerPlates(Width, b2, tp);
                double p1 = m_designCode.GetDistanceFromOuterPlateGravityCenterToTheFurthestEdgeOfTheInnerPlate(tp, m_beamInfo.tfTop);
                double p2 = m_designCode.GetGravityCenterOfTheInnerPlate(tp);
                double p = m_designCode.GetGravityCenterOfTheInnerAndOuterPlates(p1, p2, Width, b2, tp, grossArea);
                double i = m_designCode.GetMomentOfIntertiaOfTheInnerAndOuterPlates(tp, Width, b2, p, p1, p2);

                r = m_designCode.GetRadiousOfGirationOfTheInnerAndOuterPlates(i, grossArea);
            }
            else
            {
                grossArea = m_designCode.GetGrossArea(Width, tp);
                r= m_designCode.GetPlateRadiousOfGirationAboutMinorAxis(tp);
            }

            return m_designCode.PlateCompressiveStrengthBase(m_plateInfo.Fy, m_plateInfo.E , Lc, r, grossArea);
        }//GetFlangePlateCompressionStrength

        /// <summary>
        /// Mirrors the area branch of GetFlangePlateCompressionStrength so tension yielding and
        /// compression see the same area for a double plate.
        /// </summary>
        private double GetGrossAreaOfThePlates(double Width, double tp)
        {
            if (m_plateInfo.HasDoublePlate)
            {
                double b2 = m_designCode.GetInnerFlangePlateWidth(Width, m_beamInfo.K1);
                return m_designCode.GetGrossAreaOfOuterAndInnerPlates(Width, b2, tp);
            }

            return m_designCode.GetGrossArea(Width, tp);
        }//GetGrossAreaOfThePlates


        /// <summary>
        /// Rupture is checked across the row of holes nearest the support, using the first-bolt
        /// connector width. The slot direction is transposed before the call. With a double plate,
        /// an inner plate of the same thickness is checked and the two strengths are combined by
        /// the design code.
        /// </summary>
        private double GetTopFlangePlateTensionRuptureStrength()
        {
            double plateStrength = m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.TopHoleType,
                m_plateInfo.TopSlotDirection.Tranposed(), m_plateInfo.Fu, m_topPlateTp, m_boltInfo.Diameter,
                GetTopFirstBoltConnectorWidth(), GetBoltColumns());

            if (m_plateInfo.HasDoublePlate)
            {
                double innerPlateWidth = m_designCode.GetInnerFlangePlateWidth(GetTopFirstBoltConnectorWidth(), m_beamInfo.K1);
                var innerPlateStrength = m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.TopHoleType,
                m_plateInfo.TopSlotDirection.Tranposed(), m_plateInfo.Fu, m_topPlateTp, m_boltInfo.Diameter, innerPlateWidth, GetBoltColumns());
                return m_designCode.GetAdditionOfPlatesDesignStrength(plateStrength, innerPlateStrength);
            }
            return plateStrength;
        }//GetTopFlangePlateTensionRuptureStrength

        private double GetBottomFlangePlateTensionRuptureStrength()
        {

            double plateStrength = m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.BottomHoleType,
                m_plateInfo.BottomSlotDirection.Tranposed(), m_plateInfo.Fu, m_bottomPlateTp, m_boltInfo.Diameter,
                GetBottomFirstBoltConnectorWidth(), GetBoltColumns());

            if (m_plateInfo.HasDoublePlate)
            {
                double innerPlateWidth = m_designCode.GetInnerFlangePlateWidth(GetBottomFirstBoltConnectorWidth(),
                    m_beamInfo.K1);

                var innerPlateStrength = m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.BottomHoleType,
                m_plateInfo.BottomSlotDirection.Tranposed(), m_plateInfo.Fu, m_bottomPlateTp, m_boltInfo.Diameter,
                innerPlateWidth, GetBoltColumns());

                return m_designCode.GetAdditionOfPlatesDesignStrength(plateStrength, innerPlateStrength);
            }

            return plateStrength;
        }//GetBottomFlangePlateTensionRuptureStrength

        /// <summary>
        /// The tension leg spans the transverse spacing on the connector width, the shear legs run
        /// from the failure edge along the rows, and the shear lag factor is fixed at 1. The
        /// DesignCode argument supplies only BlockShearRupture, while areas and reductions always
        /// come from m_designCode.
        /// </summary>
        private double GetTopFlangePlateBlockShearRupture(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            double ag = m_designCode.TensionGrossArea(m_boltInfo.TransverseSpacing, GetTopFirstBoltConnectorWidth(), m_topPlateTp);
            double an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.TopHoleType, false, 
                m_plateInfo.TopSlotDirection), m_topPlateTp);
            double agv = m_designCode.ShearGrossArea(GetTopDistToFailureEdge(), m_boltInfo.LongitudinalSpacing, m_topPlateTp, 
                m_boltsRows, GetBoltColumns());
            double anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.TopHoleType, true, 
                m_plateInfo.TopSlotDirection), m_topPlateTp, m_boltsRows, GetBoltColumns());
            double u1 = 1;
            double plateStrength = DesignCode.BlockShearRupture(an, agv, anv, u1, m_plateInfo.Fu, m_plateInfo.Fy);

            if (m_plateInfo.HasDoublePlate)
            {
                double innerPlateWidth = m_designCode.GetInnerFlangePlateWidth(GetTopFirstBoltConnectorWidth(),
                    m_beamInfo.K1);
                // For the inner plate, only the tension gross area changes, now taken from Leh and
                // the inner width. The shear areas are recomputed with the same inputs as for the
                // outer plate because both plates share the plate thickness.
                ag = m_designCode.GetTensionGrossAreaForInnerPlateDueBlockShear(m_plateInfo.TopPlateLeh, innerPlateWidth, m_topPlateTp);
                an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.TopHoleType, false, 
                    m_plateInfo.TopSlotDirection), m_topPlateTp);
                agv = m_designCode.ShearGrossArea(GetTopDistToFailureEdge(), m_boltInfo.LongitudinalSpacing, m_topPlateTp, 
                    m_boltsRows, GetBoltColumns());
                anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.TopHoleType, true, 
                    m_plateInfo.TopSlotDirection), m_topPlateTp, m_boltsRows, GetBoltColumns());
                var innerPlateStrength = DesignCode.BlockShearRupture(an, agv, anv, u1, 
                    m_plateInfo.Fu, m_plateInfo.Fy);
                return m_designCode.GetAdditionOfPlatesDesignStrength(plateStrength, innerPlateStrength);
            }
            
            return plateStrength;
        }//GetTopFlangePlateBlockShearRupture

        private double GetBottomFlangePlateBlockShearRupture(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            double ag = m_designCode.TensionGrossArea(m_boltInfo.TransverseSpacing, GetBottomFirstBoltConnectorWidth(), m_bottomPlateTp);
            double an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, false, 
                m_plateInfo.BottomSlotDirection), m_bottomPlateTp);
            double agv = m_designCode.ShearGrossArea(GetBottomDistToFailureEdge(), m_boltInfo.LongitudinalSpacing, 
                m_bottomPlateTp, m_boltsRows, GetBoltColumns());
            double anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, true, 
                m_plateInfo.BottomSlotDirection), m_bottomPlateTp, m_boltsRows, GetBoltColumns());
            double u1 = 1;
            double plateStrength = DesignCode.BlockShearRupture(an, agv, anv, u1, m_plateInfo.Fu, m_plateInfo.Fy);

            if (m_plateInfo.HasDoublePlate)
            {
                double innerPlateWidth = m_designCode.GetInnerFlangePlateWidth(GetBottomFirstBoltConnectorWidth(),
                    m_beamInfo.K1);
                ag = m_designCode.GetTensionGrossAreaForInnerPlateDueBlockShear(m_plateInfo.BottomPlateLeh, innerPlateWidth, m_bottomPlateTp);
                an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, false, 
                    m_plateInfo.BottomSlotDirection), m_bottomPlateTp);
                agv = m_designCode.ShearGrossArea(GetBottomDistToFailureEdge(), m_boltInfo.LongitudinalSpacing, m_bottomPlateTp, 
                    m_boltsRows, GetBoltColumns());
                anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, true,
                    m_plateInfo.BottomSlotDirection), m_bottomPlateTp, m_boltsRows, GetBoltColumns());
                var innerPlateStrength = DesignCode.BlockShearRupture(an, agv, anv,
                    u1, m_plateInfo.Fu, m_plateInfo.Fy);
                return m_designCode.GetAdditionOfPlatesDesignStrength(plateStrength, innerPlateStrength);
            }
            return plateStrength;
        }//GetBottomFlangePlateBlockShearRupture

        #endregion

        #endregion

        #region Reports

        #region Geometry

        /// <summary>
        /// Each ReportBegin is matched by a ReportEnd in a finally block, so a paragraph is closed
        /// even if a check throws. A spacing check is skipped when there is nothing to space: one
        /// row hides vertical spacing, and a single C-shape column hides horizontal spacing.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportBoltedSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.PlateBeamSide);
            try
            {
                if (m_boltsRows > 1)
                    m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckBeamSpaV, General.Core.DataType.Length);
                if (GetBoltColumns() > 1)
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBeamSpaH, General.Core.DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.TopFlangePlateData);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckTopFlangePlateBeamLeV, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckTopFlangePlateBeamLeH, General.Core.DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            // BeamToGirder joints have no bottom flange plate, so its edge distance paragraph is
            // omitted. The same exclusion recurs in the weld, capacity and warning paths.
            if (m_jointType != JointType.BeamToGirder)
            {
                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.BottomFlangePlateData);
                try
                {
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBottomFlangePlateBeamLeV, General.Core.DataType.Length);
                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBottomFlangePlateBeamLeH, General.Core.DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportGeometryConnectorBeamSideReportWeldedSide()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.PlateBeamSide);
            try
            {
                // The beam-side weld checks bound the integer weld designation between the minimum
                // and maximum fillet sizes of the thinner joined part.
                m_designer.ReportCheck(LanguageReport.BeamSideTopFlangePlateWeldSize, CheckBeamTopFlangePlateWeldSize, ConnectionDesignFramework.Design.IntDataType.WeldD); 
                if (m_jointType != JointType.BeamToGirder)
                    m_designer.ReportCheck(LanguageReport.BeamSideBottomFlangePlateWeldSize, CheckBeamBottomFlangePlateWeldSize, 
                        ConnectionDesignFramework.Design.IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The &amp;&amp; binds before ||, so the beam paragraph appears either for a coped
        /// BeamToGirder beam or for any bolted beam side.
        /// </summary>
        private bool ReportGeometryBeamSideReportBeamTitle()
        {
            return HasTopCope() && m_jointType == JointType.BeamToGirder || m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted;
        }

        private void ReportGeometryBeamSideReportBoltedSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamLeV, General.Core.DataType.Length);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamLeH, General.Core.DataType.Length);
        }

        /// <summary>
        /// The support thickness check runs for every joint type except BeamToGirder, and only when
        /// at least one plate is not full-penetration welded and the support is not HSS_RECT.
        /// Virtual so derived classes can add support-side geometry.
        /// </summary>
        protected virtual void ReportGeometrySupportSide()
        {
            if (m_jointType != JointType.BeamToGirder)
            {
                if (!GetTopFlangeFullPenetrationWeld() || !GetBottomFlangeFullPenetrationWeld())
                {
                    if (!IsValidFlangePlateSupportSectionHSS())
                    {
                        m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Support);
                        try
                        {
                            m_designer.ReportCheck(LanguageReport.Thickness, CheckSupportThickness, General.Core.DataType.Length);
                        }
                        finally
                        {
                            m_designer.ReportEnd();
                        }
                    }
                }
            }
        }
        #endregion

        #region Capacities

        private void ReportTopConnectorBeamSideCapacitiesBolted()
        {
            // Report order inside the top paragraph is bolt shear, bearing, block shear and then
            // rupture. Each wrapper returns null on a welded beam side, so this list is safe to
            // call on either type.
            ReportTopFlangePlateBeamBoltCapacity();
            ReportTopFlangePlateBeamBearingCapacity();
            ReportTopFlangePlateBlockShear();
            ReportTopFlangePlateTensionRupture();
        }

        private void ReportBottomConnectorBeamSideCapacitiesBolted()
        {
            // BeamToGirder has no bottom plate, so no bottom bolt checks are reported for it.
            if (m_jointType != JointType.BeamToGirder)
            {
                ReportBottomFlangePlateBeamBoltCapacity();
                ReportBottomFlangePlateTensionRupture();
                ReportBottomFlangePlateBlockShear();
                ReportBottomFlangePlateBeamBearingCapacity();
            }
        }

        private void ReportTopConnectorBeamSideCapacitiesWelded()
        {
            ReportBeamTopWeldCapacity();
        }

        private void ReportBottomConnectorBeamSideCapacitiesWelded()
        {
            if (m_jointType != JointType.BeamToGirder)
                ReportBeamBottomWeldCapacity();
        }

        /// <summary>
        /// Beam flange checks for a bolted beam side. Flexural checks are unguarded, while bearing
        /// and block shear carry their own bolted guards.
        /// </summary>
        private void ReportBeamSideCapacitiesReportBoltedSide()
        {
            ReportTopFlangeBeamFlexuralCapacity();
            ReportTopFlangeBeamFlangeBearingCapacity();
            ReportTopFlangeBeamBlockShear();
            ReportBottomFlangeBeamFlexuralCapacity();
            ReportBottomFlangeBeamFlangeBearingCapacity();
            ReportBottomFlangeBeamBlockShear();
        }
        #endregion

        #endregion

        #region Get

        #region Boolean
        protected int GetNumberOfPlates()
        {
            // A double plate counts as two plates. Bolt group shear and plate bearing receive this
            // count, while beam flange bearing always passes 1.
            return m_plateInfo.HasDoublePlate ? 2 : 1;
        }

        protected bool IsBeamSideBolted()
        {
            return m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted;
        }//IsBeamSideBolted

        protected bool IsBeamSideWelded()
        {
            return m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded;
        }//IsBeamSideWelded
        #endregion

        #region Double

        /// <summary>
        /// Uses the top support weld's Fexx and designation together with the support Fu for the
        /// support minimum thickness.
        /// </summary>
        protected double GetSupportMinThicknessForWelding()
        {
            return m_designCode.GetMinPlateThicknessForWeldingBase(m_supportTopWeldInfo.Fexx, m_supportInfo.Fu, m_supportTopWeldD);
        }


        #region Flange Plate

        //Beam
        protected double? GetTopFlangePlateBeamBearingCapacity()
        {
            // Bearing is not evaluated with fewer than two rows; the null return is passed on to
            // ReportCapacity.
            if (m_boltsRows < 2)
                return null;

            var strength = m_designCode.Bearing(m_boltInfo.Diameter, m_plateInfo.TopHoleType,
                m_plateInfo.TopSlotDirection, m_plateInfo.TopPlateLev, m_boltInfo.LongitudinalSpacing,
                m_boltsRows, GetBoltColumns(), m_topPlateTp, m_plateInfo.Fu, m_designParameters.HoleDeformation, GetNumberOfPlates());

            return strength;
        }//GetTopFlangePlateBeamBearingCapacity

        protected double? GetTopFlangePlateBeamBoltCapacity()
        {
            // The bolt group reads both the plate hole type and the beam hole type, the plate
            // count, and the load angle from m_loads.ForceAngle(). The remaining literal arguments
            // are passed unchanged.
            return m_designCode.BoltGroupShear(m_boltInfo.Bolt, m_plateInfo.TopHoleType, m_beamInfo.HoleType, m_boltsRows,
               GetBoltColumns(), m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
               m_plateInfo.TopSlotDirection, GetNumberOfPlates(), 0, m_loads.ForceAngle(), 0, false);
        }//GetTopFlangePlateBeamBoltCapacity

        protected double? GetTopFlangePlateCompressionStrength()
        {
            // The unbraced length comes from GetTopLengthOfCompression, and the width comes from
            // GetOuterTopFlangePlateWidth, which can be a zero hook value for HSS supports.
            return GetFlangePlateCompressionStrength(GetOuterTopFlangePlateWidth(), m_topPlateTp, GetTopLengthOfCompression());
        }//GetTopFlangePlateCompressionStrength

        protected double? GetTopFlangePlateTensionYielding()
        {
            // Yielding uses the same gross area as compression, including the inner plate when
            // HasDoublePlate is set. The final argument 1 is passed unchanged to TensileYielding.
            double gross = GetGrossAreaOfThePlates(GetOuterTopFlangePlateWidth(), m_topPlateTp);
            return m_designCode.TensileYielding(m_plateInfo.Fy, gross, 1);
        }//GetTopFlangePlateTensionYielding

        protected double? GetTopFlangePlateTensionRupture()
        {
            return GetTopFlangePlateTensionRuptureStrength();
        }//GetTopFlangePlateTensionRupture

        protected double? GetTopFlangePlateBlockShear()
        {
            return GetTopFlangePlateBlockShear(m_designCode);
        }//GetTopFlangePlateBlockShear

        /// <summary>
        /// This overload lets a caller supply a different design code object for the block shear
        /// formula only. The parameterless version passes m_designCode.
        /// </summary>
        protected double GetTopFlangePlateBlockShear(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            return GetTopFlangePlateBlockShearRupture(DesignCode);
        }//GetTopFlangePlateBlockShear

        protected double? GetTopFlangePlateWeldCapacity()
        {
            // The weld length comes from the overridable TopWeldLengthToSupport, and the
            // directional factor is computed from the beam skew angle.
            return m_designCode.WeldCapacitySimpleWithLoadAngle(TopWeldLengthToSupport, m_supportTopWeldInfo.Fexx,
                GetWeldFactorDueSkewBeam(), 2, m_supportTopWeldD);
        }//GetTopFlangePlateWeldCapacity

        protected double? GetBottomFlangePlateBeamBearingCapacity()
        {
            if (m_boltsRows < 2)
                return null;

            var strength = m_designCode.Bearing(m_boltInfo.Diameter, m_plateInfo.BottomHoleType, m_plateInfo.BottomSlotDirection,
                m_plateInfo.BottomPlateLev, m_boltInfo.LongitudinalSpacing, m_boltsRows, GetBoltColumns(), m_bottomPlateTp, m_plateInfo.Fu,
                m_designParameters.HoleDeformation, GetNumberOfPlates());

            return strength;

        }//GetBottomFlangePlateBeamBearingCapacity

        protected double? GetBottomFlangePlateBeamBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_boltInfo.Bolt, m_plateInfo.BottomHoleType, m_beamInfo.HoleType, m_boltsRows, GetBoltColumns(),
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing, m_plateInfo.BottomSlotDirection,
                GetNumberOfPlates(), 0, m_loads.ForceAngle(), 0, false);
        }//GetBottomFlangePlateBeamBoltCapacity

        protected double? GetBottomFlangePlateCompressionStrength()
        {
            return GetFlangePlateCompressionStrength(GetOuterBottomFlangePlateWidth(), m_bottomPlateTp, GetBottomLengthOfCompression());
        }//GetBottomFlangePlateCompressionStrength

        protected double? GetBottomFlangePlateTensionYielding()
        {
            double gross = GetGrossAreaOfThePlates(GetOuterBottomFlangePlateWidth(), m_bottomPlateTp);
            return m_designCode.TensileYielding(m_plateInfo.Fy, gross, 1);
        }//GetBottomFlangePlateTensionYielding

        protected double? GetBottomFlangePlateTensionRupture()
        {
            return GetBottomFlangePlateTensionRuptureStrength();
        }//GetBottomFlangePlateTensionRupture

        protected double GetBottomFlangePlateBlockShear(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            return GetBottomFlangePlateBlockShearRupture(DesignCode);
        }//GetBottomFlangePlateBlockShear

        protected double? GetBottomFlangePlateBlockShear()
        {
            return GetBottomFlangePlateBlockShear(m_designCode);
        }//GetBottomFlangePlateBlockShear

        protected double? GetBottomFlangePlateWeldCapacity()
        {
            return m_designCode.WeldCapacitySimpleWithLoadAngle(BottomWeldLengthToSupport, m_supportBottomWeldInfo.Fexx, 
                GetWeldFactorDueSkewBeam(), 2, m_supportBottomWeldD);
        }

        /// <summary>
        /// Hooks that return 0 here. The Whitmore and HSS length hooks feed the outer plate width
        /// used for HSS_RECT supports.
        /// </summary>
        protected virtual double GetTopWhitmoreWidth()
        {
            return 0;
        }//GetTopWhitmoreWidth

        protected virtual double GetBottomWhitmoreWidth()
        {
            return 0;
        }//GetBottomWhitmoreWidth

        protected virtual double GetTopFlangeLengthForHSSInCompressionAndTension()
        {
            return 0;
        }//GetTopFlangeLengthForHSSInCompressionAndTension
        
        /// <summary>
        /// For a fillet weld, the bearing length is the plate thickness plus a weld size on each
        /// face. For example, tp 0.75 with a converted size of 0.3125 gives 1.375. Any other weld
        /// type uses the plate thickness alone.
        /// </summary>
        protected double GetBearingLengthTop()
        {
            if (m_supportTopWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.Fillet)
                return m_topPlateTp + 2 * GetSupportTopWeldSize();
            else
                return m_topPlateTp;
        }

        protected double GetBearingLengthBottom()
        {
            if (m_supportBottomWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.Fillet)
                return m_bottomPlateTp + 2 * GetSupportBottomWeldSize();
            else
                return m_bottomPlateTp;
        }



        #endregion

        #region BeamInfo

        protected double? GetBeamTopFlangeBlockShear()
        {
            return GetBeamTopFlangeBlockShear(m_designCode);
        }

        protected double? GetBeamBottomFlangeBlockShear()
        {
            return GetBeamBottomFlangeBlockShear(m_designCode);
        }


        /// <summary>
        /// The distance to the failure edge is BeamTopEdgeDistance for every joint type. The beam
        /// flange uses its own Fu and Fy, flange thickness and beam hole type.
        /// </summary>
        protected double GetBeamTopFlangeBlockShear(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            double distToFailureEdge;
             if (m_jointType != JointType.BeamToGirder)
                distToFailureEdge = m_plateInfo.BeamTopEdgeDistance;
             else
                distToFailureEdge = m_plateInfo.BeamTopEdgeDistance;

            // A C-shape flange takes its gross tension area from bfTop minus K1. Other shapes
            // defer to the design code with the flange width and transverse spacing.
            double ag = m_beamInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.C
                          ? (m_beamInfo.bfTop - m_beamInfo.K1) * m_beamInfo.tfTop
                          : m_designCode.TensionGrossAreaBeamFlangeBlockShear(m_beamInfo.bfTop, m_boltInfo.TransverseSpacing,
                            m_beamInfo.tfTop);

            double an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_beamInfo.HoleType, false, 
                m_beamInfo.SlotDirection), m_beamInfo.tfTop);
            double agv = m_designCode.ShearGrossArea(distToFailureEdge, m_boltInfo.LongitudinalSpacing, m_beamInfo.tfTop, 
                m_boltsRows, GetBoltColumns());
            double anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_beamInfo.HoleType, true, 
                m_beamInfo.SlotDirection), m_beamInfo.tfTop, m_boltsRows, GetBoltColumns());
            double ubs = 1;

            return DesignCode.BlockShearRupture(an, agv, anv, ubs, m_beamInfo.Fu, m_beamInfo.Fy);
        }//GetBeamTopFlangeBlockShear

        protected double GetBeamBottomFlangeBlockShear(AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC DesignCode)
        {
            double distToFailureEdge;
            // BeamToGirder has no bottom plate edge, so the bottom flange check falls back to
            // BeamTopEdgeDistance.
            if (m_jointType != JointType.BeamToGirder)
                distToFailureEdge = m_plateInfo.BeamBottomEdgeDistance;
            else
                distToFailureEdge = m_plateInfo.BeamTopEdgeDistance;

            double ag = m_beamInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.C
                          ? (m_beamInfo.bfBot - m_beamInfo.K1) * m_beamInfo.tfBot
                          : m_designCode.TensionGrossAreaBeamFlangeBlockShear(m_beamInfo.bfBot, m_boltInfo.TransverseSpacing,
                            m_beamInfo.tfBot);

            double an = m_designCode.TensionNetArea(ag, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_beamInfo.HoleType, false, 
                m_beamInfo.SlotDirection), m_beamInfo.tfBot);
            double agv = m_designCode.ShearGrossArea(distToFailureEdge, m_boltInfo.LongitudinalSpacing, m_beamInfo.tfBot, 
                m_boltsRows, GetBoltColumns());
            double anv = m_designCode.ShearNetArea(agv, m_designCode.GetAreaReduction(m_boltInfo.Bolt, m_beamInfo.HoleType, true, 
                m_beamInfo.SlotDirection), m_beamInfo.tfBot, m_boltsRows, GetBoltColumns());
            double ubs = 1;

            return DesignCode.BlockShearRupture(an, agv, anv, ubs, m_beamInfo.Fu, m_beamInfo.Fy);
        }//GetBeamBottomFlangeBlockShear

        protected double? GetBeamTopFlangeFlexuralCapacity()
        {
            // Both flexural checks pass the same Sxx and Zxx section moduli and differ only in
            // flange width and thickness. The slot direction is transposed before the call, as in
            // the plate rupture checks.
            return m_designCode.BeamFlexuralCapacity(m_plateInfo.BeamSideConnectionType, m_boltInfo.Bolt, m_beamInfo.HoleType,
                m_beamInfo.SlotDirection.Tranposed(), m_beamInfo.bfTop, m_beamInfo.tfTop, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Sxx,
                m_beamInfo.Zxx, GetBoltColumns());
        }//GetBeamTopFlangeFlexuralCapacity

        protected double? GetBeamBottomFlangeFlexuralCapacity()
        {
            return m_designCode.BeamFlexuralCapacity(m_plateInfo.BeamSideConnectionType, m_boltInfo.Bolt, m_beamInfo.HoleType,
                m_beamInfo.SlotDirection.Tranposed(), m_beamInfo.bfBot, m_beamInfo.tfBot, m_beamInfo.Fy, m_beamInfo.Fu, m_beamInfo.Sxx,
                m_beamInfo.Zxx, GetBoltColumns());
        }//GetBeamBottomFlangeFlexuralCapacity

        protected double? GetBeamTopWeldCapacity()
        {
            // A transverse-only fillet uses the plate width with the angle factor for 90 degrees.
            // Otherwise, longitudinal and transverse fillets are computed separately and then
            // combined by the design code.
            if (m_beamWeldInfo.FilletType == FilletArrangeType.Transverse)
            {
                return m_designCode.WeldCapacitySimpleWithLoadAngle(m_plateInfo.TopPlateWidth, m_beamWeldInfo.Fexx,
                    m_designCode.WeldLoadAngleFactor(90), 1, m_beamTopWeldD);
            }
            else
            {
                double longCapacity = m_designCode.WeldCapacitySimple(GetLongitudinalTopWeldLength(),
                    m_beamWeldInfo.Fexx, m_beamTopWeldD);

                double transCapacity = m_designCode.WeldCapacitySimple(m_plateInfo.TopPlateWidth,
                    m_beamWeldInfo.Fexx, m_beamTopWeldD);

                return m_designCode.WeldCapacityForLongitudinalAndTransversalFillets(longCapacity, transCapacity);
            }
        }//GetBeamTopWeldCapacity

        protected double? GetBeamBottomWeldCapacity()
        {
            // The bottom beam weld uses only the longitudinal length from TotalBottomWeldLength,
            // whatever FilletType is set.
            return m_designCode.WeldCapacitySimple(TotalBottomWeldLength, m_beamWeldInfo.Fexx, m_beamBottomWeldD);
        }//GetBeamBottomWeldCapacity

        protected double? GetBeamTopFlangeBearingCapacity()
        {
            if (m_boltsRows < 2)
                return null;
            double topDist;
            // Both branches select BeamTopEdgeDistance, so the top flange bearing edge distance is
            // the same for every joint type.
            if (m_jointType == JointType.BeamToGirder)
                topDist = m_plateInfo.BeamTopEdgeDistance;
            else
                topDist = m_plateInfo.BeamTopEdgeDistance;

            var strength = m_designCode.Bearing(m_boltInfo.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                topDist, m_boltInfo.LongitudinalSpacing, m_boltsRows, GetBoltColumns(), m_beamInfo.tfTop, m_beamInfo.Fu,
                m_designParameters.HoleDeformation, 1);

            return strength;
        }//GetBeamTopFlangeBearingCapacity

        protected double? GetBeamBottomFlangeBearingCapacity()
        {
            if (m_boltsRows < 2)
                return null;
            double topDist;
            // BeamToGirder falls back to the top edge distance because there is no bottom plate.
            // Other joints use BeamBottomEdgeDistance.
            if (m_jointType == JointType.BeamToGirder)
                topDist = m_plateInfo.BeamTopEdgeDistance;
            else
                topDist = m_plateInfo.BeamBottomEdgeDistance;

            var strength = m_designCode.Bearing(m_boltInfo.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                topDist, m_boltInfo.LongitudinalSpacing, m_boltsRows, GetBoltColumns(), m_beamInfo.tfBot, m_beamInfo.Fu,
                m_designParameters.HoleDeformation, 1);

            return strength;
        }//GetBeamBottomFlangeBearingCapacity

        protected virtual double GetTopLengthOfCompression()
        {
            double Lc = 0;

            // A bolted beam side uses the beam edge distance plus setback, a transverse fillet
            // uses the full plate length, and other welded cases use the larger of the weld
            // setback and the beam setback.
            if(m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                Lc = m_plateInfo.BeamTopEdgeDistance + m_beamInfo.SetBack;
            }else if(m_beamWeldInfo.FilletType == FilletArrangeType.Transverse)
            {
                Lc = m_plateInfo.TopPlateLength;
            }else
            {
                Lc = Math.Max(m_beamWeldInfo.TopWeldSetback, m_beamInfo.SetBack);
            }

            // Worked example with an edge distance of 1.5 and a setback of 0.5, so Lc = 2.
            // BeamToColumnWeb gives 2 × 1.2 / 0.65 ≈ 3.69, BeamToGirder with support bfTop 6 gives
            // 2 × (2 + 3) = 10, and BeamSplice gives 4. BeamToColumnFlange and MinorAxis keep 2.
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    Lc = Lc * 1.2 / 0.65;
                    break;
                case JointType.BeamToGirder:
                    Lc = 2 * (Lc + m_supportInfo.bfTop/2);
                    break;
                case JointType.BeamSplice:
                    Lc = 2 * Lc;
                    break;
            }
            return Lc;
        }

        protected virtual double GetTopWeldLenghtToSupport()
        {
            return GetPlateWeldLengthToSupport(m_plateInfo.TopPlateWidth);
        }
        
        protected virtual double GetBottomWeldLenghtToSupport()
        {
            return GetPlateWeldLengthToSupport(m_plateInfo.BottomPlateWidth);
        }

        protected virtual double GetTotalBottomWeldLength()
        {
            // Two longitudinal fillets, each running from the governing setback to the plate end.
            // For example, plate length 12 with setbacks 0.5 and 1.0 gives 2 × (12 − 1.0) = 22.
            return 2 * (m_plateInfo.BottomPlateLength - 
                Math.Max(m_beamWeldInfo.BottomWeldSetback, m_beamInfo.SetBack));
        }

        protected virtual double GetWeldFactorDueSkewBeam()
        {
            // The angle passed is 90 minus the skew, so an unskewed beam gives
            // WeldLoadAngleFactor(90) and a 20 degree skew gives WeldLoadAngleFactor(70).
            return m_designCode.WeldLoadAngleFactor(90 - m_beamInfo.SkewAngle);
        }

        protected virtual bool GetBottomFlangeFullPenetrationWeld()
        {
            // Full penetration is recognised only for BeamToColumnFlange on an I-section. Every
            // other combination returns false, so the support weld capacity and the support
            // thickness check stay in play.
            if (m_jointType == JointType.BeamToColumnFlange && m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                return m_supportBottomWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration;
            }
            return false;
        }//GetBottomFlangeFullPenetrationWeld

        protected virtual bool GetTopFlangeFullPenetrationWeld()
        {
            if (m_jointType == JointType.BeamToColumnFlange && m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
            {
                return m_supportTopWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.FullPenetration;
            }
            return false;
        }//GetTopFlangeFullPenetrationWeld

        protected virtual double GetHSSTensileLengthBottom()
        {
            return 0;
        }

        protected virtual double GetHSSTensileLengthTop()
        {
            return 0;
        }

        protected virtual double GetTopDistToFailureEdge()
        {
            // A splice uses the plate end distance alone. Otherwise, the nearer of the plate end
            // and the beam edge plus setback governs. For example, Lev 1.5 against 1.25 + 0.5 =
            // 1.75 gives 1.5.
            return m_jointType == JointType.BeamSplice ? m_plateInfo.TopPlateLev :
                Math.Min(m_plateInfo.TopPlateLev, m_plateInfo.BeamTopEdgeDistance + m_beamInfo.SetBack);
        }

        protected virtual double GetBottomDistToFailureEdge()
        {
            return m_jointType == JointType.BeamSplice ? m_plateInfo.BottomPlateLev :
                Math.Min(m_plateInfo.BottomPlateLev, m_plateInfo.BeamBottomEdgeDistance + m_beamInfo.SetBack);
        }

        protected virtual double GetLongitudinalTopWeldLength()
        {
            // Same rule as GetTotalBottomWeldLength, applied to the top plate with the top weld
            // setback.
            return 2 * (m_plateInfo.TopPlateLength -
                 Math.Max(m_beamWeldInfo.TopWeldSetback, m_beamInfo.SetBack));
        }

        //Uses the setback as when the cope is transversal, the wileding length starts at the end of the cope
        protected virtual double GetBottomLengthOfCompression()
        {
            double Lc;
            // Unlike the top version, there is no transverse-fillet branch and no BeamToGirder
            // term. Every welded case uses the larger setback, and only BeamToColumnWeb and
            // BeamSplice change the value.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                Lc = m_plateInfo.BeamBottomEdgeDistance + m_beamInfo.SetBack;
            }
            else
            {
                Lc = Math.Max(m_beamWeldInfo.BottomWeldSetback, m_beamInfo.SetBack);
            }

            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    Lc = Lc;
                    break;
                case JointType.BeamToColumnWeb:
                    Lc = Lc * 1.2 / 0.65;
                    break;
                case JointType.BeamSplice:
                    Lc = 2 * Lc;
                    break;
                default:
                    Lc = Lc;
                    break;
            }
            return Lc;
        }//GetBottomLengthOfCompression

        protected virtual double GetBottomFirstBoltConnectorWidth()
        {
            double width = m_plateInfo.BottomPlateWidth;

            // A splice, and any joint other than a bolted BeamToColumnWeb, keeps the plate width.
            // Only the bolted column-web case widens it toward the clear depth between the support
            // flanges.
            if (m_jointType == JointType.BeamSplice)
                return width;

            double supportD = m_supportInfo.D;
            double supportTf = m_supportInfo.tfTop;

            if (m_jointType == JointType.BeamToColumnWeb)
            {
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    // Example: D 14, tfTop 0.75, plate width 8, Lev 1.5, longitudinal spacing 3,
                    // rows 3, plate length 15 and Leh 1.5. This gives 4.5 × 7.5 / 30 + 1.5 =
                    // 2.625, so with transverse spacing 4 the width is 4 + 5.25 = 9.25.
                    width = ((supportD - 2 * supportTf) - m_plateInfo.BottomPlateWidth) *
                        (m_plateInfo.BottomPlateLev + m_boltInfo.LongitudinalSpacing * (m_boltsRows - 1)) /
                        (2 * m_plateInfo.BottomPlateLength) + m_plateInfo.BottomPlateLeh;
                    width = m_boltInfo.TransverseSpacing + 2 * width;
                }
            }

            return width;
        }//GetBottomFirstBoltConnectorWidth

        protected virtual double GetTopFirstBoltConnectorWidth()
        {
            double width = m_plateInfo.TopPlateWidth;

            if (m_jointType == JointType.BeamSplice)
                return width;

            double supportD = m_supportInfo.D;
            double supportTf = m_supportInfo.tfTop;

            if (m_jointType == JointType.BeamToColumnWeb)
            {
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    // Same tapering formula as the bottom plate, using the top plate's width, Lev,
                    // Leh and length.
                    width = ((supportD - 2 * supportTf) - m_plateInfo.TopPlateWidth) *
                        (m_plateInfo.TopPlateLev + m_boltInfo.LongitudinalSpacing * (m_boltsRows - 1)) /
                        (2 * m_plateInfo.TopPlateLength) + m_plateInfo.TopPlateLeh;
                    width = m_boltInfo.TransverseSpacing + 2 * width;
                }
            }

            return width;

        }//GetTopFirstBoltConnectorWidth

        #endregion

        #region Geometry

        private ConnectionDesignFramework.Design.IntegerCheckConstrains CheckBeamBottomFlangePlateWeldSize()
        {
            // The minimum and maximum fillet sizes both follow the thinner of the bottom plate and
            // the bottom beam flange. Equal thicknesses take the flange branch with the same
            // value.
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_beamBottomWeldD,
                m_bottomPlateTp < m_beamInfo.tfBot ? m_designCode.MinimumSizeOfFilletWelds(m_bottomPlateTp) :
                            m_designCode.MinimumSizeOfFilletWelds(m_beamInfo.tfBot),
                m_bottomPlateTp < m_beamInfo.tfBot ? m_designCode.MaximumDofFilletWelds(m_bottomPlateTp) :
                            m_designCode.MaximumDofFilletWelds(m_beamInfo.tfBot));
        }

        

        protected ConnectionDesignFramework.Design.IntegerCheckConstrains CheckBeamTopFlangePlateWeldSize()
        {
            return new ConnectionDesignFramework.Design.IntegerCheckConstrains(m_beamTopWeldD,
                m_topPlateTp < m_beamInfo.tfTop ? m_designCode.MinimumSizeOfFilletWelds(m_topPlateTp) :
                            m_designCode.MinimumSizeOfFilletWelds(m_beamInfo.tfTop),
                m_topPlateTp < m_beamInfo.tfTop ? m_designCode.MaximumDofFilletWelds(m_topPlateTp) :
                            m_designCode.MaximumDofFilletWelds(m_beamInfo.tfTop));
        }

        #endregion

        #endregion

        #endregion

        #region Optimization

        protected virtual void OptimizeTopFlangePlateBeamWeldSize()
        {
            // Each optimizer call receives its own CapacityInfo. The wrapper registered here
            // returns null on a bolted side, and the early return also keeps a non-welded side out
            // of weld-size optimization entirely.
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();
            capacities.Reset();

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Welded)
                return;
            capacities.AddCapacity(ReportBeamTopWeldCapacity);
            // The getter reads the public property, and the setter writes the field directly
            // because BeamTopWeldD has no setter. The checks and capacities read the same field,
            // so each trial value is seen at once.
            m_optimizer.OptimizeWeldedPlate(null,
                () => { return BeamTopWeldD; },
                value => { m_beamTopWeldD = value; },
                CheckBeamTopFlangePlateWeldSize, capacities);
        }

        protected virtual void OptimizeBottomFlangePlateBeamWeldSize()
        {
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();
            capacities.Reset();

            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Welded)
                return;
            capacities.AddCapacity(ReportBeamBottomWeldCapacity);
            m_optimizer.OptimizeWeldedPlate(null,
                () => { return BeamBottomWeldD; },
                value => { m_beamBottomWeldD = value; },
                CheckBeamBottomFlangePlateWeldSize, capacities);
        }

        protected virtual void OptimizeTopFlangePlateSupportWeldSize()
        {
            
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();

            // Only fillet welds to the support are optimized. Other weld types keep the
            // designation given at construction.
            if (m_supportTopWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.Fillet)
            {
                capacities.Reset();
                capacities.AddCapacity(ReportTopFlangePlateWeldCapacity);
                m_optimizer.OptimizeWeldedPlate(null,
                    () => { return SupportTopWeldD; },
                    value => { m_supportTopWeldD = value; },
                    CheckSupportTopFlangePlateWeldSize, capacities);
            }
        }

        protected virtual void OptimizeBottomFlangePlateSupportWeldSize()
        {
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();

            if (m_supportBottomWeldInfo.WeldType == SteelFrameConnectionElements.WeldTypeDraw.Fillet)
            {
                capacities.Reset();
                capacities.AddCapacity(ReportBottomFlangePlateWeldCapacity);
                m_optimizer.OptimizeWeldedPlate(null,
                    () => { return SupportBottomWeldD; },
                    value => { m_supportBottomWeldD = value; },
                    CheckSupportBottomFlangePlateWeldSize, capacities);
            }
        }

        protected virtual void OptimizeTopFlangePlateThickness()
        {
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();
            capacities.Reset();

            // Compression and yielding always limit the thickness. Bearing, rupture and block
            // shear are added only for a bolted beam side, so a welded plate is sized by the first
            // two alone.
            capacities.AddCapacity(ReportTopFlangePlateCompressionStrength);
            capacities.AddCapacity(ReportTopFlangePlateTensionYielding);
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacities.AddCapacity(ReportTopFlangePlateBeamBearingCapacity);
                capacities.AddCapacity(ReportTopFlangePlateTensionRupture);
                capacities.AddCapacity(ReportTopFlangePlateBlockShear);
            }

            m_optimizer.OptimizePlateThickness(null, () => { return TopPlateThickness; },
                value => { TopPlateThickness = value; }, capacities);
        }

        protected virtual void OptimizeBottomFlangePlateThickness()
        {
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();
            capacities.Reset();

            capacities.AddCapacity(ReportBottomFlangePlateCompressionStrength);
            capacities.AddCapacity(ReportBottomFlangePlateTensionYielding);
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                capacities.AddCapacity(ReportBottomFlangePlateTensionRupture);
                capacities.AddCapacity(ReportBottomFlangePlateBeamBearingCapacity);
                capacities.AddCapacity(ReportBottomFlangePlateBlockShear);
            }

            m_optimizer.OptimizePlateThickness(null, () => { return BottomPlateThickness; },
                value => { BottomPlateThickness = value; }, capacities);
        }

        /// <summary>
        /// Rows are optimized once for both plates. The top and bottom bolt shear, bearing and
        /// block shear wrappers share one CapacityInfo, and a single BoltRows value serves both
        /// plates.
        /// </summary>
        protected virtual void OptimizeFlangePlateBeamBoltsNumber()
        {
            var capacities = new ConnectionDesignFramework.Design.CapacityInfo();
            var boltInfo = new BoltOptimizationData();
            if (m_plateInfo.BeamSideConnectionType != ConnectionTypes.Bolted)
                return;

            boltInfo.Reset();
            boltInfo.AddValidCols(2);
            boltInfo.AddValidRows(1, 10, 1);

            //Top Flange Plate
            capacities.Reset();
            capacities.AddCapacity(ReportTopFlangePlateBeamBoltCapacity);
            capacities.AddCapacity(ReportTopFlangePlateBeamBearingCapacity);
            capacities.AddCapacity(ReportTopFlangePlateBlockShear);

            //Bottom Flange Plate
            capacities.AddCapacity(ReportBottomFlangePlateBeamBoltCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBeamBearingCapacity);
            capacities.AddCapacity(ReportBottomFlangePlateBlockShear);

            // Candidate rows are declared as 1 to 10 in steps of 1, and the extra predicate passed
            // alongside allows values below 15.
            m_optimizer.OptimizeNRowBolts(null, () => { return BoltRows; }, value => { BoltRows = value; },
                () => { return BoltRows < 15; }, capacities);
        }
        #endregion

        #region Warnings

        #endregion

        #region Constructor

        /// <summary>
        /// Stores references to the shared designer, optimizer, design code and info objects. The
        /// optimizable numbers are copied into fields, so later optimizer writes change this
        /// instance without touching optimizableInfo, as ints and doubles are copied by value.
        /// </summary>
        public FlangePlateDesignBaseAISC(Loads.IDesignLoadsMomentConnectionsOnFlangesAISC loads,
            ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, 
            AISC360.DesignCode.TDesignCodeAISC designCodeAISC,
            ConnectionDesignFramework.Joint.DesignParametersAISC designParameters, JointType jointType,
            FlangePlateDesignInfo flangePlateInfo, BeamFPDesignInfo beamInfo,
            SupportDesignInfo supportInfo, BeamWeldDesignInfo beamWeldInfo,
            SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo,
            BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo,
            SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits,
            ConnectionDesignFramework.GetBooleanDelegate compatibilityMethod,
            ConnectionDesignFramework.GetBooleanDelegate fitInBeamMethod, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_designCode = designCodeAISC;
            m_jointType = jointType;
            m_location = location;
            m_plateInfo = flangePlateInfo;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_supportTopWeldInfo = supportTopWeldInfo;
            m_supportBottomWeldInfo = supportBottomWeldInfo;
            m_boltInfo = boltInfo;
            m_topPlateTp = optimizableInfo.TopPlateThickness;
            m_bottomPlateTp = optimizableInfo.BottomPlateThickness;
            m_beamTopWeldD = optimizableInfo.TopWeldDBeam;
            m_beamBottomWeldD = optimizableInfo.BottomWeldDBeam;
            m_supportTopWeldD = optimizableInfo.TopWeldDSupport;
            m_supportBottomWeldD = optimizableInfo.BottomWeldDSupport;
            m_boltsRows = optimizableInfo.BeamBoltRows;
            m_limits = limits;

            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
        }
        #endregion

        #region Report
        void IDesignReport.ReportGeometry()
        {
            // The three beam-to-support joints report every geometry section. MinorAxis reports
            // only the support-side connector and beam sections, and BeamSplice skips everything
            // on the support side. Any other JointType reports nothing.
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    ReportGeometryConnector();
                    ReportGeometryConnectorBeamSide();
                    ReportGeometryConnectorSupportSide();
                    ReportGeometryBeamSide();
                    ReportGeometrySupportSide();
                    ReportGeometryStiffeners();
                    ReportSeismicPrequalificationRequirements();
                    break;
                case JointType.MinorAxis:
                    ReportGeometryConnectorSupportSide();
                    ReportGeometryBeamSide();
                    break;
                case JointType.BeamSplice:
                    ReportGeometryConnector();
                    ReportGeometryConnectorBeamSide();
                    ReportGeometryBeamSide();
                    break;
            }

        }

        void IDesignReport.ReportCapacities()
        {
            // Capacity reporting follows the same split: beam-to-support joints get the full
            // sequence, MinorAxis gets only the support-side welds, and BeamSplice gets only the
            // beam-side plate and beam checks.
            switch (m_jointType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    ReportBeamToSupportCapacities();
                    break;
                case JointType.MinorAxis:
                    ReportConnectorSupportSideCapacities();
                    break;
                case JointType.BeamSplice:
                    ReportConnectorBeamSideCapacities();
                    ReportBeamSideCapacities();
                    break;
            }
        }

        protected virtual void ReportBeamToSupportCapacities()
        {
            // Order fixes the report sequence: plate beam side, plate support side, beam, the
            // overridable support hook, then the panel zone.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
            ReportColumnPanelZoneCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            var warnings = new SupportBeamWarnings2(this, m_designer, m_loads, m_compatibilityMethod,
                m_fitInBeamMethod, m_limits, m_jointType,
                m_jointType != JointType.BeamSplice ? GetSupportWidth() : 0,
                m_designCode.GetSlotsAdequateHoleType, ConnectionTypes.Welded);

            // Slot adequacy information is added separately for the top and bottom hole setups,
            // then turned into warnings in one step by AddHoleSlotsAdecuacyWarnings.
            warnings.AddInfoForSlotsHoleAdequacy(m_plateInfo.BeamSideConnectionType, m_plateInfo.TopHoleType,
            m_plateInfo.TopSlotDirection, m_boltInfo.Bolt.IsPreStressed, SteelFrameConnectionElements.Warnings.PositionType.Top);

            warnings.AddInfoForSlotsHoleAdequacy(m_plateInfo.BeamSideConnectionType, m_plateInfo.BottomHoleType,
            m_plateInfo.BottomSlotDirection, m_boltInfo.Bolt.IsPreStressed, SteelFrameConnectionElements.Warnings.PositionType.Bottom);

            warnings.AddHoleSlotsAdecuacyWarnings();

            // A bolted side checks transverse spacing only when there are two columns. Any other
            // connection type checks the top plate width against the beam flange instead.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                if (GetBoltColumns() > 1)
                {
                    m_designer.AddWarning(this, CheckBoltSpaHOnBeam());
                    m_designer.AddWarning(this, CheckBoltMinSpaHOnBeam());
                }
            }
            else
            {
                m_designer.AddWarning(this, CheckTopPlateWidthOnBeam());
            }
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded && m_jointType != JointType.BeamToGirder)
            {
                m_designer.AddWarning(this, CheckBottomPlateWidthOnBeam());
                m_designer.AddWarning(this, CheckBeamSetback());
            }
            // Plate width against support width is checked only for BeamToColumnFlange on an
            // I-section, where GetSupportWidth returns bfTop.
            if (m_jointType == JointType.BeamToColumnFlange)
            {
                if(m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.I)
                {
                    m_designer.AddWarning(this, CheckTopPlateWidthOnSupport());
                    m_designer.AddWarning(this, CheckBottomPlateWidthOnSupport());
                }
            }
        }//CollectWarnings

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get
            {
                return m_location;
            }
        }

        #region Attributes
        /// <summary>
        /// The optimizer's thickness lambdas write through this setter, so a derived class cannot
        /// intercept them here. Force splits and capacities read the backing field.
        /// </summary>
        public double TopPlateThickness
        {
            get
            {
                return m_topPlateTp; 
            }
            set
            {
                m_topPlateTp = value;
            }
        }

        public double BottomPlateThickness
        {
            get
            {
                return m_bottomPlateTp; 
            }
            set
            {
                m_bottomPlateTp = value;
            }
        }

        public int BoltRows
        {
            get
            {
                return m_boltsRows; 
            }
            set
            {
                m_boltsRows = value;
            }
        }

        public int BoltColumns
        {
            get
            {
               return GetBoltColumns();
            }
        }

        /// <summary>
        /// The weld designations are read-only from outside. Only the optimizer lambdas inside this
        /// class change them.
        /// </summary>
        public int BeamTopWeldD
        {
            get
            {
                return m_beamTopWeldD;
            }
        }

        public int BeamBottomWeldD
        {
            get
            {
                return m_beamBottomWeldD;
            }
        }

        public int SupportTopWeldD
        {
            get
            {
                return m_supportTopWeldD;
            }
        }

        public int SupportBottomWeldD
        {
            get
            {
                return m_supportBottomWeldD;
            }
        }
        #endregion

        #region Reports Parts
        private void ReportConnectorBeamSideCapacities()
        {
            // Top paragraph first, then bottom. Each paragraph is opened and closed even when it
            // ends up with no entries.
            ReportBeamSideTopFlange();
            ReportBeamSideBottomFlange();
        }

        private void ReportBeamSideTopFlange()
        {
            // Compression and yielding are reported for any connection type. The bolted and welded
            // blocks then add their specific checks. The finally block keeps ReportBegin and
            // ReportEnd balanced if a capacity call throws.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.TopPlateBeamSide);
            try
            {
                ReportTopFlangePlateCompressionStrength();
                ReportTopFlangePlateTensionYielding();
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    ReportTopConnectorBeamSideCapacitiesBolted();
                }
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                {
                    ReportTopConnectorBeamSideCapacitiesWelded();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideBottomFlange()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.BottomPlateBeamSide);
            try
            {
                // For BeamToGirder the bottom paragraph is still opened, but both nested methods
                // also skip that joint type, so it closes without entries.
                if (m_jointType != JointType.BeamToGirder)
                {
                    ReportBottomFlangePlateTensionYielding();
                    ReportBottomFlangePlateCompressionStrength();
                }
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    ReportBottomConnectorBeamSideCapacitiesBolted();
                }
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded)
                {
                    ReportBottomConnectorBeamSideCapacitiesWelded();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        
        /// <summary>
        /// Report geometry and design checks between column flanges and flange plates.
        /// </summary>
        private void ReportConnectorSupportSideCapacities()
        {
            ReportSupportSideTopFlange();
            ReportSupportSideBottomFlange();
        }

        protected virtual void ReportSupportSideTopFlange()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.TopPlateSupportSide);
            try
            {
                // A full-penetration top plate weld skips the fillet capacity check. That is
                // possible only for BeamToColumnFlange on an I-section.
                if (!GetTopFlangeFullPenetrationWeld())
                {
                    ReportTopFlangePlateWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        protected virtual void ReportSupportSideBottomFlange()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.BottomPlateSupportSide);
            try
            {
                if (!GetBottomFlangeFullPenetrationWeld())
                {
                    ReportBottomFlangePlateWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        protected virtual void ReportSupportSideCapacities()
        {
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                // The beam paragraph is always opened, but only a bolted side adds entries to it.
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    ReportBeamSideCapacitiesReportBoltedSide();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private string GetSupportSideCapacities()
        {
            return LanguageReport.Support;
        }

        protected void ReportColumnPanelZoneCapacities()
        {
            // Bearing lengths are pushed into the panel zone designer just before it reports, so
            // they reflect the current plate thicknesses and support weld sizes, including values
            // set by the optimizer.
            if (m_supportInfo.Shape == ConnectionDesignFramework.Database.SectionShapes.I && m_jointType == JointType.BeamToColumnFlange)
            {
                var bearingLengthTop = GetBearingLengthTop();
                var bearinglengthBottom = GetBearingLengthBottom();
                m_columnPanelZoneDesigner.BearingLengthTop = bearingLengthTop;
                m_columnPanelZoneDesigner.BearingLengthBottom = bearinglengthBottom;

                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageReport.Support);
                try
                {
                    m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
                }
                finally
                {
                    m_designer.ReportEnd();
                }

            }
        }
        #endregion

        #region Reports
        private void ReportGeometryConnector()
        {
            // Only a welded beam side gets the plate thickness paragraph, which checks the beam
            // flange against the minimum for the top beam weld.
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Welded)
            {
                m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.FlangePlate);
                try
                {
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckBeamThickness, General.Core.DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        protected virtual void ReportGeometryConnectorSupportSide()
        {
            // The bottom weld size check is skipped for BeamToGirder, matching the absence of a
            // bottom plate in that joint.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.PlateSupportSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.TopFlangePlateWeldSize, CheckSupportTopFlangePlateWeldSize, 
                    ConnectionDesignFramework.Design.IntDataType.WeldD);
                if (m_jointType != JointType.BeamToGirder)
                    m_designer.ReportCheck(LanguageReport.BottomFlangePlateWeldSize, CheckSupportBottomFlangePlateWeldSize, 
                        ConnectionDesignFramework.Design.IntDataType.WeldD);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            if (IsBeamSideBolted())
                ReportGeometryConnectorBeamSideReportBoltedSide();
            if (IsBeamSideWelded())
                ReportGeometryConnectorBeamSideReportWeldedSide();
        }

        private void ReportGeometryBeamSide()
        {
            // The beam paragraph is opened only when it will have content. The same condition then
            // decides per item which checks are written inside it.
            if (!ReportGeometryBeamSideReportBeamTitle())
                return;

            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                if (HasTopCope() && m_jointType == JointType.BeamToGirder)
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckTopCopeLength, General.Core.DataType.Length);
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckTopCopeDepth, General.Core.DataType.Length);
                }

                if (IsBeamSideBolted())
                    ReportGeometryBeamSideReportBoltedSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }//ReportGeometryBeamSide

        #endregion

        private void ReportGeometryStiffeners()
        {
            // The stiffener geometry belongs to the panel zone designer. It is requested only for
            // a BeamToColumnFlange joint on an I-section, which is the same condition as the panel
            // zone capacity report.
            if (IsISectionSupport() && m_jointType == JointType.BeamToColumnFlange)
            {
                m_columnPanelZoneDesigner.ReportGeometryColumnPanelZone();
            }
        }

        protected virtual void ReportSeismicPrequalificationRequirements()
        {
        }
        #endregion

        #region Optimize
        /// <summary>
        /// Calls all the functions that optimize the flange plate connection
        /// </summary>
        public void Optimize()
        {
            // Bolt rows, plate thicknesses and beam-side welds are registered first and solved
            // together in the first Run. Support welds are registered after that Run; their
            // minimum-size checks read the plate thicknesses that the earlier thickness setters
            // write. A BeamSplice has no support welds, so only the first stage applies to it.
            OptimizeFlangePlateBeamBoltsNumber();

            OptimizeTopFlangePlateThickness();
            OptimizeBottomFlangePlateThickness();

            OptimizeTopFlangePlateBeamWeldSize();
            OptimizeBottomFlangePlateBeamWeldSize();

            m_optimizer.Run();
        
            if (m_jointType != JointType.BeamSplice)
            {
                OptimizeTopFlangePlateSupportWeldSize();
                OptimizeBottomFlangePlateSupportWeldSize();
            }

            m_optimizer.Run();

         }//Optimize 
        #endregion

        public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization
        {
            get;set;
        }
        #region IDesign
        public void Report()
        {
            // The design code line and a blank line are written before the null check, so they
            // appear even when no loads are attached. With loads present, DesignTemplate reports
            // through this object with the loads' data table.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, GetDesignCodeDescription()));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            var template = new DesignTemplate(m_designer, this,
                new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        protected virtual string GetDesignCodeDescription()
        {
            return m_designCode.Description;
        }
        #endregion
    }
}
