using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using DxfDrawing;
using General.Core;
using MathExtensions;
using MathExtensions.XYZ;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Design.Drawing;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    /// <summary>
    /// Defines design procedures for anchors.
    /// </summary>
    public class AnchorsDesignNZS
    {
        /// <summary>
        /// Pairs a capacity with the demand it resists, so that failure modes can be ranked by
        /// utilisation. Capacity is nullable: null means the check does not apply.
        /// </summary>
        private struct CapacityDemand
        {
            private readonly double? mCapacity;
            private readonly double mSolicitation;

            public CapacityDemand(double? capacity, double solicitation)
            {
                mCapacity = capacity;
                mSolicitation = solicitation;
            }

            public double? Capacity => mCapacity;

            public double Solicitation => mSolicitation;

            public double Ratio
            {
                get
                {
                    // A missing capacity gives a ratio of 0, so a failure mode that does not apply
                    // can never become critical. The divisor is clamped to MathEx.ZERO, so a zero
                    // or negative capacity gives a very large ratio instead of a division by zero
                    // or a sign flip.
                    return mCapacity.HasValue ? Math.Abs(mSolicitation / Math.Max(MathEx.ZERO, mCapacity.Value)) : 0;
                }
            }
        }

        private delegate double? CapacityDelegate(int Index);

        private delegate double DemandDelegate(int Index);

        // This delegate is used to draw anchor groups.
        public delegate void TOnDraw(object Sender, IDxfGraphicsDrawer Drawer);

        private readonly DesignCodeNZS m_designCode;
        private FastenersDesignInfo m_anchorGeometry;
        private BaseDesignInfo m_concreteSupport;
        private BasePlateDesignInfo m_basePlate;
        private RAnchorReinforcementInfo m_anchorReinforcement;
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly int m_location;
        private readonly ConnectionDesigner m_designer;
        private readonly BasePlateShearLugOrientation m_shearLugOrientation;
        private readonly Dictionary<int, RCapacity> m_tensileCapacities = new Dictionary<int, RCapacity>();
        private readonly Dictionary<int, RCapacity> m_shearCapacities = new Dictionary<int, RCapacity>();
        private RCapacity mAnchorsGroupTensileConcreteBreakoutStrength = null;
        private RCapacity mAnchorsGroupShearConcreteBreakoutStrength = null;

        #region Public procedures

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Loads">Axial Loads.</param>
        /// <param name="Designer">Connection Designer.</param>
        /// <param name="DesignCodeACI">Design code.</param>
        /// <param name="BasePlate">Base Plate design information.</param>
        /// <param name="AnchorGeometry">Anchor geometry information.</param>
        /// <param name="ConcreteSupport">Concrete support geometry information.</param>
        /// <param name="Location"></param>
        public AnchorsDesignNZS(DesignConnectorBasePlateUniaxialLoads Loads, ConnectionDesigner Designer, DesignCodeNZS DesignCodeACI, BasePlateDesignInfo BasePlate, FastenersDesignInfo AnchorGeometry, BaseDesignInfo ConcreteSupport, int Location, RAnchorReinforcementInfo AnchorReinforcement, BasePlateShearLugOrientation shearLugOrientation)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_designCode = DesignCodeACI;
            m_basePlate = BasePlate;
            m_anchorGeometry = AnchorGeometry;
            m_concreteSupport = ConcreteSupport;
            m_shearLugOrientation = shearLugOrientation;
            m_location = Location;
            m_anchorReinforcement = AnchorReinforcement;
        }

        /// <summary>
        /// Report anchors designe.
        /// </summary>
        public void Report()
        {
            m_designer.ReportTitle(LanguageReport.Anchors);

            // Report geometry
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            try
            {
                ReportGeometry();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // Pushing a critical capacity scope collects the ratios reported inside it; the
            // matching pop is in finally, so the scope stays balanced if reporting throws.
            m_designer.PushCriticalCapacity();
            try
            {
                // The order matters: capacities must be reported first, because the warnings read
                // the capacity dictionaries filled here.
                ReportCapacities();
                CollectDesignWarnings();
                m_designer.ReportWarnings(this, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Writes Additional information after design results report.
        /// </summary>
        /// <param name="Title"></param>
        public void ReportAdditionalInformation(string Title)
        {
            // Don't report additional if neither tensile or shear breakout is considered.
            if (mAnchorsGroupTensileConcreteBreakoutStrength == null && mAnchorsGroupShearConcreteBreakoutStrength == null) { return; }

            m_designer.ReportTitle(Title);

            // Report Tensile Group Breakout Info
            ReportTensileBreakoutGroups();

            // Report Shear Groups Breakout Info
            ReportShearBreakoutGroups();
        }

        #endregion

        #region Procedures to report capacities

        // Report an RCapacity object
        public RCapacity ReportAnchorsSteelTensileStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSteelTensileStrength, GetMaximumAnchorTension, 200, m_location);
        }

        // Report an RCapacity object
        public RCapacity ReportAnchorsSingleTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleTensileConcreteBreakoutStrength, GetAnchorsSingleConcreteBreakoutTension, 198, m_location);
        }

        // Report group anchors tensile concrete breakout.
        public RCapacity ReportAnchorsGroupTensileConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupTensileConcreteBreakoutStrength, GetAnchorsGroupConcreteBreakoutTension, 190, m_location);
        }

        // Report an RCapacity object
        public RCapacity ReportAnchorsPulloutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsPulloutStrength, GetMaximumAnchorTension, 192, m_location);
        }

        // Report anchors side face blowout
        public RCapacity ReportAnchorsSingleSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleSideFaceBlowoutStrength, GetAnchorsSingleSideFaceBlowoutTension, 197, m_location);
        }

        public RCapacity ReportAnchorsGroupSideFaceBlowoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupSideFaceBlowoutStrength, GetAnchorsGroupSideFaceBlowoutTension, 189, m_location);
        }

        // Report an RCapacity object
        public RCapacity ReportAnchorsSteelShearStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSteelShearStrength, GetMaximumAnchorShear, 199, m_location);
        }

        // Report anchors single shear concrete breakout.
        public RCapacity ReportAnchorsSingleShearConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSingleShearConcreteBreakoutStrength, GetAnchorsSingleConcreteBreakoutShear, 196, m_location);
        }

        // Report an anchors group shear concrete breakout
        public RCapacity ReportAnchorsGroupShearConcreteBreakoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupShearConcreteBreakoutStrength, GetAnchorsGroupConcreteBreakoutShear, 188, m_location);
        }

        // Report single anchors shear pryout.
        public RCapacity ReportAnchorsSinglePryoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsSinglePryoutStrength, GetAnchorsSinglePryoutShear, 195, m_location);
        }

        // Report anchors group shear pryout.
        public RCapacity ReportAnchorsGroupPryoutStrength()
        {
            return m_designer.ReportCapacity(GetAnchorsGroupPryoutStrength, GetAnchorsGroupPryoutShear, 187, m_location);
        }

        // Report an RCapacity object
        public RCapacity ReportAnchorsTensionShearInteractionLimit()
        {
            // With a shear lug the interaction check is not reported and returns null, because the
            // anchors are not designed for shear.
            return GetShearLugExist() ? null : m_designer.ReportCapacity(GetAnchorsTensionShearInteractionLimit, GetAnchorsTensionShearInteraction, 201, m_location);
        }

        // Report anchor Reinforcement in tension
        public RCapacity ReportAnchorReinforcementGroupTensileStrength()
        {
            return m_designer.ReportCapacity(GetGroupAnchorReinforcementTensileStrength, GetAnchorsTotalTension, 203, m_location);
        }

        // Report anchors Reinforcement in shear
        public RCapacity ReportAnchorReinforcementGroupShearStrength()
        {
            return m_designer.ReportCapacity(GetGroupAnchorReinforcementShearStrength, GetAnchorsTotalShear, 202, m_location);
        }

        #endregion

        #region Data obtained from member fields

        /// <summary>
        /// Anchor Diameter
        /// </summary>
        /// <returns>Value</returns>
        private double GetAnchorDiameter()
        {
            return m_anchorGeometry.Diameter;
        }
        /// <summary>
        /// Anchor Tensile Strength
        /// </summary>
        /// <returns>Value</returns>
        private double GetAnchorFut()
        {
            return m_anchorGeometry.fu;
        }
        /// <summary>
        /// Anchor Yield Strength
        /// </summary>
        /// <returns>Value</returns>
        private double GetAnchorFy()
        {
            return m_anchorGeometry.fy;
        }
        /// <summary>
        /// Return Anchor effective depth.
        /// </summary>
        /// <returns>Value</returns>
        private double GetEffectiveDepth()
        {
            return m_anchorGeometry.EffectiveDepth;
        }
        /// <summary>
        /// Return Anchor total embedded length.
        /// </summary>
        /// <returns>Value</returns>
        private double GetTotalEmbeddedLength()
        {
            // Embedded length adds the head size to the effective depth, and the result is checked
            // against the concrete thickness.
            return GetEffectiveDepth() + m_anchorGeometry.HeadSize;
        }
        /// <summary>
        /// Concrete compressive strength.
        /// </summary>
        /// <returns>Value</returns>
        private double GetConcreteFc()
        {
            return m_concreteSupport.fc;
        }
        private double GetConcreteThickness()
        {
            return m_concreteSupport.Thickness;
        }

        /// <summary>
        /// Returns if design must be done for ductility
        /// </summary>
        /// <returns>True if design must be done for ductility. Otherwise, returns false.</returns>
        private bool GetIsDesignDuctile()
        {
            // Check if steel tensile strength and steel shear strength are critic
            return IsSteelTensileStrengthCritical() && IsSteelShearStrengthCritical();

        }

        /// <summary>
        /// Returns True if the base plate anchorage design must be done to remain elastic.
        /// </summary>
        /// <returns></returns>
        private bool GetSeismicReductionToRemainElastic()
        {
            return m_designCode.SeismicProvisions && m_designCode.AnchorRequirementsForEarthquakeEffects == RequirementsForEarthquakeEffects.C;
        }

        /// <summary>
        /// Returns True if Anchor tension reinforcement applies
        /// </summary>
        /// <returns></returns>
        private bool GetAnchorTensionReinforcement()
        {
            return m_anchorReinforcement.HasTensionReinforcement && m_anchorReinforcement.ReinforcementType == AnchorReinforcementType.artPassant;
        }

        /// <summary>
        /// Returns True if Anchor shear reinforcement applies
        /// </summary>
        /// <returns></returns>
        private bool GetAnchorShearReinforcement()
        {
            return m_anchorReinforcement.HasShearReinforcement && m_anchorReinforcement.ReinforcementType == AnchorReinforcementType.artPassant;
        }

        /// <summary>
        /// Return Anchor In Tension Reinforcement Area
        /// </summary>
        /// <returns>Area in model units.</returns>
        private double GetTensionAnchorReinforcementAs()
        {
            return m_designCode.AnchorReinforcementAs(m_anchorReinforcement.TensionReinforcementDiameter);
        }

        /// <summary>
        /// Return Anchor In Shear Reinforcement Area
        /// </summary>
        /// <returns>Area in model units.</returns>
        private double GetShearAnchorReinforcementAs()
        {
            return m_designCode.AnchorReinforcementAs(m_anchorReinforcement.ShearReinforcementDiameter);
        }

        /// <summary>
        /// Return Anchor In Tension Reinforcement Yield Strength
        /// </summary>
        /// <returns>Value.</returns>
        private double GetTensionAnchorReinforcementFy()
        {
            return m_anchorReinforcement.TensionReinforcementGrade;
        }

        /// <summary>
        /// Return Anchor Shear Reinforcement Yield Strength
        /// </summary>
        /// <returns>Value.</returns>
        private double GetShearAnchorReinforcementFy()
        {
            return m_anchorReinforcement.ShearReinforcementGrade;
        }

        /// <summary>
        /// Returns the design warning code if compressive strength of supporting concrete is 70 MPa or greater.
        /// </summary>
        /// <returns>Warning code, or null if there is no warning.</returns>
        private int? CheckMaximumCompressiveStrength()
        {
            // Raises warning 37 for concrete of 70 MPa or more, with the threshold converted to
            // model stress units.
            return GetConcreteFc() >= 70 * GlobalUnitSystem.Stress.MPa ? 37 : null;
        }

        private int? CheckDuctileAnchorSteelStrengthControlsSeismicDesign()
        {
            return GetIsDesignedForDuctility() && !GetIsDesignDuctile() ? 42 : null;
        }

        private int? CheckAnchorDesignValid()
        {
            return GetAreAnchorsInsideConcreteSupport() ? null : 39;
        }

        #endregion

        #region Anchor Distance to Edges and Spacing

        /// <summary>
        /// Return distance from top side of anchor to the top edge of concrete support.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetTopEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().TopEdgeDistance(AnchorIndex);
        }

        /// <summary>
        /// Return distance from bottom side of anchor to the bottom edge of concrete support.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetBottomEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().BottomEdgeDistance(AnchorIndex);
        }

        /// <summary>
        /// Return distance from left side of anchor to the left edge of concrete support.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetLeftEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().LeftEdgeDistance(AnchorIndex);
        }

        /// <summary>
        /// Return distance from right side of anchor to the right edge of concrete support.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetRightEdgeDistance(int AnchorIndex)
        {
            return GetAnchorEdgeDistance().RightEdgeDistance(AnchorIndex);
        }

        /// <summary>
        /// Return lesser distance between anchor and concrete support edge.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetMinimumEdgeDistance(int AnchorIndex)
        {
            return Math.Min(Math.Min(GetTopEdgeDistance(AnchorIndex), GetBottomEdgeDistance(AnchorIndex)), Math.Min(GetRightEdgeDistance(AnchorIndex), GetLeftEdgeDistance(AnchorIndex)));
        }

        public SmallDimensionCheckConstrains CheckAnchorLength()
        {
            return new SmallDimensionCheckConstrains(GetTotalEmbeddedLength(), null, m_concreteSupport.Thickness);
        }

        /// <summary>
        /// Return the check of provided anchor spacing against recommended anchor spacing.
        /// </summary>
        /// <returns>Check constraints.</returns>
        private SmallDimensionCheckConstrains CheckAnchorMinimumSpacing()
        {
            return new SmallDimensionCheckConstrains(GetAnchorMinimumSpacing(), m_designCode.GetAnchorMinimumSpacing(GetAnchorDiameter()), null);
        }

        /// <summary>
        /// Return the check of provided concrete cover against recommended concrete cover.
        /// </summary>
        /// <returns>Check constraints.</returns>
        private SmallDimensionCheckConstrains CheckConcreteMinimumCover()
        {
            return new SmallDimensionCheckConstrains(GetConcreteCover(), m_designCode.GetConcreteMinimumCover(m_concreteSupport.IsPedestal == false), null);
        }

        /// <summary>
        /// Return provided concrete cover.
        /// </summary>
        /// <returns>Cover in model units.</returns>
        private double GetConcreteCover()
        {
            // Cover is measured from the anchor surface, so half the diameter is taken off the
            // centre-to-edge distance. For example, 60 to centre with a 20 bar gives 50.
            return GetAnchorEdgeDistance().AnchorsMinimumEdgeDistance - m_anchorGeometry.Diameter / 2;
        }

        /// <summary>
        /// Return the less anchor spacing.
        /// </summary>
        /// <returns>Spacing in model units.</returns>
        private double GetAnchorMinimumSpacing()
        {
            double result = m_concreteSupport.LongitudinalDim;
            // Checks every pair of anchors once. With fewer than two anchors the loops do not run
            // and the support's longitudinal dimension is returned as the spacing.
            for (int i = 0; i <= m_anchorGeometry.Count - 2; i++)
            {
                for (int j = i + 1; j < m_anchorGeometry.Count; j++)
                {
                    if (result > GetAnchorSpacing(i, j))
                        result = GetAnchorSpacing(i, j);
                }
            }
            return result;
        }

        /// <summary>
        /// Return if all anchors are inside concrete support contour.
        /// </summary>
        /// <returns>True if all anchors are inside. Otherwise, returns false.</returns>
        private bool GetAreAnchorsInsideConcreteSupport()
        {
            bool result = false;
            for (int i = 0; i < m_anchorGeometry.Count; i++)
            {
                // Verify if the point is within polygon.
                if (!m_anchorGeometry.Coordinates[i].IsPointInPolygonExcludingContours(m_concreteSupport.Coordinates, true, MathEx.ZERO))
                {
                    return result;
                }
            }
            result = true;
            return result;
        }

        /// <summary>
        /// Return distance from top side of anchor group to the top edge of concrete support.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetGroupTopEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = MathEx.INFINITE;
            // An empty group returns infinity for minimum distances, so it never becomes the
            // governing one; the maximum variants return 0 instead.
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < result)
                    result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        private double GetGroupMaxTopEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = 0;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) > result)
                    result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        private double GetGroupMaxBotEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = 0;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) > result)
                    result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        private double GetGroupTensileBreakoutTopEdgeDistance(TAnchorGroups AnchorGroup, int GroupIndex)
        {
            return GetGroupTopEdgeDistance(AnchorGroup, GroupIndex);
        }

        private double GetGroupShearBreakoutTopEdgeDistance(int GroupIndex)
        {
            return GetGroupMaxTopEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex);
        }

        /// <summary>
        /// Return distance from bottom side of anchors to the bottom edge of concrete support.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetGroupBottomEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < result)
                    result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        private double GetGroupTensileBreakoutBottomEdgeDistance(TAnchorGroups AnchorGroup, int GroupIndex)
        {
            return GetGroupBottomEdgeDistance(AnchorGroup, GroupIndex);
        }

        private double GetGroupShearBreakoutBottomEdgeDistance(int GroupIndex)
        {
            return GetGroupMaxBotEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex);
        }

        /// <summary>
        /// Return distance from left side of anchor to the left edge of concrete support.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetGroupLeftEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < result)
                    result = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        /// <summary>
        /// Return distance from right side of anchor to the right edge of concrete support.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetGroupRightEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = MathEx.INFINITE;
            if (AnchorGroups.AnchorCount(GroupIndex) == 0) { return result; }
            result = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                if (GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, i)) < result)
                    result = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        /// <summary>
        /// Return lesser distance from an anchor group to concrete support horizontal and vertical edges.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetGroupMinimunEdgeDistanceForTensileBreakout(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            return Math.Min(Math.Min(GetGroupTensileBreakoutTopEdgeDistance(AnchorGroups, GroupIndex), GetGroupTensileBreakoutBottomEdgeDistance(AnchorGroups, GroupIndex)), Math.Min(GetGroupRightEdgeDistance(AnchorGroups, GroupIndex), GetGroupLeftEdgeDistance(AnchorGroups, GroupIndex)));
        }

        /// <summary>
        /// Calculate anchor group eccentricity in X and Y.
        /// </summary>
        /// <param name="AnchorGroup">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <param name="IsPryout">Indicates if it is pryout check.</param>
        /// <param name="EccentricityInX">Eccentricity in X direction.</param>
        /// <param name="EccentricityInY">Eccentricity in Y direction.</param>
        private void CalculateAnchorGroupEccentricitiesForTensileBreakout(TAnchorGroups AnchorGroup, int GroupIndex, bool IsPryout, out double EccentricityInX, out double EccentricityInY)
        {
            xyz[] AnchorCoordinates = new xyz[AnchorGroup.AnchorCount(GroupIndex)];
            double[] AnchorOrientitedForce = new double[AnchorGroup.AnchorCount(GroupIndex)];
            for (int i = 0; i < AnchorGroup.AnchorCount(GroupIndex); i++)
            {
                AnchorCoordinates[i] = m_anchorGeometry.Coordinates[AnchorGroup.Anchor(GroupIndex, i)];
                if (!IsPryout)
                {
                    AnchorOrientitedForce[i] = GetAnchorTension(AnchorGroup.Anchor(GroupIndex, i));
                }
                else
                {
                    // For pryout every anchor gets the same nominal force, so the eccentricity
                    // reflects geometry only and not the tension distribution.
                    AnchorOrientitedForce[i] = DesignTolerances.MinimumTensionForce;
                }
            }
            AnchorGroupsEccentricityCalculator AnchorGroupEccentricityCalculator = new AnchorGroupsEccentricityCalculator(AnchorCoordinates, AnchorOrientitedForce);
            // Only the magnitude of the eccentricity enters the modification factors, so the sign
            // of the offset does not matter.
            EccentricityInX = Math.Abs(AnchorGroupEccentricityCalculator.EccentricityInX);
            EccentricityInY = Math.Abs(AnchorGroupEccentricityCalculator.EccentricityInY);
        }

        /// <summary>
        /// Return distance between outer anchors.
        /// </summary>
        /// <param name="GroupIndex">Concrete support breakout group index.</param>
        /// <returns>Distance in model units.</returns>
        private double GetDistanceBetweenOuterAnchorsForSideFaceBlowout(int GroupIndex)
        {
            xyz[] AnchorCoordinates = new xyz[GetAnchorGroupsForSideFaceBlowout().AnchorCount(GroupIndex)];
            double LeftCoord, RightCoord, Aux;
            for (int i = 0; i < GetAnchorGroupsForSideFaceBlowout().AnchorCount(GroupIndex); i++)
            {
                AnchorCoordinates[i] = m_anchorGeometry.Coordinates[GetAnchorGroupsForSideFaceBlowout().Anchor(GroupIndex, i)];
            }
            MathXYZ.LimitsXY(AnchorCoordinates, out LeftCoord, out RightCoord, out Aux, out Aux);
            return Math.Abs(RightCoord - LeftCoord);
        }

        /// <summary>
        /// Return groups area.
        /// </summary>
        /// <param name="GroupIndex">Concrete support breakout group index.</param>
        /// <returns>Area in model units.</returns>
        private double GetAnchorGroupsAreaForShearBreakout(int GroupIndex)
        {
            double FirstLimit, SecondLimit, Aux;
            xyz[] AnchorCoordinates = new xyz[GetAnchorGroupsForShearBreakout().PointsCount(GroupIndex)];
            for (int i = 0; i < GetAnchorGroupsForShearBreakout().PointsCount(GroupIndex); i++)
            {
                AnchorCoordinates[i] = GetAnchorGroupsForShearBreakout().Point(GroupIndex, i);
            }
            MathXYZ.LimitsXY(AnchorCoordinates, out FirstLimit, out SecondLimit, out Aux, out Aux);
            return m_designCode.AnchorSingleShearConcreteFailureArea(Math.Abs(SecondLimit - FirstLimit), GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex), GetConcreteThickness());
        }

        #endregion

        #region Anchor group registry references

        /// <summary>
        /// Return a reference to anchor groups registry.
        /// </summary>
        /// <returns>TAnchorGroups object.</returns>
        private TAnchorGroups GetAnchorGroupsForTensileBreakout() { return m_loads.AnchorGroupsForTensileBreakout; }

        /// <summary>
        /// Return a reference to anchor groups registry.
        /// </summary>
        /// <returns>TAnchorGroups object.</returns>
        private TAnchorGroups GetAnchorGroupsForShearPryout() { return m_loads.AnchorGroupsForShearPryout; }

        /// <summary>
        /// Return a reference to anchor groups registry.
        /// </summary>
        /// <returns>TAnchorGroups object.</returns>
        private TAnchorGroups GetAnchorGroupsForSideFaceBlowout() { return m_loads.AnchorGroupsForSideFaceBlowout; }

        /// <summary>
        /// Return a reference to anchor groups registry.
        /// </summary>
        /// <returns>TAnchorGroups object.</returns>
        private TAnchorGroups GetAnchorGroupsForShearBreakout() { return m_loads.AnchorGroupsForShearBreakout; }

        #endregion

        #region Anchor Tension, Shear and Area

        /// <summary>
        /// Return anchors tension.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Force in model units.</returns>
        private double GetAnchorTension(int AnchorIndex)
        {
            return Math.Abs(m_loads.AnchorTension(AnchorIndex));
        }

        /// <summary>
        /// Return anchor tension checking vertical distance and anchor effective depth.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Force in model units.</returns>
        private double GetAnchorSingleTensionForSideFaceBlowout(int AnchorIndex)
        {
            double SmallestEdgeDistance = Math.Min(GetTopEdgeDistance(AnchorIndex), GetBottomEdgeDistance(AnchorIndex));

            // The applicability test is run with reference logging off, so checking demand does
            // not add entries to the report; the setting is restored afterwards.
            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                if (!m_designCode.AnchorSingleSideFaceBlowoutApply(SmallestEdgeDistance, GetEffectiveDepth()))
                {
                    // Anchors to which side-face blowout does not apply carry zero demand, so they
                    // cannot be chosen as critical.
                    return 0;
                }
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }

            return GetAnchorTension(AnchorIndex);
        }

        /// <summary>
        /// Return anchors group tension.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Force n model units.</returns>
        private double GetAnchorGroupTension(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = 0;
            for (int i = 0; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                result += GetAnchorTension(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        /// <summary>
        /// Return anchors group tension.
        /// </summary>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorGroupTensionForTensileConcreteBreakout(int GroupIndex)
        {
            return GetAnchorGroupTension(GetAnchorGroupsForTensileBreakout(), GroupIndex);
        }

        /// <summary>
        /// Return anchors group tension.
        /// </summary>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorGroupTensionForSideFaceBlowout(int GroupIndex)
        {
            return GetAnchorGroupTension(GetAnchorGroupsForSideFaceBlowout(), GroupIndex);
        }

        /// <summary>
        /// Return factored anchor shear.
        /// </summary>
        /// <param name="AnchorIndex">Anchor index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorShear(int AnchorIndex)
        {
            // Shear is shared equally among all anchors, so AnchorIndex does not change the
            // result. Zero anchors divides by zero; the result is infinity or NaN and not an
            // exception.
            return Math.Abs(m_loads.Shear / m_anchorGeometry.Count);
        }
        private double GetAnchorShearResultant()
        {
            // The resultant of the two shear components is shared equally. For example, shears of
            // 30 and 40 on 4 anchors give sqrt(900+1600)/4 = 12.5 per anchor.
            return Math.Sqrt(MathEx.Sqr(m_loads.Shear) + MathEx.Sqr(m_loads.TransversalShear)) / m_anchorGeometry.Count;
        }
        /// <summary>
        /// Return anchors group of shear
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorGroupShear(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            double result = 0;
            for (int i = 0; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                result += GetAnchorShear(AnchorGroups.Anchor(GroupIndex, i));
            }
            return result;
        }

        /// <summary>
        /// Return anchors group shear.
        /// </summary>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorGroupShearForShearConcreteBreakout(int GroupIndex)
        {
            return GetAnchorGroupShear(GetAnchorGroupsForShearBreakout(), GroupIndex);
        }

        /// <summary>
        /// Return anchors group shear.
        /// </summary>
        /// <param name="GroupIndex">Anchor groups index.</param>
        /// <returns>Value in model units.</returns>
        private double GetAnchorGroupShearForShearConcretePryout(int GroupIndex)
        {
            return GetAnchorGroupShear(GetAnchorGroupsForShearPryout(), GroupIndex);
        }

        #endregion

        #region Finding critical result

        /// <summary>
        /// Return Critical anchor group index.
        /// </summary>
        /// <param name="Demand">Delegate function that takes an int as argument and returns a double value. This function must return a positive value.</param>
        /// <param name="CapacityFunction">Delegate function that takes an int as argument and returns a double value. This function must return a positive value.</param>
        /// <param name="Count">Number of values.</param>
        /// <returns>Grup index.</returns>
        private int GetCriticalIndex(DemandDelegate Demand, CapacityDelegate CapacityFunction, int Count)
        {
            // With no anchors or groups this returns -1. Callers guard against a zero count before
            // using the index, because -1 would fail inside the index-based delegates.
            if (Count == 0)
            {
                return -1;
            }

            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                // Reference logging is turned off while every candidate is evaluated, so only the
                // critical index is written to the report later. The finally block restores the
                // caller's setting even if a delegate throws.
                ReferencesStorage.Enabled = false;
                double Ratio = new CapacityDemand(CapacityFunction(0), Demand(0)).Ratio;

                int Result = 0;
                for (int i = 1; i < Count; i++)
                {
                    double NewRatio = new CapacityDemand(CapacityFunction(i), Demand(i)).Ratio;
                    // A tie keeps the lower index because only a strictly greater ratio replaces
                    // the current one.
                    if (NewRatio > Ratio)
                    {
                        Ratio = NewRatio;
                        Result = i;
                    }
                }
                return Result;
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }
        }

        /// <summary>
        /// Single anchor nominal tensile concrete breakout capacity
        /// </summary>
        /// <param name="AnchorIndex">Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorSingleNominalTensileConcreteBreakout(int AnchorIndex)
        {
            // Calculate Projection Limits
            double LeftLimit, RightLimit, TopLimit, BotLimit, camax;
            int EdgesCloserCount;
            GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(GetEffectiveDepth(), out EdgesCloserCount, out LeftLimit, out RightLimit, out TopLimit, out BotLimit, out camax, AnchorIndex);

            // Calculate corrected
            double CorrectedEffectiveDepth = m_designCode.AnchorSingleCorrectedEffectiveDepth(EdgesCloserCount > 2, camax, GetEffectiveDepth());
            // When the design code corrects the effective depth (for example with more than two
            // edges closer than hef), the projection limits are recalculated with the corrected
            // depth so that the projected area and the failure area use the same depth.
            if (Math.Abs(CorrectedEffectiveDepth - GetEffectiveDepth()) > MathEx.ZERO)
            {
                GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(CorrectedEffectiveDepth, out EdgesCloserCount, out LeftLimit, out RightLimit, out TopLimit, out BotLimit, out camax, AnchorIndex);
            }

            // Calculate Stress Areas
            double ProjectedArea = m_designCode.AnchorSingleProjectedArea(LeftLimit, RightLimit, TopLimit, BotLimit);
            double FailureArea = m_designCode.AnchorSingleProjectecConcreteFailureArea(CorrectedEffectiveDepth);

            // Calculate modifier factors
            double ModificationFactorA = 1;
            double ModificationFactorB = m_designCode.AnchorFactorEdgeEffects(GetMinimumEdgeDistance(AnchorIndex), CorrectedEffectiveDepth);
            double ModificationFactorC = m_designCode.AnchorFactorForNoCracking(m_designCode.CrackedConcrete);

            // Calculate basic value.
            double BasicValue = m_designCode.AnchorSingleBasicConcreteBreakoutStrength(m_designCode.AnchorFactorForBasicConcreteBreakout(), GetConcreteFc(), CorrectedEffectiveDepth, GetIsHeadedBolt());

            // Calculate capacity
            return m_designCode.AnchorSingleNominalConcreteBreakoutStrength(ProjectedArea, FailureArea, ModificationFactorA, ModificationFactorB, ModificationFactorC, BasicValue);
        }

        /// <summary>
        /// Critical anchor index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalAnchorIndexForTensileConcreteBreakOut()
        {
            return GetCriticalIndex(GetAnchorTension, GetAnchorSingleNominalTensileConcreteBreakout, m_anchorGeometry.Count);
        }

        /// <summary>
        /// Anchor group nominal tensile concrete breakout capacity
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalTensileConcreteBreakout(int GroupIndex)
        {
            return GetAnchorGroupNominalTensileConcreteBreakout(GetAnchorGroupsForTensileBreakout(), GroupIndex, false);
        }

        /// <summary>
        /// Anchor group nominal tensile concrete breakout capacity for pryout
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalTensileConcreteBreakoutForPryout(int GroupIndex)
        {
            return GetAnchorGroupNominalTensileConcreteBreakout(GetAnchorGroupsForShearPryout(), GroupIndex, true);
        }

        /// <summary>
        /// Anchor group nominal tensile concrete breakout capacity
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <param name="IsPryout">Is for pryout calculation.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalTensileConcreteBreakout(TAnchorGroups AnchorGroups, int GroupIndex, bool IsPryout)
        {
            // Determine ca,max
            double CriticalEdgeDistance = AnchorGroups.LimitingDistance(GroupIndex);

            // Calculate Breakout Stress Area
            double FailureArea = m_designCode.AnchorSingleProjectecConcreteFailureArea(CriticalEdgeDistance);
            double StressArea = m_designCode.AnchorGroupProjectedArea(AnchorGroups.AnchorGroupArea(GroupIndex), FailureArea, AnchorGroups.AnchorCount(GroupIndex));

            // Calculate eccentricitiy in X and Y.
            double EccentricityInX, EccentricityInY;
            CalculateAnchorGroupEccentricitiesForTensileBreakout(AnchorGroups, GroupIndex, IsPryout, out EccentricityInX, out EccentricityInY);

            // Calculate modifier factors
            double ModificationFactorA = m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInY(EccentricityInY, CriticalEdgeDistance);
            double ModificationFactorB = m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoadedInX(EccentricityInX, CriticalEdgeDistance);
            double ModificationFactorC = m_designCode.AnchorFactorForAnchorGroupsEccentricallyLoaded((ModificationFactorB), (ModificationFactorA));
            double ModificationFactorD = m_designCode.AnchorFactorEdgeEffects(GetGroupMinimunEdgeDistanceForTensileBreakout(AnchorGroups, GroupIndex), CriticalEdgeDistance);
            double ModificationFactorE = m_designCode.AnchorFactorForNoCracking(m_designCode.CrackedConcrete);

            // Calculate basic value
            double BasicValue = m_designCode.AnchorSingleBasicConcreteBreakoutStrength(m_designCode.AnchorFactorForBasicConcreteBreakout(), GetConcreteFc(), CriticalEdgeDistance, GetIsHeadedBolt());

            // Factor C already combines the X and Y eccentricity factors A and B, so A and B are
            // not passed in separately.
            return m_designCode.AnchorSingleNominalConcreteBreakoutStrength(StressArea, FailureArea, ModificationFactorC, ModificationFactorD, ModificationFactorE, BasicValue);
        }

        /// <summary>
        /// Critical anchor group index.
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalGroupIndexForTensileConcreteBraeakOut()
        {
            return GetCriticalIndex(GetAnchorGroupTensionForTensileConcreteBreakout, GetAnchorGroupNominalTensileConcreteBreakout, GetAnchorGroupsForTensileBreakout().Count);
        }

        /// <summary>
        /// Single anchor nominal side face blowout capacity
        /// </summary>
        /// <param name="AnchorIndex">Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorSingleNominalSideFaceBlowout(int AnchorIndex)
        {
            // Reference to kcci 2007 code
            double SmallestEdgeDistance = Math.Min(GetTopEdgeDistance(AnchorIndex), GetBottomEdgeDistance(AnchorIndex));
            if (!m_designCode.AnchorSingleSideFaceBlowoutApply(SmallestEdgeDistance, GetEffectiveDepth()))
            {
                // Returns null when the edge distance makes side-face blowout inapplicable;
                // CapacityDemand then gives a ratio of 0.
                return null;
            }
            double LeastEdgeDistance = Math.Min(GetLeftEdgeDistance(AnchorIndex), GetRightEdgeDistance(AnchorIndex));
            return m_designCode.AnchorSingleNominalBoltSideBlowoutStrength(SmallestEdgeDistance, LeastEdgeDistance, m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(), m_anchorGeometry.HeadType, m_anchorGeometry.HeadSize, m_anchorGeometry.Area), GetConcreteFc());
        }

        /// <summary>
        /// Critical anchor index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalAnchorIndexForSideFaceBlowout()
        {
            return GetCriticalIndex(GetAnchorSingleTensionForSideFaceBlowout, GetAnchorSingleNominalSideFaceBlowout, m_anchorGeometry.Count);
        }

        /// <summary>
        /// Anchor group nominal side face blowout capacity.
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalSideFaceBlowout(int GroupIndex)
        {
            // Reference to kcci 2007 code
            if (!m_designCode.AnchorSingleSideFaceBlowoutApply(GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), GetEffectiveDepth()))
            {
                return null;
            }
            double SingleAnchorNominalBoltSideBlowoutStrength = m_designCode.AnchorSingleNominalBoltSideBlowoutStrengthWithoutModification(GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(), m_anchorGeometry.HeadType, m_anchorGeometry.HeadSize, m_anchorGeometry.Area), GetConcreteFc());
            return m_designCode.AnchorGroupNominalBoltSideBlowoutStrength(GetDistanceBetweenOuterAnchorsForSideFaceBlowout(GroupIndex), GetAnchorGroupsForSideFaceBlowout().LimitingDistance(GroupIndex), SingleAnchorNominalBoltSideBlowoutStrength);
        }

        /// <summary>
        /// Critical anchor group index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalGroupIndexForSideFaceBlowout()
        {
            return GetCriticalIndex(GetAnchorGroupTensionForSideFaceBlowout, GetAnchorGroupNominalSideFaceBlowout, GetAnchorGroupsForSideFaceBlowout().Count);
        }

        /// <summary>
        /// Single anchor nominal shear concrete breakout capacity
        /// </summary>
        /// <param name="AnchorIndex">Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorSingleNominalShearConcreteBreakout(int AnchorIndex)
        {
            // To calculate ca1 see section 17.5.2.2 in ACI 318R-05
            double ca1;
            // Positive or zero shear loads the top edge, and negative shear loads the bottom edge.
            // Zero shear counts as positive here, while the group ca1 below switches to the bottom
            // edge only below -MathEx.ZERO.
            if (m_loads.Shear >= 0)
            {
                ca1 = GetTopEdgeDistance(AnchorIndex);
            }
            else
            {
                ca1 = GetBottomEdgeDistance(AnchorIndex);
            }
            double BreakoutLeftLimit, BreakoutRightLimit, camax, BreakoutDepth;
            int EdgesCloserCount;
            GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(ca1, GetConcreteThickness(), out EdgesCloserCount, out camax, out BreakoutLeftLimit, out BreakoutRightLimit, out BreakoutDepth, AnchorIndex);
            double CorrectedEdgeDistance = m_designCode.AnchorSingleCorrectedEdgeDistance(EdgesCloserCount > 2, ca1, camax, GetConcreteThickness());
            // The same rule applies to shear: if ca1 is corrected, the projection limits are
            // rebuilt with the corrected edge distance so that the areas stay consistent.
            if (Math.Abs(ca1 - CorrectedEdgeDistance) > MathEx.ZERO)
            {
                GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(CorrectedEdgeDistance, GetConcreteThickness(), out EdgesCloserCount, out camax, out BreakoutLeftLimit, out BreakoutRightLimit, out BreakoutDepth, AnchorIndex);
            }
            double FailureArea = m_designCode.AnchorSingleShearConcreteFailureArea(m_designCode.AnchorSingleShearConcreteFailureLength(BreakoutLeftLimit, BreakoutRightLimit), CorrectedEdgeDistance, GetConcreteThickness());
            double ProjectecConcreteFailureArea = m_designCode.AnchorSingleShearProjectecConcreteFailureArea(CorrectedEdgeDistance);
            double ModificationFactorA = 1;
            double ModificationFactorB = m_designCode.AnchorShearFactorEdgeEffects(CorrectedEdgeDistance, Math.Min(GetLeftEdgeDistance(AnchorIndex), GetRightEdgeDistance(AnchorIndex)));
            double ModificationFactorC = m_designCode.AnchorShearFactorForNoCracking(m_designCode.CrackedConcrete);
            double BasicValue = m_designCode.AnchorShearBasicConcreteBreakout(m_designCode.AnchorShearLoadBearingLength(GetEffectiveDepth(), GetAnchorDiameter()), GetAnchorDiameter(), GetConcreteFc(), CorrectedEdgeDistance);
            return m_designCode.AnchorSingleNominalShearConcreteBreakoutStrength(FailureArea, ProjectecConcreteFailureArea, ModificationFactorA, ModificationFactorB, ModificationFactorC, BasicValue);
        }

        /// <summary>
        /// Critical anchor index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalAnchorIndexForShearConcreteBreakout()
        {
            return GetCriticalIndex(GetAnchorShear, GetAnchorSingleNominalShearConcreteBreakout, m_anchorGeometry.Count);
        }

        /// <summary>
        /// Anchor group nominal shear concrete breakout capacity
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalShearConcreteBreakout(int GroupIndex)
        {
            double ProjectecConcreteFailureArea = m_designCode.AnchorSingleShearProjectecConcreteFailureArea(GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex));
            double StressArea = m_designCode.AnchorMaximumShearConcreteFailureArea(GetAnchorGroupsAreaForShearBreakout(GroupIndex), ProjectecConcreteFailureArea, GetAnchorGroupsForShearBreakout().AnchorCount(GroupIndex));
            double ModificationFactorA = m_designCode.AnchorShearFactorForAnchorGroupsEccentricallyLoaded(0, GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex));
            double ModificationFactorB = m_designCode.AnchorShearFactorEdgeEffects(GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex), GetAnchorGroupNominalShearConcreteBreakoutGetMinimumEdgeDistance(GroupIndex));
            double ModificationFactorC = m_designCode.AnchorShearFactorForNoCracking(m_designCode.CrackedConcrete);
            double BasicValue = m_designCode.AnchorShearBasicConcreteBreakout(m_designCode.AnchorShearLoadBearingLength(GetEffectiveDepth(), GetAnchorDiameter()), GetAnchorDiameter(), GetConcreteFc(), GetAnchorGroupsForShearBreakout().LimitingDistance(GroupIndex));
            return m_designCode.AnchorGroupNominalShearConcreteBreakoutStrength(StressArea, ProjectecConcreteFailureArea, ModificationFactorA, ModificationFactorB, ModificationFactorC, BasicValue);
        }

        /// <summary>
        /// Critical anchor group index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalGroupIndexForShearConcreteBreakout()
        {
            int Result;
            // With anchors welded to the base plate, the group with the greatest limiting distance
            // is taken as critical, without comparing ratios. This path assumes at least one
            // group, because it reads group 0 directly; its callers check that Count is not zero.
            if (GetAnchorWeldedToBasePlate())
            {
                // Find group with the greater critical edge distance.
                double Value = GetAnchorGroupsForShearBreakout().LimitingDistance(0);
                Result = 0;
                for (int i = 1; i < GetAnchorGroupsForShearBreakout().Count; i++)
                {
                    if (GetAnchorGroupsForShearBreakout().LimitingDistance(i) > Value)
                    {
                        Value = GetAnchorGroupsForShearBreakout().LimitingDistance(i);
                        Result = i;
                    }
                }
            }
            else
            {
                Result = GetCriticalIndex(GetAnchorGroupShearForShearConcreteBreakout, GetAnchorGroupNominalShearConcreteBreakout, GetAnchorGroupsForShearBreakout().Count);
            }
            return Result;
        }

        /// <summary>
        /// Checks if the spacing between anchor groups is less than the distance from the closest group to the edge.
        /// </summary>
        /// <returns>True if the spacing is less. Otherwise, returns false.</returns>
        private bool IsAnchorSpacingLessThanDistanceFromGroupToEdge(out int GroupIndex)
        {
            // Choose the lowest critical edge distance
            double Value = GetAnchorGroupNominalShearConcreteBreakoutCa1(0);
            GroupIndex = 0;
            for (int i = 1; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                // IsLessThan is used instead of "<", presumably tolerance-based, so groups at
                // nearly equal distances do not swap the selected index.
                if (GetAnchorGroupNominalShearConcreteBreakoutCa1(i).IsLessThan(Value))
                {
                    Value = GetAnchorGroupNominalShearConcreteBreakoutCa1(i);
                    GroupIndex = i;
                }
            }
            // Now check spacing with other groups, and for the first that is lesser, exit with True status and the GroupIndex.
            for (int i = 0; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                if (i != GroupIndex)
                {
                    // Compares the gap between each other group's edge distance and the smallest
                    // one with that smallest distance itself. For example, distances 100 and 150
                    // give 50 < 100, so true.
                    if ((GetAnchorGroupNominalShearConcreteBreakoutCa1(i) - Value).IsLessThan(Value))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Single anchor nominal shear pryout capacity
        /// </summary>
        /// <param name="AnchorIndex">Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorSingleNominalShearConcretePryout(int AnchorIndex)
        {
            double CracketConcrete = m_designCode.AnchorShearPryoutCoefficient(GetEffectiveDepth());
            return m_designCode.AnchorSingleNominalShearConcretePryoutStrength(CracketConcrete, GetAnchorSingleNominalTensileConcreteBreakout(AnchorIndex));
        }

        /// <summary>
        /// Critical anchor index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalAnchorIndexForShearConcretePryout()
        {
            return GetCriticalIndex(GetAnchorShear, GetAnchorSingleNominalShearConcretePryout, m_anchorGeometry.Count);
        }

        /// <summary>
        /// Anchor group nominal shear pryout capacity
        /// </summary>
        /// <param name="GroupIndex">Group Index.</param>
        /// <returns>Capacity.</returns>
        private double? GetAnchorGroupNominalShearConcretePryout(int GroupIndex)
        {
            double CracketConcrete = m_designCode.AnchorShearPryoutCoefficient(GetEffectiveDepth());
            return m_designCode.AnchorGroupNominalShearConcretePryoutStrength(CracketConcrete, GetAnchorGroupNominalTensileConcreteBreakoutForPryout(GroupIndex));
        }

        /// <summary>
        /// Critical anchor group index
        /// </summary>
        /// <returns>Index.</returns>
        private int GetCriticalGroupIndexForShearConcretePryout()
        {
            return GetCriticalIndex(GetAnchorGroupShearForShearConcretePryout, GetAnchorGroupNominalShearConcretePryout, GetAnchorGroupsForShearPryout().Count);
        }

        #endregion

        #region Capacities

        // Check if there is loads in anchors
        private bool GetAnchorsTensileCapacitiesApply()
        {
            bool result = true;
            for (int i = 0; i < m_anchorGeometry.Count; i++)
            {
                // Returns true as soon as any anchor carries a non-negligible tension; all tensile
                // checks depend on this.
                if (Math.Abs(m_loads.AnchorTension(i)) > MathEx.ZERO) { return result; }
            }
            result = false;
            return result;
        }

        // Returns True if breakout concrete set of anchors will be calculated.
        private bool GetAnchorsGroupTensileConcreteBreakoutApply()
        {
            return GetAnchorsTensileCapacitiesApply() && GetAnchorGroupsForTensileBreakout().Count != 0 && !m_anchorReinforcement.HasTensionReinforcement;
        }

        // Returns True if side face blowout group of anchors will be calculated.
        private bool GetAnchorsGroupSideFaceBlowoutApply()
        {
            return GetIsHeadedBolt() && GetAnchorGroupsForSideFaceBlowout().Count != 0;
        }

        // Check if there is shear loads.
        private bool GetAnchorsShearCapacitiesApply()
        {
            // Shear checks on the anchors are skipped when the shear is negligible, when a shear
            // lug takes the shear, or when base friction is relied upon.
            return Math.Abs(m_loads.Shear) > MathEx.ZERO && !GetShearLugExist() && !m_designCode.FrictionAtBasePlateAndConcrete;
        }

        #endregion

        #region Auxiliar procedures

        // Fills dictionary with capacity and demand value of critical anchor for each capacity.
        private void FillCapacitiesAndDemands(out Dictionary<int, CapacityDemand> TensileValues, out Dictionary<int, CapacityDemand> ShearValues)
        {
            TensileValues = new Dictionary<int, CapacityDemand>(6);
            TensileValues.Add(200, new CapacityDemand(GetAnchorsSteelTensileStrength(), GetMaximumAnchorTension()));
            TensileValues.Add(198, new CapacityDemand(GetAnchorsSingleTensileConcreteBreakoutStrength(), GetAnchorsSingleConcreteBreakoutTension()));
            TensileValues.Add(190, new CapacityDemand(GetAnchorsGroupTensileConcreteBreakoutStrength(), GetAnchorsGroupConcreteBreakoutTension()));
            TensileValues.Add(192, new CapacityDemand(GetAnchorsPulloutStrength(), GetMaximumAnchorTension()));
            TensileValues.Add(197, new CapacityDemand(GetAnchorsSingleSideFaceBlowoutStrength(), GetAnchorsSingleSideFaceBlowoutTension()));
            TensileValues.Add(189, new CapacityDemand(GetAnchorsGroupSideFaceBlowoutStrength(), GetAnchorsGroupSideFaceBlowoutTension()));
            ShearValues = new Dictionary<int, CapacityDemand>(5);
            ShearValues.Add(199, new CapacityDemand(GetAnchorsSteelShearStrength(), GetMaximumAnchorShear()));
            ShearValues.Add(196, new CapacityDemand(GetAnchorsSingleShearConcreteBreakoutStrength(), GetAnchorsSingleConcreteBreakoutShear()));
            ShearValues.Add(188, new CapacityDemand(GetAnchorsGroupShearConcreteBreakoutStrength(), GetAnchorsGroupConcreteBreakoutShear()));
            ShearValues.Add(195, new CapacityDemand(GetAnchorsSinglePryoutStrength(), GetAnchorsSinglePryoutShear()));
            ShearValues.Add(187, new CapacityDemand(GetAnchorsGroupPryoutStrength(), GetAnchorsGroupPryoutShear()));
        }

        // Return dictionary key of greater capacity
        private int GetCriticalCapacityIndex(Dictionary<int, RCapacity> Capacities, out double CriticalCapacityValue, out double CriticalDemandValue)
        {
            KeyValuePair<int, RCapacity>? result = null;
            foreach (KeyValuePair<int, RCapacity> pair in Capacities)
            {
                if (pair.Value == null) { continue; }
                if (result != null)
                {
                    if (pair.Value.Ratio <= result.Value.Value.Ratio) { continue; }
                }
                result = pair;
            }
            // Throws if every entry is null, because result stays unset and reading it fails; the
            // caller must register at least one non-null capacity first. Among equal ratios the
            // earliest entry enumerated wins, because only a strictly greater ratio replaces the
            // current pick.
            CriticalCapacityValue = result.Value.Value.Value;
            CriticalDemandValue = result.Value.Value.Solicitation;
            return result.Value.Key;
        }

        // Return dictionary key of greater capacity
        private int GetCriticalCapacityIndex(Dictionary<int, CapacityDemand> Capacities, out double CriticalCapacityValue, out double CriticalDemandValue)
        {
            KeyValuePair<int, CapacityDemand>? result = null;
            foreach (KeyValuePair<int, CapacityDemand> pair in Capacities)
            {
                // A null capacity means the failure mode does not apply under the current
                // conditions, so it is not allowed to take part in the critical selection.
                if (pair.Value.Capacity == null) { continue; }
                if (result != null)
                {
                    if (pair.Value.Ratio <= result.Value.Value.Ratio) { continue; }
                }
                result = pair;
            }
            // Throws if every capacity is null. The tensile and shear sets each include steel
            // strength, and steel tension is never null, so the tensile lookup always finds a
            // value.
            CriticalCapacityValue = result.Value.Value.Capacity.Value;
            CriticalDemandValue = result.Value.Value.Solicitation;
            return result.Value.Key;
        }

        // Return dictionary key of greater ratio between shear capacities.
        private int GetShearCriticalCapacityIndex()
        {
            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double CriticalCapacityValue, CriticalDemandValue;
                return GetCriticalCapacityIndex(m_shearCapacities, out CriticalCapacityValue, out CriticalDemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }
        }

        /// <summary>
        /// Returns True if steel tensile strength is critical of all tensile capacities
        /// </summary>
        /// <returns></returns>
        private bool IsSteelTensileStrengthCritical()
        {
            // The keys are the report capacity IDs shared with ReportCapacity; 200 is the steel
            // tensile check registered in ReportAnchorBoltsInTension.
            return GetTensileCriticalCapacityIndex() == 200;
        }
        /// <summary>
        /// Returns True if steel shear strength is critical of all shear capacities
        /// </summary>
        /// <returns></returns>
        private bool IsSteelShearStrengthCritical()
        {
            // 199 is the steel shear check id registered in ReportAnchorBoltsInShear.
            return GetShearCriticalCapacityIndex() == 199;
        }
        // Return dictionary key of greater ratio between tensile capacities.
        private int GetTensileCriticalCapacityIndex()
        {
            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double CriticalCapacityValue, CriticalDemandValue;
                return GetCriticalCapacityIndex(m_tensileCapacities, out CriticalCapacityValue, out CriticalDemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }
        }

        // Return tensile critical capacity values
        private void GetTensileCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> TensileValues, out double CapacityValue, out double DemandValue)
        {
            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetCriticalCapacityIndex(TensileValues, out CapacityValue, out DemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }
        }

        // Return shear critical capacity values
        private void GetShearCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> ShearValues, out double CapacityValue, out double DemandValue)
        {
            bool ReferencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                GetCriticalCapacityIndex(ShearValues, out CapacityValue, out DemandValue);
            }
            finally
            {
                ReferencesStorage.Enabled = ReferencesEnabled;
            }
        }

        // Returns a string list of anchors index
        private string GetAnchorListToString(TAnchorGroups AnchorGroups, int GroupIndex)
        {
            // Anchors are numbered from one in the report. The group must have at least one
            // anchor, because index 0 is read unconditionally.
            string result = (AnchorGroups.Anchor(GroupIndex, 0) + 1).ToString();
            for (int i = 1; i < AnchorGroups.AnchorCount(GroupIndex); i++)
            {
                result = result + ", " + (AnchorGroups.Anchor(GroupIndex, i) + 1).ToString();
            }
            return result;
        }

        #endregion

        #region Drawings

        // Draw anchors and anchor groups
        private void DrawAnchorGroups(IDxfGraphicsDrawer Drawer, TAnchorGroups AnchorGroups)
        {
            TAnchorsDesignACIDrawer Drawing = new TAnchorsDesignACIDrawer(Drawer, new RAnchorGroups(GetAnchorGroupsPoints(AnchorGroups)), m_anchorGeometry.Coordinates, m_concreteSupport.Coordinates, m_location);
            Drawing.Draw();
        }

        // Draw anchors and anchor groups
        private void POnDrawAnchorShearBreakout(object Sender, IDxfGraphicsDrawer Drawer)
        {
            DrawAnchorGroups(Drawer, GetAnchorGroupsForShearBreakout());
        }

        // Draw anchors and anchor groups
        private void POnDrawAnchorTensileBreakout(object Sender, IDxfGraphicsDrawer Drawer)
        {
            DrawAnchorGroups(Drawer, GetAnchorGroupsForTensileBreakout());
        }

        // Create BMP file
        private void CreateBMPForReport(TOnDraw OnDraw, string BitmapName)
        {
            using (IDxfGraphicsRenderer GraphicsRenderer = m_designer.CreateGraphicsRenderer())
            {
                OnDraw(this, GraphicsRenderer.DxfGraphicsDrawer);
                GraphicsRenderer.SaveBitmapToFile(336, 180, BitmapName);
            }
        }

        // Call to create BMP for tensile breakout
        private void CreateBMPForTensileBreakout()
        {
            // The bitmap is only produced while a report is being written.
            if (!IsReporting()) { return; }
            CreateBMPForReport(POnDrawAnchorTensileBreakout, GetTensileBreakOutBMPFullName());
        }

        // Call to create BMP for shear breakout
        private void CreateBMPForShearBreakout()
        {
            if (!IsReporting()) { return; }
            CreateBMPForReport(POnDrawAnchorShearBreakout, GetShearBreakOutBMPFullName());
        }

        private bool IsReporting()
        {
            return m_designer.IsReporting();
        }

        #endregion

        #region Report procedures

        private IDataTable GetAnchorGroupsForTensileBreakoutDatatable()
        {
            String[] headers = { LanguageReport.Group, LanguageReport.Area, LanguageReport.Tension, LanguageReport.Anchors };
            Quantity[][] values = new Quantity[GetAnchorGroupsForTensileBreakout().Count][];
            for (int i = 0; i < GetAnchorGroupsForTensileBreakout().Count; i++)
            {
                // Each row holds only area and force; the group number and the anchor list are
                // passed to the table separately.
                values[i] = new Quantity[] {
                    GetAnchorGroupsForTensileBreakout().AnchorGroupArea(i).FromDataType(DataType.Area),
                    GetAnchorGroupTensionForTensileConcreteBreakout(i).FromDataType(DataType.Force)
                };
            }
            String[] anchors = new String[GetAnchorGroupsForTensileBreakout().Count];
            for (int i = 0; i < GetAnchorGroupsForTensileBreakout().Count; i++)
            {
                anchors[i] = GetAnchorListToString(GetAnchorGroupsForTensileBreakout(), i);
            }

            return new AnchorGroupsDatatable(headers, values, anchors);
        }

        // Call to create anchor groups info for tensile breakout
        private void ReportAnchorGroupsForTensileBreakoutInfo()
        {
            m_designer.ReportTitle(string.Format(LanguageReport.TensileAnchorGroupsResults, m_loads.Description));
            m_designer.ReportBitmap(LanguageReport.TensileBreakOutBmpName);
            m_designer.ReportDataTable(string.Empty, GetAnchorGroupsForTensileBreakoutDatatable());
        }

        private static string GetTensileBreakOutBMPFullName()
        {
            return Path.Combine(GlobalConfiguration.ReportImagesFolderPath, LanguageReport.TensileBreakOutBmpName);
        }

        private IDataTable GetAnchorGroupsForShearBreakoutInfo()
        {
            string[] headers = { LanguageReport.Group, LanguageReport.Area, LanguageReport.Shear, LanguageReport.Anchors };
            Quantity[][] values = new Quantity[GetAnchorGroupsForShearBreakout().Count][];
            for (int i = 0; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                values[i] = new Quantity[]
                {
                    GetAnchorGroupsAreaForShearBreakout(i).FromDataType(DataType.Area),
                    GetAnchorGroupShearForShearConcreteBreakout(i).FromDataType(DataType.Force),
                };
            }
            String[] anchors = new string[GetAnchorGroupsForShearBreakout().Count];
            for (int i = 0; i < GetAnchorGroupsForShearBreakout().Count; i++)
            {
                anchors[i] = GetAnchorListToString(GetAnchorGroupsForShearBreakout(), i);
            }

            return new AnchorGroupsDatatable(headers, values, anchors);
        }

        // Call to create report for anchor groups info for shear breakout
        private void ReportAnchorGroupsForShearBreakoutInfo()
        {
            m_designer.ReportTitle(string.Format(LanguageReport.ShearAnchorGroupsResults, m_loads.Description));
            m_designer.ReportBitmap(LanguageReport.ShearBreakOutBmpName);
            m_designer.ReportDataTable(string.Empty, GetAnchorGroupsForShearBreakoutInfo());
        }

        private static string GetShearBreakOutBMPFullName()
        {
            return Path.Combine(GlobalConfiguration.ReportImagesFolderPath, LanguageReport.ShearBreakOutBmpName);
        }

        // Create tensile group breakout items to report.
        private void ReportTensileBreakoutGroups()
        {
            if (mAnchorsGroupTensileConcreteBreakoutStrength == null) { return; }

            // Drawings and tables are produced at the load that governed the group breakout, not
            // at the current load.
            m_designer.ExecuteMethodAt(CreateBMPForTensileBreakout, mAnchorsGroupTensileConcreteBreakoutStrength.CriticLoadID);
            m_designer.ExecuteMethodAt(ReportAnchorGroupsForTensileBreakoutInfo, mAnchorsGroupTensileConcreteBreakoutStrength.CriticLoadID);
        }

        // Create shear group breakout items to report.
        private void ReportShearBreakoutGroups()
        {
            if (mAnchorsGroupShearConcreteBreakoutStrength == null) { return; }

            m_designer.ExecuteMethodAt(CreateBMPForShearBreakout, mAnchorsGroupShearConcreteBreakoutStrength.CriticLoadID);
            m_designer.ExecuteMethodAt(ReportAnchorGroupsForShearBreakoutInfo, mAnchorsGroupShearConcreteBreakoutStrength.CriticLoadID);
        }

        #endregion

        #region New Calc

        /// <summary>
        /// Calculate shear breakout concrete projection limits of anchor.
        /// </summary>
        /// <param name="EdgesCloserCount">Number of distnaces to edges that are less than anchor embedded depth.</param>
        /// <param name="camax">Greater distance on any direction.</param>
        /// <param name="LeftLimit">Distance from left end to left projection in X.</param>
        /// <param name="RightLimit">Distance from right end to left projection in X.</param>
        /// <param name="Depth">Depth of breakout cone.</param>
        /// <param name="AnchorIndex">Anhcor index.</param>
        private void GetAnchorSingleNominalShearConcreteBreakoutCalculateShearBreakoutProjectionLimits(double ca1, double ha, out int EdgesCloserCount, out double camax, out double LeftLimit, out double RightLimit, out double Depth, int AnchorIndex)
        {
            EdgesCloserCount = 0;
            camax = 0;
            if (m_designCode.AnchorSingleShearBreakoutLeftProjectionLimit(ca1, GetLeftEdgeDistance(AnchorIndex), out LeftLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, LeftLimit);
            }
            if (m_designCode.AnchorSingleShearBreakoutRightProjectionLimit(ca1, GetRightEdgeDistance(AnchorIndex), out RightLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, RightLimit);
            }
            if (m_designCode.AnchorSingleShearBreakoutSupportDepthProjectionLimit(ca1, ha, out Depth))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
            }
        }

        /// <summary>
        /// Calculate tensile breakout concrete projection limits of anchor.
        /// </summary>
        /// <param name="EdgesCloserCount">Number of distnaces to edges that are less than anchor embedded depth.</param>
        /// <param name="LeftLimit">Distance from left end to left projection in X.</param>
        /// <param name="RightLimit">Distance from right end to left projection in X.</param>
        /// <param name="TopLimit">Distance from top end to top projection in Y.</param>
        /// <param name="BotLimit">Distance from bottom end to bottom projection in Y.</param>
        /// <param name="camax">Greater distance on any direction.</param>
        /// <param name="AnchorIndex">Anhcor index.</param>
        private void GetAnchorSingleNominalTensileConcreteBreakoutCalculateProjectionLimits(double hef, out int EdgesCloserCount, out double LeftLimit, out double RightLimit, out double TopLimit, out double BotLimit, out double camax, int AnchorIndex)
        {
            EdgesCloserCount = 0;
            camax = 0;
            if (m_designCode.AnchorSingleLeftProjectionLimit(hef, GetLeftEdgeDistance(AnchorIndex), out LeftLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, LeftLimit);
            }
            if (m_designCode.AnchorSingleRightProjectionLimit(hef, GetRightEdgeDistance(AnchorIndex), out RightLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, RightLimit);
            }
            if (m_designCode.AnchorSingleTopProjectionLimit(hef, GetTopEdgeDistance(AnchorIndex), out TopLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, TopLimit);
            }
            if (m_designCode.AnchorSingleBotProjectionLimit(hef, GetBottomEdgeDistance(AnchorIndex), out BotLimit))
            {
                EdgesCloserCount = EdgesCloserCount + 1;
                camax = Math.Max(camax, BotLimit);
            }
        }

        /// <returns>Distance in model units.</returns>
        private double GetAnchorGroupNominalShearConcreteBreakoutGetMinimumEdgeDistance(int GroupIndex)
        {
            return Math.Min(GetGroupLeftEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex), GetGroupRightEdgeDistance(GetAnchorGroupsForShearBreakout(), GroupIndex));
        }

        private double GetAnchorGroupNominalShearConcreteBreakoutCa1(int GroupIndex)
        {
            // The group edge for shear breakout follows the sign of the shear, using the farthest
            // anchor of each group from that edge.
            if (m_loads.Shear < -MathEx.ZERO)
            {
                return GetGroupShearBreakoutBottomEdgeDistance(GroupIndex);
            }
            return GetGroupShearBreakoutTopEdgeDistance(GroupIndex);
        }

        #endregion

        #region Auxiliar routines

        /// <summary>
        /// Return spacing between anchors.
        /// </summary>
        /// <param name="AnchorIndex1">First anchor.</param>
        /// <param name="AnchorIndex2">Second anchor.</param>
        /// <returns>Distance in model units.</returns>
        private double GetAnchorSpacing(int AnchorIndex1, int AnchorIndex2)
        {
            return m_anchorGeometry.Coordinates[AnchorIndex1].DistanceToPoint(m_anchorGeometry.Coordinates[AnchorIndex2]);
        }

        /// <summary>
        /// Return xyz array of group points.
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <param name="Index">Index.</param>
        /// <returns>Value.</returns>
        private xyz[] GetAnchorGroupPoints(TAnchorGroups AnchorGroups, int Index)
        {
            xyz[] result = new xyz[AnchorGroups.PointsCount(Index)];
            for (int i = 0; i < AnchorGroups.PointsCount(Index); i++)
            {
                result[i] = AnchorGroups.Point(Index, i);
            }
            return result;
        }

        /// <summary>
        /// Returns RAnchorGroupPoints
        /// </summary>
        /// <param name="AnchorGroups">Anchor groups collection.</param>
        /// <returns>Value.</returns>
        private RAnchorGroupPoints[] GetAnchorGroupsPoints(TAnchorGroups AnchorGroups)
        {
            RAnchorGroupPoints[] result = new RAnchorGroupPoints[AnchorGroups.Count];
            for (int i = 0; i < AnchorGroups.Count; i++)
            {
                result[i] = new RAnchorGroupPoints(GetAnchorGroupPoints(AnchorGroups, i));
            }
            return result;
        }

        private bool GetIsHeadedBolt()
        {
            return m_anchorGeometry.Type == AnchorTypes.Headed;
        }

        /// <summary>
        /// Return if shear lug exists.
        /// </summary>
        /// <returns>True if it exists. Otherwise, returns false.</returns>
        private bool GetShearLugExist()
        {
            switch (m_designCode.ShearKeyType)
            {
                case ShearKeyType.None:
                    return false;
                case ShearKeyType.Steel:
                    return m_shearLugOrientation == BasePlateShearLugOrientation.bsloWLargeDimension || m_shearLugOrientation == BasePlateShearLugOrientation.bsloWSmallDimension;
                case ShearKeyType.sktWeldedWithGrouting:
                default:
                    // The grouted welded shear key, like any unknown value, is rejected with an
                    // exception instead of being treated as having no lug.
                    throw new ArgumentException("Invalid shear key type provided");
            }
        }

        /// <summary>
        /// Return if anchor shall be welded to base plate.
        /// </summary>
        /// <returns>True if it shall. Otherwise, returns false.</returns>
        private bool GetAnchorWeldedToBasePlate()
        {
            return m_designCode.AnchorWeldedToBasePlate;
        }

        /// <summary>
        /// Returns anchor shear reinforcement number depending of case, where the load is oriented in principal directions.
        /// </summary>
        /// <returns>Number of bars.</returns>
        private int GetAnchorShearReinforcementNumber()
        {
            //Parallel to shear => Axial X => axis=X => number of bars along Y - principal axis local Y
            //Parallel to shear => Axial Y => axis=Y => number of bars along X - principal axis local X
            switch (m_location)
            {
                // Location IDs select the axis: 25 counts the minor-axis bars and 26 the
                // major-axis bars. Any other location falls back to the minor axis.
                case 25: // Parallel To Shear; Axial Load X
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMinorAxis;
                case 26: // Parallel To Shear; Axial Load Y
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMajorAxis;
                default:
                    return m_anchorReinforcement.ShearReinforcementBarsNumberMinorAxis;
            }
        }

        #endregion

        #region Report values calculations

        // Return maximum tension in anchor
        private double GetMaximumAnchorTension()
        {
            // MinAnchorsTension holds the most negative value, so its absolute value is the
            // largest anchor tension.
            return Math.Abs(m_loads.MinAnchorsTension);
        }

        // Return sum of tensions in anchors.
        private double GetAnchorsTotalTension()
        {
            double result = 0;
            for (int i = 0; i < m_anchorGeometry.Count; i++)
            {
                // Signed tensions are summed without Math.Abs, unlike the per-anchor tension used
                // elsewhere.
                result += m_loads.AnchorTension(i);
            }
            return result;
        }

        // Return capacity tension in concrete breakout
        private double GetAnchorsSingleConcreteBreakoutTension()
        {
            if (!GetAnchorsTensileCapacitiesApply()) { return 0; }
            return GetAnchorTension(GetCriticalAnchorIndexForTensileConcreteBreakOut());
        }

        // Return capacity tension in group concrete breakout
        private double GetAnchorsGroupConcreteBreakoutTension()
        {
            if (!GetAnchorsTensileCapacitiesApply() || GetAnchorGroupsForTensileBreakout().Count == 0) { return 0; }
            return GetAnchorGroupTensionForTensileConcreteBreakout(GetCriticalGroupIndexForTensileConcreteBraeakOut());
        }

        // Return capacity tension in sigle anchor side face blowout
        private double GetAnchorsSingleSideFaceBlowoutTension()
        {
            if (!GetIsHeadedBolt() || !GetAnchorsTensileCapacitiesApply()) { return 0; }
            return GetAnchorSingleTensionForSideFaceBlowout(GetCriticalAnchorIndexForSideFaceBlowout());
        }

        // Return capacity tension in group anchor side face blowout
        private double GetAnchorsGroupSideFaceBlowoutTension()
        {
            if (!GetAnchorsGroupSideFaceBlowoutApply() || !GetAnchorsTensileCapacitiesApply()) { return 0; }
            return GetAnchorGroupTensionForSideFaceBlowout(GetCriticalGroupIndexForSideFaceBlowout());
        }

        // Return maximum shear in anchor
        private double GetMaximumAnchorShear()
        {
            double Result = 0;
            if (GetAnchorsShearCapacitiesApply())
            {
                // A single design axis uses only the principal shear. The combined-axis options
                // use the resultant with the transversal shear.
                if (m_designCode.BasePlateDesignAxis != BasePlateDesignAxisOption.Biaxial && m_designCode.BasePlateDesignAxis != BasePlateDesignAxisOption.Both)
                {
                    Result = GetAnchorShear(0);
                }
                else
                {
                    Result = GetAnchorShearResultant();
                }
            }
            return Result;
        }

        private double GetAnchorsTotalShear()
        {
            return m_loads.Shear;
        }

        // Return capacity shear in concrete breakout
        private double GetAnchorsSingleConcreteBreakoutShear()
        {
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorWeldedToBasePlate()) { return 0; }
            return GetAnchorShear(GetCriticalAnchorIndexForShearConcreteBreakout());
        }

        // Return capacity shear in group concrete breakout
        private double GetAnchorsGroupConcreteBreakoutShear()
        {
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorGroupsForShearBreakout().Count == 0) { return 0; }
            return GetAnchorGroupShearForShearConcreteBreakout(GetCriticalGroupIndexForShearConcreteBreakout());
        }

        // Return capacity shear in sigle anchor pryout
        private double GetAnchorsSinglePryoutShear()
        {
            if (!GetAnchorsShearCapacitiesApply()) { return 0; }
            return GetAnchorShear(GetCriticalAnchorIndexForShearConcretePryout());
        }

        // Return capacity shear in group anchor pryout
        private double GetAnchorsGroupPryoutShear()
        {
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorGroupsForShearPryout().Count == 0) { return 0; }
            return GetAnchorGroupShearForShearConcretePryout(GetCriticalGroupIndexForShearConcretePryout());
        }

        // Return the shear-tension interaction limit
        private double? GetAnchorsTensionShearInteractionLimit()
        {
            // The interaction limit applies only when both tension and shear checks apply;
            // otherwise it returns null and is dropped from critical selection.
            return !GetAnchorsTensileCapacitiesApply() || !GetAnchorsShearCapacitiesApply() ? null : (1.2);
        }

        // Return capacity tension in steel
        private double? GetAnchorsSteelTensileStrength()
        {
            double Fnt = GetAnchorNominalSteelTensileStrength();
            return m_designCode.AnchorTensileStrength(Fnt);
        }

        private double GetAnchorNominalSteelTensileStrength()
        {
            return m_designCode.AnchorNominalTensileStrength(1, m_designCode.AnchorTensileEffectiveArea(GetAnchorDiameter(), m_anchorGeometry.ThreadsNumber), m_designCode.AnchorSteelTensileStrength(GetAnchorFut(), GetAnchorFy()));
        }

        // Return capacity tension in concrete breakout
        private double? GetAnchorSingleNominalTensileConcreteBreakout()
        {
            // With effective tension reinforcement the concrete breakout is replaced by the
            // reinforcement check, so it returns null.
            if (GetAnchorTensionReinforcement()) { return null; }
            return GetAnchorSingleNominalTensileConcreteBreakout(GetCriticalAnchorIndexForTensileConcreteBreakOut());
        }

        // Return capacity tension in concrete breakout
        private double? GetAnchorsSingleTensileConcreteBreakoutStrength()
        {
            return m_designCode.AnchorSingleConcreteBreakoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorSingleNominalTensileConcreteBreakout());
        }

        // Return capacity tension in group concrete breakout
        private double? GetAnchorGroupNominalTensileConcreteBreakout()
        {
            if (!GetAnchorsTensileCapacitiesApply() || GetAnchorGroupsForTensileBreakout().Count == 0 || GetAnchorTensionReinforcement()) { return null; }
            return GetAnchorGroupNominalTensileConcreteBreakout(GetCriticalGroupIndexForTensileConcreteBraeakOut());
        }

        // Return capacity tension in group concrete breakout
        private double? GetAnchorsGroupTensileConcreteBreakoutStrength()
        {
            return m_designCode.AnchorSingleConcreteBreakoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorGroupNominalTensileConcreteBreakout());
        }

        // Return capacity tension in anchor pullout
        private double? GetAnchorsNominalPulloutStrength()
        {
            double SingleAnchorPulloutStrength = m_designCode.AnchorSingleBoltPulloutStrength(GetIsHeadedBolt(), m_designCode.AnchorBoltBearingArea(GetIsHeadedBolt(), m_anchorGeometry.HeadType, m_anchorGeometry.HeadSize, m_anchorGeometry.Area), GetConcreteFc(), m_anchorGeometry.HookLength, m_anchorGeometry.Diameter);
            return m_designCode.AnchorNominalPulloutStrength(SingleAnchorPulloutStrength, m_designCode.AnchorPulloutFactorDueToCracking(m_designCode.CrackedConcrete));
        }

        // Return capacity tension in anchor pullout
        private double? GetAnchorsPulloutStrength()
        {
            return m_designCode.AnchorPulloutStrength(GetSeismicReductionToRemainElastic(), GetAnchorsNominalPulloutStrength());
        }

        // Return capacity tension in sigle anchor side face blowout
        private double? GetAnchorSingleNominalSideFaceBlowout()
        {
            if (!GetIsHeadedBolt()) { return null; }
            return GetAnchorSingleNominalSideFaceBlowout(GetCriticalAnchorIndexForSideFaceBlowout());
        }

        // Return capacity tension in sigle anchor side face blowout
        private double? GetAnchorsSingleSideFaceBlowoutStrength()
        {
            return m_designCode.AnchorSingleSideBlowoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorSingleNominalSideFaceBlowout());
        }

        // Return capacity tension in anchor group side face blowout
        private double? GetAnchorGroupNominalSideFaceBlowout()
        {
            if (!GetAnchorsGroupSideFaceBlowoutApply()) { return null; }
            return GetAnchorGroupNominalSideFaceBlowout(GetCriticalGroupIndexForSideFaceBlowout());
        }

        // Return capacity tension in anchor group side face blowout
        private double? GetAnchorsGroupSideFaceBlowoutStrength()
        {
            return m_designCode.AnchorGroupSideBlowoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorGroupNominalSideFaceBlowout());
        }

        // Return anchor reinforcement group tensile strength.
        private double? GetGroupAnchorReinforcementTensileStrength()
        {
            if (!GetAnchorTensionReinforcement() || !GetAnchorsTensileCapacitiesApply() || GetAnchorGroupsForTensileBreakout().Count == 0) { return null; }
            return m_designCode.GroupAnchorReinforcementStrength(GetTensionAnchorReinforcementAs(), GetTensionAnchorReinforcementFy(), m_anchorReinforcement.TensionReinforcementBarsNumber);
        }

        // Return capacity shear in steel
        private double? GetAnchorsSteelShearStrength()
        {
            if (!GetAnchorsShearCapacitiesApply()) { return null; }
            return m_designCode.AnchorShearStrength(m_concreteSupport.HasGrouting, 1, m_designCode.AnchorTensileEffectiveArea(m_anchorGeometry.Diameter, m_anchorGeometry.ThreadsNumber), m_designCode.AnchorSteelTensileStrength(GetAnchorFut(), GetAnchorFy()));
        }

        // Return capacity shear in concrete breakout
        private double? GetAnchorsSingleShearConcreteBreakoutStrength()
        {
            // Welded anchors and effective shear reinforcement both rule out the single-anchor
            // shear breakout check.
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorWeldedToBasePlate() || GetAnchorShearReinforcement()) { return null; }
            return m_designCode.AnchorSingleShearConcreteBreakoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorSingleNominalShearConcreteBreakout(GetCriticalAnchorIndexForShearConcreteBreakout()));
        }

        // Return capacity shear in group concrete breakout
        private double? GetAnchorsGroupShearConcreteBreakoutStrength()
        {
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorGroupsForShearBreakout().Count == 0 || GetAnchorShearReinforcement()) { return null; }
            return m_designCode.AnchorGroupShearConcreteBreakoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorGroupNominalShearConcreteBreakout(GetCriticalGroupIndexForShearConcreteBreakout()));
        }

        // Return capacity shear in sigle anchor pryout
        private double? GetAnchorsSinglePryoutStrength()
        {
            if (!GetAnchorsShearCapacitiesApply()) { return null; }
            return m_designCode.AnchorSingleShearConcretePryoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorSingleNominalShearConcretePryout(GetCriticalAnchorIndexForShearConcretePryout()));
        }

        // Return capacity shear in anchor group pryout
        private double? GetAnchorsGroupPryoutStrength()
        {
            if (!GetAnchorsShearCapacitiesApply() || GetAnchorGroupsForShearPryout().Count == 0) { return null; }
            return m_designCode.AnchorGroupShearConcretePryoutStrength(GetSeismicReductionToRemainElastic(), GetAnchorGroupNominalShearConcretePryout(GetCriticalGroupIndexForShearConcretePryout()));
        }

        // Return anchor reinforcement group shear strength.
        private double? GetGroupAnchorReinforcementShearStrength()
        {
            if (!GetAnchorShearReinforcement() || !GetAnchorsShearCapacitiesApply()) { return null; }
            return m_designCode.GroupAnchorReinforcementStrength(GetShearAnchorReinforcementAs(), GetShearAnchorReinforcementFy(), GetAnchorShearReinforcementNumber());
        }

        private double GetAnchorsTensionShearInteraction()
        {
            // Returns 0 only when neither tension nor shear applies. When just one applies, the
            // critical value for the other comes from the steel strength, which is never null for
            // tension.
            if (!GetAnchorsTensileCapacitiesApply() && !GetAnchorsShearCapacitiesApply())
            {
                return 0;
            }
            Dictionary<int, CapacityDemand> TensileValues, ShearValues;
            FillCapacitiesAndDemands(out TensileValues, out ShearValues);
            double CapacityValue, DemandValue;
            GetTensileCriticalCapacityValuesAtCurrent(TensileValues, out CapacityValue, out DemandValue);
            double ShearCapacityValue, ShearDemandValue;
            GetShearCriticalCapacityValuesAtCurrent(ShearValues, out ShearCapacityValue, out ShearDemandValue);
            return m_designCode.AnchorTensionShearInteraction(Math.Abs(DemandValue), Math.Abs(CapacityValue), Math.Abs(ShearDemandValue), Math.Abs(ShearCapacityValue));
        }

        #endregion

        #region Reports

        // Collect design warnings.
        private void CollectDesignWarnings()
        {
            // Material and ductility warnings are raised only when every anchor lies inside the
            // support; otherwise only the invalid-geometry warning is raised.
            if (GetAreAnchorsInsideConcreteSupport())
            {
                m_designer.AddWarning(this, CheckMaximumCompressiveStrength(), WarningTypes.Design);
                if (GetIsDesignedForDuctility())
                {
                    m_designer.AddWarning(this, CheckDuctileAnchorSteelStrengthControlsSeismicDesign(), WarningTypes.Design);
                }
            }
            else
            {
                m_designer.AddWarning(this, CheckAnchorDesignValid(), WarningTypes.Design);
            }
        }

        /// <summary>
        /// Returns true if base plate is designed for ductility.
        /// </summary>
        /// <returns></returns>
        private bool GetIsDesignedForDuctility()
        {
            return m_designCode.SeismicProvisions && m_designCode.AnchorRequirementsForEarthquakeEffects == RequirementsForEarthquakeEffects.D;
        }

        // Report Anchor Geometry.
        private void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Anchors);
            try
            {
                m_designer.ReportCheck(LanguageReport.AnchorSpacing, CheckAnchorMinimumSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.ConcreteCover, CheckConcreteMinimumCover, DataType.Length);
                m_designer.ReportCheck(LanguageReport.EffectiveLength, CheckAnchorLength, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Report anchor bolts capacities
        private void ReportCapacities()
        {
            if (GetAreAnchorsInsideConcreteSupport())
            {
                ReportAnchorBoltsInTension();
                ReportAnchorBoltsInShear();
                ReportAnchorBoltsInteraction();
            }
        }

        /// <summary>
        /// Report anchor bolts under combined shear and tension forces
        /// </summary>
        private void ReportAnchorBoltsInteraction()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC11_DesignCapacityForHorzontalShearAndTension);
            try
            {
                ReportAnchorsTensionShearInteractionLimit();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Report anchor bolts capacity in shear
        private void ReportAnchorBoltsInShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC7_DesignCapacityForHorizontalShearThoughAnchorBolts);
            try
            {
                // Dictionary.Add throws on a repeated key, so these methods fill the dictionaries
                // once per instance; calling Report twice would throw.
                m_shearCapacities.Add(199, ReportAnchorsSteelShearStrength());
                m_shearCapacities.Add(196, ReportAnchorsSingleShearConcreteBreakoutStrength());
                // The group result is also stored in a field, so ReportAdditionalInformation knows
                // the critical load for the group tables and drawings.
                mAnchorsGroupShearConcreteBreakoutStrength = ReportAnchorsGroupShearConcreteBreakoutStrength();
                m_shearCapacities.Add(188, mAnchorsGroupShearConcreteBreakoutStrength);
                m_shearCapacities.Add(195, ReportAnchorsSinglePryoutStrength());
                m_shearCapacities.Add(187, ReportAnchorsGroupPryoutStrength());
                m_shearCapacities.Add(202, ReportAnchorReinforcementGroupShearStrength());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // Report anchor bolts capacity in tension
        private void ReportAnchorBoltsInTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC10_DesignCapacityAnchorBoltsInTension);
            try
            {
                m_tensileCapacities.Add(200, ReportAnchorsSteelTensileStrength());
                m_tensileCapacities.Add(198, ReportAnchorsSingleTensileConcreteBreakoutStrength());
                mAnchorsGroupTensileConcreteBreakoutStrength = ReportAnchorsGroupTensileConcreteBreakoutStrength();
                m_tensileCapacities.Add(190, mAnchorsGroupTensileConcreteBreakoutStrength);
                m_tensileCapacities.Add(192, ReportAnchorsPulloutStrength());
                m_tensileCapacities.Add(197, ReportAnchorsSingleSideFaceBlowoutStrength());
                m_tensileCapacities.Add(189, ReportAnchorsGroupSideFaceBlowoutStrength());
                m_tensileCapacities.Add(203, ReportAnchorReinforcementGroupTensileStrength());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private xyz[] GetAnchorCoordinates()
        {
            return m_anchorGeometry.Coordinates;
        }

        private xyz[] GetSupportCoordinates()
        {
            return m_concreteSupport.Coordinates;
        }

        private TBasePlateAnchorsEdgeDistace GetAnchorEdgeDistance()
        {
            // The edge-distance object is built again on each call and reads the current
            // coordinates through delegates.
            return new TBasePlateAnchorsEdgeDistace(GetAnchorCoordinates, GetSupportCoordinates);
        }

        #endregion
    }
}
