/*
 * Checks the anchor bolts of a base plate under one set of uniaxial loads and writes the results
 * to the design report. It covers anchor geometry, steel tension and shear, pull-out, concrete
 * cone, splitting, blow-out, pry-out and concrete edge failure for single fasteners and for
 * fastener groups, plus supplementary reinforcement and tension–shear interaction. Each Report
 * method hands the ConnectionDesigner a capacity getter, a demand getter and an integer key; the
 * getters call DesignCodeAS formulas with edge distances, loads and anchor groups taken from the
 * constructor arguments. For each mode GetCriticalIndex evaluates every fastener or group with
 * ReferencesStorage switched off and keeps the highest demand/capacity ratio. Report must run
 * before ReportAdditionalInformation, because ReportCapacities stores the group cone and group
 * edge results that the additional pages depend on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using DxfDrawing;
using General.Core;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Design.Drawing;
using SteelFrameConnectionElements.Loads;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;
using SteelFrameConnectionElements.LanguageStrings;
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;



namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
  /// <summary>
  /// One instance covers one location code and one load set; edge distances are computed lazily and
  /// cached in a field.
  /// </summary>
  internal class AnchorDesign : IDesign
  {
    /// <summary>
    /// Loads of the current case; besides forces and stresses it supplies each anchor's tension and
    /// the anchor groupings for tensile breakout, splitting, side-face blowout and shear breakout.
    /// </summary>
    private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
    private readonly ConnectionDesigner m_designer;
    private readonly DesignCodeAS m_designCode;
    /// <summary>
    /// Integer location code; 25 and 26 change the shear bar count and the shear lug test, and it
    /// is also passed to the group drawer.
    /// </summary>
    private readonly int m_location;
    private readonly FastenersDesignInfo m_fasteners;
    private readonly BasePlateDesignInfo m_basePlate;
    private readonly BasePlateShearLugOrientation m_shearLugOrientation;
    private readonly BaseDesignInfo m_concreteBase;
    private readonly RAnchorReinforcementInfo m_reinforcement;

    /// <summary>
    /// Built on first use by GetFastenersEdgeDistance and reused for every edge-distance lookup
    /// afterwards.
    /// </summary>
    private TBasePlateAnchorsEdgeDistace m_fastenersEdgeDistance;
    /// <summary>
    /// Set by ReportCapacities; while it is null ReportAdditionalInformation writes no tensile
    /// breakout pages.
    /// </summary>
    private RCapacity m_fastenerGroupConcreteConeResistance;
    /// <summary>
    /// Set by ReportCapacities; while it is null no shear breakout pages are written.
    /// </summary>
    private RCapacity m_fastenerGroupConcreteEdgeResistance;
    /// <summary>
    /// Concrete base outline taken from concreteBase.Coordinates in the constructor; it is the
    /// polygon the edge-distance calculator and the group drawer work against.
    /// </summary>
    private xyz[] m_baseCoordinates;

    public RCapacity ReportFastenerTensionSteelResistance()
    {
      // The designer receives the capacity getter first and the demand getter second; steel
      // tension is checked against the magnitude of MinAnchorsTension, the same demand used by
      // pull-out and supplementary tension reinforcement.
      return m_designer.ReportCapacity(GetFastenerTensionSteelResistance, GetMaximumFastenerTension, 125, m_location);
    }

    public RCapacity ReportFastenerSinglePullOutFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerSinglePullOutFailureResistance, GetMaximumFastenerTension, 126, m_location);
    }

    public RCapacity ReportFastenerSingleConcreteConeFailureResistance()
    {
      // Single-fastener concrete modes pair a resistance taken at the critical fastener with that
      // fastener's own tension as demand.
      return m_designer.ReportCapacity(GetFastenerSingleConcreteConeFailureResistance, GetFastenerSingleConcreteConeFailureCriticalTension, 127, m_location);
    }

    public RCapacity ReportFastenerGroupConcreteConeFailureResistance()
    {
      // Group modes pair the resistance of the critical group with the total tension of that same
      // group.
      return m_designer.ReportCapacity(GetFastenerGroupConcreteConeFailureResistance, GetFastenerGroupConcreteConeFailureCriticalTension, 128, m_location);
    }

    private RCapacity ReportFastenerSingleSplittingFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerSingleSplittingFailureResistance, GetFastenerSingleSplittingFailureCriticalTension, 129, m_location);
    }

    private RCapacity ReportFastenerGroupSplittingFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerGroupSplittingFailureResistance, GetFastenerGroupSplittingFailureCriticalTension, 130, m_location);
    }

    public RCapacity ReportFastenerSingleBlowOutFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerSingleBlowOutFailureResistance, GetFastenerSingleBlowOutFailureCriticalTension, 131, m_location);
    }

    public RCapacity ReportFastenerGroupBlowOutFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerGroupBlowOutFailureResistance, GetFastenerGroupBlowOutFailureCriticalTension, 132, m_location);
    }

    private RCapacity ReportSupplementaryTensionReinforcementSingleSteelFailure()
    {
      return m_designer.ReportCapacity(GetSupplementaryTensionReinforcementSingleSteelFailure, GetMaximumFastenerTension, 141, m_location);
    }

    public RCapacity ReportFastenerShearSteelResistance()
    {
      return m_designer.ReportCapacity(GetFastenerShearSteelResistance, GetMaximumFastenerShear, 133, m_location);
    }

    public RCapacity ReportFastenerBasePlateBoltBearingCapacity()
    {
      // Base plate bearing and tearout are compared with the same per-fastener shear demand as
      // steel shear.
      return m_designer.ReportCapacity(GetFastenerBasePlateBoltBearingCapacity, GetMaximumFastenerShear, 55, m_location);
    }

    public RCapacity ReportFastenerBasePlateTearoutCapacity()
    {
      return m_designer.ReportCapacity(GetFastenerBasePlateTearoutCapacity, GetMaximumFastenerShear, 33, m_location);
    }

    public RCapacity ReportFastenerSinglePryOutFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerSinglePryOutFailureResistance, GetFastenerSinglePryOutFailureCriticalShear, 134, m_location);
    }

    public RCapacity ReportFastenerGroupPryOutFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerGroupPryOutFailureResistance, GetFastenerGroupPryOutFailureCriticalShear, 135, m_location);
    }

    public RCapacity ReportFastenerSingleConcreteEdgeFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerSingleConcreteEdgeFailureResistance, GetFastenerSingleConcreteEdgeFailureCriticalShear, 136, m_location);
    }

    public RCapacity ReportFastenerGroupConcreteEdgeFailureResistance()
    {
      return m_designer.ReportCapacity(GetFastenerGroupConcreteEdgeFailureResistance, GetFastenerGroupConcreteEdgeFailureCriticalShear, 137, m_location);
    }

    private RCapacity ReportSupplementaryShearReinforcementSingleSteelFailure()
    {
      return m_designer.ReportCapacity(GetSupplementaryShearReinforcementSingleSteelFailure, GetSupplementaryShearReinforcementCriticalTension, 142, m_location);
    }

    public RCapacity ReportFastenerSteelFailureTensionAndShearInteraction()
    {
      // In the interaction checks the roles are swapped: the capacity slot receives the limit (1.0
      // here) and the demand slot the computed interaction value.
      return m_designer.ReportCapacity(GetMaximumSteelFailureInteractionRatio, GetFastenerSteelFailureTensionAndShearInteraction, 138, m_location);
    }

    public RCapacity ReportFastenerTensionAndShearInteraction1()
    {
      return m_designer.ReportCapacity(GetMaximumInteractionRatio1, GetFastenerTensionAndShearInteraction1, 139, m_location);
    }

    public RCapacity ReportFastenerTensionAndShearInteraction2()
    {
      // Same layout as interaction 1, with the 1.2 limit from GetMaximumInteractionRatio2.
      return m_designer.ReportCapacity(GetMaximumInteractionRatio2, GetFastenerTensionAndShearInteraction2, 140, m_location);
    }

    private RCapacity ReportFastenerTensionAndShearInteraction3()
    {
      // Interaction 3 uses the 1.0 limit and the same key 139 as interaction 1; ReportCapacities
      // reports either interaction 3 or interactions 1 and 2, never both sets.
      return m_designer.ReportCapacity(GetMaximumInteractionRatio1, GetFastenerTensionAndShearInteraction3, 139, m_location);
    }

    private double GetFastenerAs()
    {
      // Effective tensile area from the design code, using the nominal diameter and
      // m_fasteners.nt.
      return m_designCode.FastenerEffectiveArea(m_fasteners.Diameter, m_fasteners.nt);
    }

    private double GetFastenerAh()
    {
      // Bearing area under the head from the head type, head size dh and the fastener Area; it
      // feeds the pull-out and blow-out resistances.
      return m_designCode.FastenerBearingArea(m_fasteners.HeadType, m_fasteners.dh, m_fasteners.Area);
    }

    private double GetFastenerfyk()
    {
      return m_fasteners.fy;
    }

    private double GetFastenerfuk()
    {
      return m_fasteners.fu;
    }

    private double GetFastenerSectionModulus()
    {
      return m_designCode.FastenerSectionModulus(m_fasteners.Diameter);
    }

    private double GetTensionReinforcementArea()
    {
      // Both reinforcement areas go through ReinforcementAs with the bar designation stored in
      // m_reinforcement.
      return m_designCode.ReinforcementAs(m_reinforcement.TensionReinforcementDiameter);
    }

    private double GetShearReinforcementArea()
    {
      return m_designCode.ReinforcementAs(m_reinforcement.ShearReinforcementDiameter);
    }

    private int GetShearReinforcementBarNumber()
    {
      // Location 26 uses the minor-axis bar count; 25 and every other location use the major-axis
      // count.
      switch (m_location)
      {
        case 25:
          return m_reinforcement.ShearReinforcementBarsNumberMajorAxis;
        case 26:
          return m_reinforcement.ShearReinforcementBarsNumberMinorAxis;
        default:
          return m_reinforcement.ShearReinforcementBarsNumberMajorAxis;
      }
    }

    private bool GetConsiderLeverArm()
    {
      return m_designCode.LeverArm;
    }

    private double GetTopEdgeDistance(int fastenerIndex)
    {
      // The four edge getters all read through the cached edge-distance object, indexed by the
      // fastener's position in m_fasteners.
      return GetFastenersEdgeDistance().TopEdgeDistance(fastenerIndex);
    }

    private double GetBottomEdgeDistance(int fastenerIndex)
    {
      return GetFastenersEdgeDistance().BottomEdgeDistance(fastenerIndex);
    }

    private double GetLeftEdgeDistance(int fastenerIndex)
    {
      return GetFastenersEdgeDistance().LeftEdgeDistance(fastenerIndex);
    }

    private double GetRightEdgeDistance(int fastenerIndex)
    {
      return GetFastenersEdgeDistance().RightEdgeDistance(fastenerIndex);
    }

    private double GetMinimumEdgeDistance(int fastenerIndex)
    {
      // Smallest of the four edge distances; e.g. top 150, bottom 400, left 90, right 300 gives
      // 90.
      return Math.Min(Math.Min(GetTopEdgeDistance(fastenerIndex), GetBottomEdgeDistance(fastenerIndex)), Math.Min(GetRightEdgeDistance(fastenerIndex), GetLeftEdgeDistance(fastenerIndex)));
    }

    private double GetGroupTopEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
    {
      // Group minimum over the member anchors; an empty group yields MathEx.INFINITE, so it never
      // governs once combined with Math.Min.
      double result = MathEx.INFINITE;
      if (AnchorGroups.AnchorCount(GroupIndex) == 0)
        return result;
      result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
      for (int index = 1; index < AnchorGroups.AnchorCount(GroupIndex); ++index)
      {
        if (GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, index)) < result)
          result = GetTopEdgeDistance(AnchorGroups.Anchor(GroupIndex, index));
      }
      return result;
    }

    private double GetGroupBottomEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
    {
      // Same minimum-over-anchors pattern for the bottom edge, with the same INFINITE result for
      // an empty group.
      double result = MathEx.INFINITE;
      if (AnchorGroups.AnchorCount(GroupIndex) == 0)
        return result;
      result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
      for (int index = 1; index < AnchorGroups.AnchorCount(GroupIndex); ++index)
      {
        if (GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, index)) < result)
          result = GetBottomEdgeDistance(AnchorGroups.Anchor(GroupIndex, index));
      }
      return result;
    }

    private double GetGroupTensileBreakoutTopEdgeDistance(int GroupIndex)
    {
      // Tensile breakout groups come from m_loads.AnchorGroupsForTensileBreakout, the grouping
      // used for all group cone and pry-out checks.
      return GetGroupTopEdgeDistance(GetFastenerGroupsForConcreteConeFailure(), GroupIndex);
    }

    private double GetGroupTensileBreakoutBottomEdgeDistance(int GroupIndex)
    {
      return GetGroupBottomEdgeDistance(GetFastenerGroupsForConcreteConeFailure(), GroupIndex);
    }

    private double GetGroupLeftEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
    {
      double result = MathEx.INFINITE;
      if (AnchorGroups.AnchorCount(GroupIndex) == 0)
        return result;
      result = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
      for (int index = 1; index < AnchorGroups.AnchorCount(GroupIndex); ++index)
      {
        if (GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, index)) < result)
          result = GetLeftEdgeDistance(AnchorGroups.Anchor(GroupIndex, index));
      }
      return result;
    }

    private double GetGroupRightEdgeDistance(TAnchorGroups AnchorGroups, int GroupIndex)
    {
      double result = MathEx.INFINITE;
      if (AnchorGroups.AnchorCount(GroupIndex) == 0)
        return result;
      result = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, 0));
      for (int index = 1; index < AnchorGroups.AnchorCount(GroupIndex); ++index)
      {
        if (GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, index)) < result)
          result = GetRightEdgeDistance(AnchorGroups.Anchor(GroupIndex, index));
      }
      return result;
    }

    /// <summary>
    /// GetCriticalIndex takes these: a per-index demand, and a per-index capacity that is null
    /// where the mode does not apply.
    /// </summary>
    private delegate double DemandDelegate(int Index);

    private delegate double? CapacityDelegate(int Index);

    private double GetFastenerGroupAreaForConcreteEdgeFailure(int groupIndex)
    {
      // Uses the group's outline points (PointsCount/Point), not its anchors; the x-extent maxX −
      // minX is the width passed to the edge projected area, e.g. points at x = −150 and 150 give
      // 300.
      xyz[] coordinates = new xyz[GetFastenerGroupsForConcreteEdgeFailure().PointsCount(groupIndex)];
      for (int i = 0; i < GetFastenerGroupsForConcreteEdgeFailure().PointsCount(groupIndex); ++i)
        coordinates[i] = GetFastenerGroupsForConcreteEdgeFailure().Point(groupIndex, i);
      double minX;
      double maxX;
      double minY;
      double maxY;
      MathXYZ.LimitsXY(coordinates, out minX, out maxX, out minY, out maxY);
      return m_designCode.FastenerConcreteEdgeActualProjectedArea(Math.Abs(maxX - minX), m_concreteBase.Thickness, GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex));
    }

    private double GetGroupMinimunEdgeDistanceForConcreteConeFailure(int GroupIndex)
    {
      // Minimum of top, bottom, right and left distances over a cone group; e.g. group top 200,
      // bottom 500, left 120, right 180 gives 120.
      return Math.Min(Math.Min(GetGroupTensileBreakoutTopEdgeDistance(GroupIndex), GetGroupTensileBreakoutBottomEdgeDistance(GroupIndex)), Math.Min(GetGroupRightEdgeDistance(GetFastenerGroupsForConcreteConeFailure(), GroupIndex), GetGroupLeftEdgeDistance(GetFastenerGroupsForConcreteConeFailure(), GroupIndex)));
    }

    private double GetFastenerGroupMinimumEdgeDistanceForConcreteEdgeFailure(int groupIndex)
    {
      // Only the left and right distances count for a concrete edge group.
      return Math.Min(GetGroupLeftEdgeDistance(GetFastenerGroupsForConcreteEdgeFailure(), groupIndex), GetGroupRightEdgeDistance(GetFastenerGroupsForConcreteEdgeFailure(), groupIndex));
    }

    private bool IsHeadedFastener()
    {
      return m_fasteners.Type == AnchorTypes.Headed;
    }

    private bool GetShearKeyExist()
    {
      // None never has a key and Pocket always has one; a Lug counts only when its orientation
      // matches the location (UpSide at 25, DownSide at 26, nothing elsewhere), and any other key
      // type throws.
      switch (m_designCode.ShearKeyType)
      {
        case ShearKeyType.None:
          return false;
        case ShearKeyType.Lug:
          switch (m_location)
          {
            case 25:
              return m_shearLugOrientation == BasePlateShearLugOrientation.UpSide;
            case 26:
              return m_shearLugOrientation == BasePlateShearLugOrientation.DownSide;
            default:
              return false;
          }
        case ShearKeyType.Pocket:
          return true;
        default:
          throw new ArgumentException("Invalid shear key type provided");
      }
    }

    /// <summary>
    /// Returns the index with the highest demand/capacity ratio, or −1 when Count is 0; that −1
    /// must not reach an index-based getter.
    /// </summary>
    private int GetCriticalIndex(DemandDelegate Demand, CapacityDelegate CapacityFunction, int Count)
    {
      if (Count == 0)
        return -1;
      // ReferencesStorage is switched off while every candidate is evaluated, so the probing calls
      // add nothing to it; finally restores the caller's setting even when a capacity call throws.
      bool textReference = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        // Candidate 0 seeds the running maximum; a null capacity has ratio 0, so an index where
        // the mode does not apply never beats one where it does.
        CapacityDemand capacityDemand1 = new CapacityDemand(CapacityFunction(0), Demand(0));
        double ratio = capacityDemand1.Ratio;
        int criticalIndex = 0;
        for (int Index = 1; Index < Count; ++Index)
        {
          capacityDemand1 = new CapacityDemand(CapacityFunction(Index), Demand(Index));
          double candidateRatio = capacityDemand1.Ratio;
          // Only a strictly larger ratio replaces the current best, so ties keep the lower index;
          // e.g. ratios 0.4, 0.7, 0.7 give index 1.
          if (!(candidateRatio <= ratio))
          {
            ratio = candidateRatio;
            criticalIndex = Index;
          }
        }
        return criticalIndex;
      }
      finally
      {
        ReferencesStorage.Enabled = textReference;
      }
    }

    /// <summary>
    /// Characteristic cone resistance of one fastener: projection limits and a possibly corrected
    /// embedment are found first, then projected area, edge distance, shell spalling and
    /// compression factors scale the basic cone resistance, with the eccentricity factor fixed at
    /// 1.0.
    /// </summary>
    private double? GetFastenerSingleConcreteConeCharacteristicFailureResistance(int fastenerIndex)
    {
      double leftLimit;
      double rightLimit;
      double topLimit;
      double botLimit;
      double cmax;
      int edgesCount;
      // The first pass uses the nominal embedment; its edgesCount and cmax decide whether the
      // design code returns a reduced hef, with more than two counted edges passed as true.
      CalculateFastenerSingleConcreteConeProjectionLimits(m_fasteners.EffectiveDepth, out edgesCount, out leftLimit, out rightLimit, out topLimit, out botLimit, out cmax, fastenerIndex);
      double hef = m_designCode.FastenerSingleCorrectedEffectiveDepth(edgesCount > 2, cmax, m_fasteners.EffectiveDepth);
      // Limits depend on hef, so they are recomputed only when the corrected hef differs from the
      // nominal one by more than MathEx.ZERO.
      if (Math.Abs(hef - m_fasteners.EffectiveDepth) > MathEx.ZERO)
        CalculateFastenerSingleConcreteConeProjectionLimits(hef, out edgesCount, out leftLimit, out rightLimit, out topLimit, out botLimit, out cmax, fastenerIndex);
      double minimumEdgeDistance = GetMinimumEdgeDistance(fastenerIndex);
      double referenceEdgeDistance = m_designCode.FastenerReferenceEdgeDistance(hef);
      double projectedArea = m_designCode.FastenerConcreteConeActualProjectedArea(leftLimit, rightLimit, topLimit, botLimit);
      double forFailure = m_designCode.FastenerConcreteConeReferenceProjectedArea(hef);
      double distributionFactor = m_designCode.FastenerStressDistributionFactor(minimumEdgeDistance, referenceEdgeDistance);
      double shellSpailingFactor = m_designCode.FastenerShellSpailingFactor(hef);
      double leverArm = m_designCode.FastenerLeverArm(GetConcreteBaseEffectiveDepth(hef, minimumEdgeDistance));
      // The single check uses the trapezoidal bearing force from GetCompressionForceResultant,
      // while the group check uses m_loads.CompressionResultant.
      double compressionForce = GetCompressionForceResultant();
      double fastenerTension = GetFastenerTension(fastenerIndex);
      // The bool from GetCompressionForceBetweenFixtureAndConcreteApply goes into the compression
      // force factor together with the lever arm and hef.
      double forceFactor = m_designCode.FastenerCompressionForceFactor(GetCompressionForceBetweenFixtureAndConcreteApply(minimumEdgeDistance, hef, compressionForce, fastenerTension, leverArm), leverArm, hef);
      double factor = m_designCode.FastenerConcreteConeFailureFactor();
      double coneCharacteristicResistance = m_designCode.FastenerSingleConcreteConeCharacteristicResistance(factor, m_concreteBase.fc, hef);
      double concreteConeCharacteristicResistance = m_designCode.FastenerConcreteConeCharacteristicResistance(coneCharacteristicResistance, projectedArea, forFailure, distributionFactor, shellSpailingFactor, 1.0, forceFactor);
      return concreteConeCharacteristicResistance;
    }

    private double GetCompressionForceResultant()
    {
      // Trapezoidal stress block: (min + max) stress × transversal dimension × bearing length / 2;
      // e.g. 2 and 6 MPa, 300 mm and 200 mm give (600 + 1800) × 200 / 2 = 240 000 N.
      double stress1 = m_loads.MinConcreteStress * m_concreteBase.TransversalDim;
      double stress2 = m_loads.MaxConcreteStress * m_concreteBase.TransversalDim;
      return (stress1 + stress2) * m_loads.BearingLength / 2.0;
    }

    private double GetConcreteBaseEffectiveDepth(double hef, double c1)
    {
      // With shear reinforcement its bar diameter enters the effective depth, otherwise 0.0 is
      // passed; the design code then limits the result using hef and c1.
      double effectiveDepth = m_reinforcement.HasShearReinforcement ? m_designCode.FastenerConcreteBaseEffectiveDepth(m_concreteBase.Thickness, GetShearReinforcementDiameter()) : m_designCode.FastenerConcreteBaseEffectiveDepth(m_concreteBase.Thickness, 0.0);
      return m_designCode.FastenerConcreteBaseMaximumEffectiveDepth(effectiveDepth, hef, c1);
    }

    private double GetShearReinforcementDiameter()
    {
      return m_designCode.ReinforcemenDiameter(m_reinforcement.ShearReinforcementDiameter);
    }

    /// <summary>
    /// Basic cone resistance only, without area or edge factors, using the corrected hef; single
    /// splitting combines it with pull-out.
    /// </summary>
    private double GetFastenerSingleConcreteConeCharacteristicResistanceForSplittingFailure(int fastenerIndex)
    {
      double leftLimit;
      double rightLimit;
      double topLimit;
      double botLimit;
      double cmax;
      int edgesCount;
      CalculateFastenerSingleConcreteConeProjectionLimits(m_fasteners.EffectiveDepth, out edgesCount, out leftLimit, out rightLimit, out topLimit, out botLimit, out cmax, fastenerIndex);
      double hef = m_designCode.FastenerSingleCorrectedEffectiveDepth(edgesCount > 2, cmax, m_fasteners.EffectiveDepth);
      double factor = m_designCode.FastenerConcreteConeFailureFactor();
      return m_designCode.FastenerSingleConcreteConeCharacteristicResistance(factor, m_concreteBase.fc, hef);
    }

    private int GetCriticalFastenerIndexForConcreteConeFailure()
    {
      // Compares each fastener's tension with its own single cone resistance.
      return GetCriticalIndex(GetFastenerTension, GetFastenerSingleConcreteConeCharacteristicFailureResistance, m_fasteners.Count);
    }

    private double? GetFastenerGroupConcreteConeCharacteristicFailureResistance(int groupIndex)
    {
      // The group's limiting distance, held in index, is used wherever the single version uses
      // hef: reference area, spacing, edge distance, shell spalling, lever arm and basic
      // resistance.
      double index = GetFastenerGroupsForConcreteConeFailure().LimitingDistance(groupIndex);
      double referenceProjectedArea = m_designCode.FastenerConcreteConeReferenceProjectedArea(index);
      // Actual area combines the group's AnchorGroupArea with the reference area and the anchor
      // count in the design code.
      double projectedArea = m_designCode.FastenerGroupConcreteConeActualProjectedArea(GetFastenerGroupsForConcreteConeFailure().AnchorGroupArea(groupIndex), referenceProjectedArea, GetFastenerGroupsForConcreteConeFailure().AnchorCount(groupIndex));
      double ex;
      double ey;
      CalculateFastenerGroupEccentricitiesForConcreteConeResistance(groupIndex, out ex, out ey);
      double groupTensileBreakoutDistance = GetGroupMinimunEdgeDistanceForConcreteConeFailure(groupIndex);
      double referenceSpacing = m_designCode.FastenerReferenceSpacing(index);
      double referenceEdgeDistance = m_designCode.FastenerReferenceEdgeDistance(index);
      double distributionFactor = m_designCode.FastenerStressDistributionFactor(groupTensileBreakoutDistance, referenceEdgeDistance);
      double shellSpailingFactor = m_designCode.FastenerShellSpailingFactor(index);
      // Eccentricity factors take ey and ex against the reference spacing and are then combined
      // into one group factor.
      double groupLoadEccentricityFactor1 = m_designCode.FastenerLoadEccentricityFactor(ey, referenceSpacing);
      double groupLoadEccentricityFactor2 = m_designCode.FastenerLoadEccentricityFactor(ex, referenceSpacing);
      double forFastenerGroup = m_designCode.FastenerGroupLoadEccentricityFactor(groupLoadEccentricityFactor2, groupLoadEccentricityFactor1);
      double leverArm = m_designCode.FastenerLeverArm(GetConcreteBaseEffectiveDepth(index, groupTensileBreakoutDistance));
      double compressionResultant = m_loads.CompressionResultant;
      double fastenerGroupTension = GetFastenerGroupTensionForConcreteConeFailure(groupIndex);
      double forceFactor = m_designCode.FastenerCompressionForceFactor(GetCompressionForceBetweenFixtureAndConcreteApply(groupTensileBreakoutDistance, index, compressionResultant, fastenerGroupTension, leverArm), leverArm, index);
      double factor = m_designCode.FastenerConcreteConeFailureFactor();
      double coneCharacteristicResistance = m_designCode.FastenerSingleConcreteConeCharacteristicResistance(factor, m_concreteBase.fc, index);
      double concreteConeCharacteristicResistance = m_designCode.FastenerConcreteConeCharacteristicResistance(coneCharacteristicResistance, projectedArea, referenceProjectedArea, distributionFactor, shellSpailingFactor, forFastenerGroup, forceFactor);
      return concreteConeCharacteristicResistance;
    }

    /// <summary>
    /// True only when every test passes: c ≥ 1.5 hef, nonzero moment with axial above zero, Ced/Ned
    /// ≥ 0.8 and z/hef &lt; 0.8; e.g. hef 200, c 320, Ced = Ned = 100 kN and z 150 give 320 ≥ 300,
    /// ratio 1.0 and 0.75 &lt; 0.8.
    /// </summary>
    private bool GetCompressionForceBetweenFixtureAndConcreteApply(double c, double hef, double Ced, double Ned, double z)
    {
      if (MathEx.IsLessThan(c, 1.5 * hef))
        return false;
      double moment = m_loads.Moment;
      // A zero moment, or an axial load at or below MathEx.ZERO, ends the test with false.
      if (MathEx.IsZero(moment) || MathEx.IsLessOrEqualThan(m_loads.Axial, MathEx.ZERO))
        return false;
      double compressionToTension = Ced / Ned;
      if (MathEx.IsLessThan(compressionToTension, 0.8))
        return false;
      double leverArmToDepth = z / hef;
      return !MathEx.IsGreaterOrEqualThan(leverArmToDepth, 0.8);
    }

    private double GetFastenerGroupConcreteConeCharacteristicResistanceForSplittingFailure(int groupIndex)
    {
      // Basic cone resistance with the cone group's limiting distance as depth; it is the base
      // value of the group splitting resistance.
      double limitingDistance = GetFastenerGroupsForConcreteConeFailure().LimitingDistance(groupIndex);
      double factor = m_designCode.FastenerConcreteConeFailureFactor();
      return m_designCode.FastenerSingleConcreteConeCharacteristicResistance(factor, m_concreteBase.fc, limitingDistance);
    }

    private int GetCriticalGroupIndexForConcreteConeFailure()
    {
      // Groups are ranked by total tension against group cone resistance.
      return GetCriticalIndex(GetFastenerGroupTensionForConcreteConeFailure, GetFastenerGroupConcreteConeCharacteristicFailureResistance, GetFastenerGroupsForConcreteConeFailure().Count);
    }

    private void CalculateFastenerGroupEccentricitiesForConcreteConeResistance(int groupIndex, out double ex, out double ey)
    {
      // Collects the coordinates and tensions of the group's anchors so the calculator can weight
      // positions by tension; absolute values are returned, so the direction of the offset does
      // not reach the eccentricity factors.
      xyz[] coordinates = new xyz[GetFastenerGroupsForConcreteConeFailure().AnchorCount(groupIndex)];
      double[] tensions = new double[GetFastenerGroupsForConcreteConeFailure().AnchorCount(groupIndex)];
      for (int index = 0; index < GetFastenerGroupsForConcreteConeFailure().AnchorCount(groupIndex); ++index)
      {
        coordinates[index] = m_fasteners.Coordinates[GetFastenerGroupsForConcreteConeFailure().Anchor(groupIndex, index)];
        tensions[index] = GetFastenerTension(GetFastenerGroupsForConcreteConeFailure().Anchor(groupIndex, index));
      }
      AnchorGroupsEccentricityCalculator eccentricityCalculator = new AnchorGroupsEccentricityCalculator(coordinates, tensions);
      ex = Math.Abs(eccentricityCalculator.EccentricityInX);
      ey = Math.Abs(eccentricityCalculator.EccentricityInY);
    }

    /// <summary>
    /// Distance in x between the outermost anchors of a blow-out group; e.g. anchors at x = −100, 0
    /// and 100 give 200.
    /// </summary>
    private double GetDistanceBetweenOuterFastenersForBlowOutFailure(int GroupIndex)
    {
      xyz[] coordinates = new xyz[GetFastenerGroupsForBlowOutFailure().AnchorCount(GroupIndex)];
      for (int index = 0; index < GetFastenerGroupsForBlowOutFailure().AnchorCount(GroupIndex); ++index)
        coordinates[index] = m_fasteners.Coordinates[GetFastenerGroupsForBlowOutFailure().Anchor(GroupIndex, index)];
      double minX;
      double maxX;
      double minY;
      double maxY;
      MathXYZ.LimitsXY(coordinates, out minX, out maxX, out minY, out maxY);
      return Math.Abs(maxX - minX);
    }

    private void CalculateFastenerGroupEccentricitiesForBlowOutResistance(int groupIndex, out double ex, out double ey)
    {
      int anchorCount = GetFastenerGroupsForBlowOutFailure().AnchorCount(groupIndex);
      xyz[] coordinates = new xyz[anchorCount];
      double[] tensions = new double[anchorCount];
      for (int index = 0; index < anchorCount; ++index)
      {
        coordinates[index] = m_fasteners.Coordinates[GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index)];
        tensions[index] = GetFastenerTension(GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index));
      }
      AnchorGroupsEccentricityCalculator eccentricityCalculator = new AnchorGroupsEccentricityCalculator(coordinates, tensions);
      // Unlike the cone version, the signed eccentricities are returned.
      ex = eccentricityCalculator.EccentricityInX;
      ey = eccentricityCalculator.EccentricityInY;
    }

    /// <summary>
    /// Null when splitting need not be checked for this fastener: the nearer top/bottom limit is at
    /// least the reference edge distance, the base is at least the minimum thickness, and the
    /// concrete is cracked.
    /// </summary>
    private double? GetFastenerSingleSplittingCharacteristicFailureResistance(int fastenerIndex)
    {
      double leftLimit;
      double rightLimit;
      double topLimit;
      double botLimit;
      int edgesCount;
      double cmax;
      // Projection limits use the design code's minimum member thickness for this hef in place of
      // hef itself.
      CalculateFastenerSingleConcreteConeProjectionLimits(m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth), out edgesCount, out leftLimit, out rightLimit, out topLimit, out botLimit, out cmax, fastenerIndex);
      double minimumEdgeDistance = Math.Min(topLimit, botLimit);
      double referenceEdgeDistance = m_designCode.FastenerReferenceEdgeDistance(m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth));
      if (MathEx.IsGreaterOrEqualThan(minimumEdgeDistance, 1.0 * referenceEdgeDistance) && (MathEx.IsGreaterOrEqualThan(m_concreteBase.Thickness, m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth)) && m_designCode.CrackedConcrete))
        return new double?();
      double projectedArea = m_designCode.FastenerConcreteConeActualProjectedArea(leftLimit, rightLimit, topLimit, botLimit);
      double forFailure = m_designCode.FastenerConcreteConeReferenceProjectedArea(m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth));
      double distributionFactor = m_designCode.FastenerStressDistributionFactor(minimumEdgeDistance, m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth));
      double shellSpailingFactor = m_designCode.FastenerShellSpailingFactor(m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth));
      double forceFactor = m_designCode.FastenerSplittingActualMemberThicknessFactor(m_concreteBase.Thickness, m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth), m_fasteners.EffectiveDepth, minimumEdgeDistance);
      // Pull-out and basic cone resistances are combined by the design code before the area, edge
      // and thickness factors apply.
      double characteristicResistance1 = GetFastenerSinglePullOutCharacteristicFailureResistance();
      double characteristicResistance2 = GetFastenerSingleConcreteConeCharacteristicResistanceForSplittingFailure(fastenerIndex);
      double coneCharacteristicResistance = m_designCode.FastenerSingleSplittingCharacteristicResistance(characteristicResistance1, characteristicResistance2);
      double concreteConeCharacteristicResistance = m_designCode.FastenerSplittingCharacteristicResistance(coneCharacteristicResistance, projectedArea, forFailure, distributionFactor, shellSpailingFactor, 1.0, forceFactor);
      return concreteConeCharacteristicResistance;
    }

    private int GetCriticalFastenerIndexForSplittingFailure()
    {
      return GetCriticalIndex(GetFastenerTension, GetFastenerSingleSplittingCharacteristicFailureResistance, m_fasteners.Count);
    }

    /// <summary>
    /// Null when there are no splitting groups or splitting is turned off, and also when the nearer
    /// group top/bottom distance is at least 1.2 × the reference edge distance with enough
    /// thickness in cracked concrete.
    /// </summary>
    private double? GetFastenerGroupSplittingCharacteristicFailureResistance(int groupIndex)
    {
      if (!GetFastenerGroupSplittingApply())
        return new double?();
      double splittingActualMemberMinimumThickness = m_designCode.FastenerSplittingActualMemberMinimumThickness(m_fasteners.EffectiveDepth);
      // Only top and bottom distances of the splitting group decide the edge factor here.
      double minimumEdgeDistance = Math.Min(GetGroupTopEdgeDistance(GetFastenerGroupsForSplittingFailure(), groupIndex), GetGroupBottomEdgeDistance(GetFastenerGroupsForSplittingFailure(), groupIndex));
      double referenceEdgeDistance = m_designCode.FastenerReferenceEdgeDistance(splittingActualMemberMinimumThickness);
      if (MathEx.IsGreaterOrEqualThan(minimumEdgeDistance, 1.2 * referenceEdgeDistance) && (MathEx.IsGreaterOrEqualThan(m_concreteBase.Thickness, splittingActualMemberMinimumThickness) && m_designCode.CrackedConcrete))
        return new double?();
      double referenceSpacing = m_designCode.FastenerReferenceSpacing(splittingActualMemberMinimumThickness);
      double referenceProjectedArea = m_designCode.FastenerConcreteConeReferenceProjectedArea(splittingActualMemberMinimumThickness);
      double projectedArea = m_designCode.FastenerGroupConcreteConeActualProjectedArea(GetFastenerGroupsForSplittingFailure().AnchorGroupArea(groupIndex), referenceProjectedArea, GetFastenerGroupsForSplittingFailure().AnchorCount(groupIndex));
      double ex;
      double ey;
      CalculateFastenerGroupEccentricitiesForConcreteConeResistance(groupIndex, out ex, out ey);
      double distributionFactor = m_designCode.FastenerStressDistributionFactor(minimumEdgeDistance, splittingActualMemberMinimumThickness);
      double shellSpailingFactor = m_designCode.FastenerShellSpailingFactor(splittingActualMemberMinimumThickness);
      double groupLoadEccentricityFactor1 = m_designCode.FastenerLoadEccentricityFactor(ey, referenceSpacing);
      double groupLoadEccentricityFactor2 = m_designCode.FastenerLoadEccentricityFactor(ex, referenceSpacing);
      double forFastenerGroup = m_designCode.FastenerGroupLoadEccentricityFactor(groupLoadEccentricityFactor2, groupLoadEccentricityFactor1);
      double forceFactor = m_designCode.FastenerSplittingActualMemberThicknessFactor(m_concreteBase.Thickness, splittingActualMemberMinimumThickness, m_fasteners.EffectiveDepth, minimumEdgeDistance);
      // Base value comes from the cone group's limiting distance at this index.
      double characteristicResistance = GetFastenerGroupConcreteConeCharacteristicResistanceForSplittingFailure(groupIndex);
      double concreteConeCharacteristicResistance = m_designCode.FastenerSplittingCharacteristicResistance(characteristicResistance, projectedArea, referenceProjectedArea, distributionFactor, shellSpailingFactor, forFastenerGroup, forceFactor);
      return concreteConeCharacteristicResistance;
    }

    private int GetCriticalGroupIndexForSplittingFailure()
    {
      return GetCriticalIndex(GetFastenerGroupTensionForConcreteConeFailure, GetFastenerGroupSplittingCharacteristicFailureResistance, GetFastenerGroupsForSplittingFailure().Count);
    }

    /// <summary>
    /// Null unless the nearer of the top and bottom edges is below 0.5 hef
    /// (GetBlowOutFailureApply); a single fastener keeps the longitudinal and shell spalling
    /// factors at 1.0.
    /// </summary>
    private double? GetFastenerSingleBlowOutCharacteristicFailureResistance(int fastenerIndex)
    {
      double minEdgeDistance = Math.Min(GetTopEdgeDistance(fastenerIndex), GetBottomEdgeDistance(fastenerIndex));
      if (!GetBlowOutFailureApply(minEdgeDistance))
        return new double?();
      double referenceProjectedArea = m_designCode.FastenerBlowOutReferenceProjectedArea(minEdgeDistance);
      double c1Top;
      double c1Bot;
      double c2Left;
      double c2Right;
      CalculateEdgeDistancesSingleFastenerForBlowOutFailure(fastenerIndex, minEdgeDistance, m_concreteBase.Thickness, m_fasteners.EffectiveDepth, out c1Top, out c1Bot, out c2Left, out c2Right);
      double projectedArea = m_designCode.FastenerBlowOutActualArea(c1Top, c1Bot, c2Left, c2Right);
      // The closer side distance drives the blow-out stress distribution factor.
      double blowOutDistance = Math.Min(c2Left, c2Right);
      double distributionFactor = m_designCode.FastenerBlowOutStressDistributionFactor(blowOutDistance, minEdgeDistance);
      double longitudinalFactor = 1.0;
      double shellSpailingFactor = 1.0;
      double factor = m_designCode.FastenerBlowOutFailureFactor();
      double blowOutResistance = m_designCode.FastenerSingleBlowOutCharacteristicResistance(factor, minEdgeDistance, GetFastenerAh(), m_concreteBase.fc);
      return m_designCode.FastenerBlowOutCharacteristicResistance(blowOutResistance, projectedArea, referenceProjectedArea, distributionFactor, longitudinalFactor, shellSpailingFactor);
    }

    private int GetCriticalFastenerIndexForBlowOutFailure()
    {
      return GetCriticalIndex(GetFastenerTension, GetFastenerSingleBlowOutCharacteristicFailureResistance, m_fasteners.Count);
    }

    private double? GetFastenerGroupBlowOutCharacteristicFailureResistance(int groupIndex)
    {
      // The group's c1 comes from the blow-out group's LimitingDistance and gates the check the
      // same way as a single fastener.
      double c1 = GetFastenerGroupsForBlowOutFailure().LimitingDistance(groupIndex);
      if (!GetBlowOutFailureApply(c1))
        return new double?();
      double referenceProjectedArea = m_designCode.FastenerBlowOutReferenceProjectedArea(c1);
      double c1Top;
      double c1Bot;
      double c2Left;
      double c2Right;
      CalculateEdgeDistancesFastenerGroupForBlowOutFailure(groupIndex, c1, m_concreteBase.Thickness, m_fasteners.EffectiveDepth, out c1Top, out c1Bot, out c2Left, out c2Right);
      double distanceBetweenOuterFasteners = GetDistanceBetweenOuterFastenersForBlowOutFailure(groupIndex);
      double projectedArea = m_designCode.FastenerGroupBlowOutActualProjectedArea(c1Top, c1Bot, c2Left, c2Right, distanceBetweenOuterFasteners);
      // Actual group area is combined with the reference area and the anchor count by the design
      // code.
      double forGroup = m_designCode.FastenerGroupBlowOutActualMaximumProjectedArea(projectedArea, referenceProjectedArea, GetFastenerGroupsForBlowOutFailure().AnchorCount(groupIndex));
      double stressDistributionfactor = m_designCode.FastenerBlowOutStressDistributionFactor(Math.Min(c2Left, c2Right), c1);
      // Number-of-fasteners factor from the anchor count, the spacing of the outer anchors and c1.
      double forFastenerGroup = m_designCode.FastenerBlowOutNumberOfFastenersFactor(GetFastenerGroupsForBlowOutFailure().AnchorCount(groupIndex), distanceBetweenOuterFasteners, c1);
      double groupLoadEccentricityFactor1 = 0.0;
      double groupLoadEccentricityFactor2 = 0.0;
      // These two variables receive the raw ex and ey; only ex feeds
      // FastenerBlowOutLoadEccentricityFactor.
      CalculateFastenerGroupEccentricitiesForBlowOutResistance(groupIndex, out groupLoadEccentricityFactor1, out groupLoadEccentricityFactor2);
      double loadEccentricityFactor = m_designCode.FastenerBlowOutLoadEccentricityFactor(groupLoadEccentricityFactor1, c1);
      double factor = m_designCode.FastenerBlowOutFailureFactor();
      double blowOutResistance = m_designCode.FastenerSingleBlowOutCharacteristicResistance(factor, c1, GetFastenerAh(), m_concreteBase.fc);
      return m_designCode.FastenerBlowOutCharacteristicResistance(blowOutResistance, forGroup, referenceProjectedArea, stressDistributionfactor, forFastenerGroup, loadEccentricityFactor);
    }

    private int GetCriticalGroupIndexForBlowOutFailure()
    {
      return GetCriticalIndex(GetFastenerGroupTensionForBlowOutFailure, GetFastenerGroupBlowOutCharacteristicFailureResistance, GetFastenerGroupsForBlowOutFailure().Count);
    }

    /// <summary>
    /// Bar count for a group is anchors in the cone group × bars per anchor; e.g. 4 anchors with 2
    /// bars give 8.
    /// </summary>
    private double? GetTensionReinforcementGroupSteelCharacteristicResistance(int groupIndex)
    {
      int forAllAnchorsConnected = GetFastenerGroupsForConcreteConeFailure().AnchorCount(groupIndex) * m_reinforcement.TensionReinforcementBarsNumber;
      return m_designCode.SupplementaryTensionReinforcementSteelCharacteristicResistance(forAllAnchorsConnected, GetTensionReinforcementArea(), m_reinforcement.ShearReinforcementGrade);
    }

    private int GetCriticalGroupForTensionReinforcementSteelFailure()
    {
      return GetCriticalIndex(GetFastenerGroupTensionForConcreteConeFailure, GetTensionReinforcementGroupSteelCharacteristicResistance, GetFastenerGroupsForConcreteConeFailure().Count);
    }

    private double GetFastenerShearSteelCharacteristicResistance()
    {
      // The design code's LeverArm option switches between the bending-based resistance and the
      // plain steel resistance.
      return GetConsiderLeverArm() ? GetFastenerShearSteelCharacteristicResistanceWithLeverArm() : GetFastenerShearSteelCharacteristicResistanceWithoutLeverArm();
    }

    private double GetFastenerShearSteelCharacteristicResistanceWithLeverArm()
    {
      double fixtureRestraintFactor = m_designCode.FastenerShearSteelFixtureRestraintFactor();
      double bendingCharacteristicResistance = m_designCode.FastenerShearSteelCharacteristicBendingResistance(GetFastenerSectionModulus(), GetFastenerfyk());
      // The lever arm is built from a restraint distance derived from the diameter and the
      // stand-off made up of grout and base plate thickness.
      double restraint = m_designCode.FastenerShearSteelDistanceToAssumedRestraint(m_fasteners.Diameter);
      double concreteSurface = m_designCode.FastenerShearSteelDistanceBetweenShearAndConcreteSurface(m_concreteBase.GroutingThickness, m_basePlate.Thickness);
      double leverArm = m_designCode.FastenerShearSteelLeverArm(restraint, concreteSurface);
      double resistanceWithLeverArm = m_designCode.FastenerShearSteelCharacteristicResistanceWithLeverArm(fixtureRestraintFactor, bendingCharacteristicResistance, leverArm);
      return resistanceWithLeverArm;
    }

    private double GetFastenerShearSteelCharacteristicResistanceWithoutLeverArm()
    {
      double steelFactor = m_designCode.FastenerShearSteelCharacteristicResistanceFactor(GetFastenerfuk());
      double characteristicResistance = m_designCode.FastenerShearSteelCharacteristicResistance(steelFactor, GetFastenerAs(), GetFastenerfuk());
      double nonDuctileFactor = m_designCode.FastenerShearNonDuctileSteelResistanceFactor();
      // Order matters: grout of at most d/2, including none, takes the non-ductile branch before
      // HasGrouting is read; with grout, up to 40 mm uses the grouting reduction and thicker grout
      // the plain value. E.g. d = 24: grout 10 → non-ductile, 30 → grouting, 50 → plain.
      if (MathEx.IsLessOrEqualThan(m_concreteBase.GroutingThickness, m_fasteners.Diameter / 2.0))
        return m_designCode.FastenerShearNonDuctileSteelCharacteristicResistance(nonDuctileFactor, characteristicResistance);
      if (!m_concreteBase.HasGrouting)
        return characteristicResistance;
      return MathEx.IsLessOrEqualThan(m_concreteBase.GroutingThickness, 40.0 * GlobalUnitSystem.Length.mm) ? m_designCode.FastenerShearSteelCharacteristicResistanceWithGrouting(characteristicResistance, nonDuctileFactor, m_concreteBase.GroutingThickness) : characteristicResistance;
    }

    private double? GetFastenerSinglePryOutCharacteristicFailureResistance(int fastenerIndex)
    {
      // Pry-out scales the same cone resistance used in tension by a factor that depends on
      // whether shear reinforcement exists.
      double coneCharacteristicResistanceFactor = m_designCode.FastenerPryOutCharacteristicResistanceFactor(m_reinforcement.HasShearReinforcement);
      double? coneResistance = GetFastenerSingleConcreteConeCharacteristicFailureResistance(fastenerIndex);
      double pryOutResistance = m_designCode.FastenerPryOutCharacteristicResistance(coneCharacteristicResistanceFactor, coneResistance.Value);
      return new double?(pryOutResistance);
    }

    private int GetCriticalFastenerIndexForPryOutFailure()
    {
      // Every fastener has the same shear share, so the critical fastener is the one with the
      // lowest pry-out resistance.
      return GetCriticalIndex(GetFastenerShear, GetFastenerSinglePryOutCharacteristicFailureResistance, m_fasteners.Count);
    }

    private double? GetFastenerGroupPryOutCharacteristicFailureResistance(int groupIndex)
    {
      double cCharacteristicResistanceFactor = m_designCode.FastenerPryOutCharacteristicResistanceFactor(m_reinforcement.HasShearReinforcement);
      double? coneResistance = GetFastenerGroupConcreteConeCharacteristicFailureResistance(groupIndex);
      double pryOutResistance = m_designCode.FastenerPryOutCharacteristicResistance(cCharacteristicResistanceFactor, coneResistance.Value);
      return new double?(pryOutResistance);
    }

    private int GetCriticalGroupIndexForPryOutFailure()
    {
      return GetCriticalIndex(GetFastenerGroupShearForPryOut, GetFastenerGroupPryOutCharacteristicFailureResistance, GetFastenerGroupsForConcreteConeFailure().Count);
    }

    private double? GetFastenerSingleConcreteEdgeCharacteristicFailureResistance(int fastenerIndex)
    {
      // Distance to the loaded edge in the shear direction: top for Shear ≥ 0, bottom otherwise.
      double shearDistance = GetFastenerMinimumTopBottomDistance(fastenerIndex);
      double camax;
      double leftLimit;
      double rightLimit;
      double depth;
      int fastenersCount;
      // Same two-pass pattern as the cone check: limits from the raw distance, a corrected
      // distance when more than two edges count, and a recompute only if it changed.
      CalculateFastenerSingleConcreteEdgeProjectionLimits(shearDistance, m_concreteBase.Thickness, out fastenersCount, out camax, out leftLimit, out rightLimit, out depth, fastenerIndex);
      double correctedEdgeDistance = m_designCode.FastenerSingleCorrectedEdgeDistance(fastenersCount > 2, shearDistance, camax, m_concreteBase.Thickness);
      if (Math.Abs(shearDistance - correctedEdgeDistance) > MathEx.ZERO)
        CalculateFastenerSingleConcreteEdgeProjectionLimits(correctedEdgeDistance, m_concreteBase.Thickness, out fastenersCount, out camax, out leftLimit, out rightLimit, out depth, fastenerIndex);
      // Left plus right limits give the width of the projection, which becomes the actual area
      // together with member thickness and edge distance.
      double projectedArea1 = leftLimit + rightLimit;
      double projectedArea2 = m_designCode.FastenerConcreteEdgeActualProjectedArea(projectedArea1, m_concreteBase.Thickness, correctedEdgeDistance);
      double referenceProjectedArea = m_designCode.FastenerConcreteEdgeReferenceProjectedArea(correctedEdgeDistance);
      double minimumEdgeDistance = Math.Min(leftLimit, rightLimit);
      double distributionFactor = m_designCode.FastenerShearStressDistributionFactor(correctedEdgeDistance, minimumEdgeDistance);
      double resisatanceReductionFactor = m_designCode.FastenerShearResistanceReductionFactor(correctedEdgeDistance, m_concreteBase.Thickness);
      // For a single fastener the group effect and shear angle factors stay at 1.0.
      double groupEffectFactor = 1.0;
      double shearAngleFactor = 1.0;
      double shearReinforcementFactor = m_designCode.FastenerShearEdgeReinforcementFactor(m_reinforcement.HasShearReinforcement);
      double factor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceFactor();
      double alphaFactor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceAlphaFactor(correctedEdgeDistance, m_fasteners.EffectiveDepth);
      double betaFactor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceBetaFactor(correctedEdgeDistance, m_fasteners.Diameter);
      double concreteEdgeCharacteristicResistance = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistance(factor, m_fasteners.Diameter, alphaFactor, m_fasteners.EffectiveDepth, betaFactor, m_concreteBase.fc, correctedEdgeDistance);
      double edgeCharacteristicResistance = m_designCode.FastenerConcreteEdgeCharacteristicResistance(concreteEdgeCharacteristicResistance, projectedArea2, referenceProjectedArea, distributionFactor, resisatanceReductionFactor, groupEffectFactor, shearAngleFactor, shearReinforcementFactor);
      return edgeCharacteristicResistance;
    }

    private double GetFastenerMinimumTopBottomDistance(int fastenerIndex)
    {
      // The sign of Shear picks the loaded edge; e.g. Shear = −20 kN reads the bottom distance.
      return m_loads.Shear >= 0.0 ? GetTopEdgeDistance(fastenerIndex) : GetBottomEdgeDistance(fastenerIndex);
    }

    private int GetCriticalFastenerIndexForConcreteEdgeFailure()
    {
      return GetCriticalIndex(GetFastenerShear, GetFastenerSingleConcreteEdgeCharacteristicFailureResistance, m_fasteners.Count);
    }

    private double? GetFastenerGroupConcreteEdgeCharacteristicFailureResistance(int groupIndex)
    {
      // The group version uses the group's LimitingDistance wherever the single version uses the
      // corrected edge distance.
      double referenceProjectedArea = m_designCode.FastenerConcreteEdgeReferenceProjectedArea(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex));
      double projectedArea = m_designCode.FastenerGroupConcreteEdgeActualProjectedArea(GetFastenerGroupAreaForConcreteEdgeFailure(groupIndex), referenceProjectedArea, GetFastenerGroupsForConcreteEdgeFailure().AnchorCount(groupIndex));
      double minimumEdgeDistance = GetFastenerGroupMinimumEdgeDistanceForConcreteEdgeFailure(groupIndex);
      double distributionFactor = m_designCode.FastenerShearStressDistributionFactor(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex), minimumEdgeDistance);
      double resisatanceReductionFactor = m_designCode.FastenerShearResistanceReductionFactor(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex), m_concreteBase.Thickness);
      double groupEffectFactor = m_designCode.FastenerShearGroupEffectFactor(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex), 0.0);
      // The shear angle factor uses the angle from GetShearAngleAlphaV, so both shear components
      // influence group edge resistance.
      double shearAngleVAlpha = GetShearAngleAlphaV();
      double shearAngleFactor = m_designCode.FastenerShearAngleFactor(shearAngleVAlpha);
      double shearReinforcementFactor = m_designCode.FastenerShearEdgeReinforcementFactor(m_reinforcement.HasShearReinforcement);
      double factor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceFactor();
      double alphaFactor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceAlphaFactor(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex), m_fasteners.EffectiveDepth);
      double betaFactor = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistanceBetaFactor(GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex), m_fasteners.Diameter);
      double characteristicResistance = m_designCode.FastenerSingleConcreteEdgeCharacteristicResistance(factor, m_fasteners.Diameter, alphaFactor, m_fasteners.EffectiveDepth, betaFactor, m_concreteBase.fc, GetFastenerGroupsForConcreteEdgeFailure().LimitingDistance(groupIndex));
      double concreteEdgeCharacteristicResistance = m_designCode.FastenerConcreteEdgeCharacteristicResistance(characteristicResistance, projectedArea, referenceProjectedArea, distributionFactor, resisatanceReductionFactor, groupEffectFactor, shearAngleFactor, shearReinforcementFactor);
      return concreteEdgeCharacteristicResistance;
    }

    private double GetShearAngleAlphaV()
    {
      // alpha = π/2 − |atan(Shear / TransversalShear)|; e.g. 30 and 30 give π/4, and a zero
      // TransversalShear with nonzero Shear makes the quotient infinite, atan π/2 and alpha 0.
      double shearAngle = Math.Abs(Math.Atan(m_loads.Shear / m_loads.TransversalShear));
      return Math.PI / 2.0 - shearAngle;
    }

    private int GetCriticalGroupIndexForConcreteEdgeFailure()
    {
      return GetCriticalIndex(GetFastenerGroupShearForConcreteEdgeFailure, GetFastenerGroupConcreteEdgeCharacteristicFailureResistance, GetFastenerGroupsForConcreteEdgeFailure().Count);
    }

    private double? GetSupplementaryShearReinforcementSingleSteelCharacteristicResistance(int fastenerIndex)
    {
      // Resistance from the code factor, the bar count for this location, the bar area and the
      // shear reinforcement grade; fastenerIndex is not read, so every fastener gets the same
      // value.
      double singleAnchor = m_designCode.SupplementaryShearReinforcementSteelCharacteristicResistanceFactor();
      return m_designCode.SupplementaryShearReinforcementSteelCharacteristicResistance(singleAnchor, GetShearReinforcementBarNumber(), GetShearReinforcementArea(), m_reinforcement.ShearReinforcementGrade);
    }

    private int GetCriticalFastenerIndexForShearReinforcementSteelFailure()
    {
      // With equal resistances the fastener carrying the largest reinforcement tension is
      // critical.
      return GetCriticalIndex(GetSupplementaryShearReinforcementTension, GetSupplementaryShearReinforcementSingleSteelCharacteristicResistance, m_fasteners.Count);
    }

    private TAnchorGroups GetFastenerGroupsForSplittingFailure()
    {
      // Each failure mode reads its own anchor grouping from the loads; these four getters are the
      // only access points.
      return m_loads.AnchorGroupsForSplitting;
    }

    private TAnchorGroups GetFastenerGroupsForConcreteConeFailure()
    {
      return m_loads.AnchorGroupsForTensileBreakout;
    }

    private TAnchorGroups GetFastenerGroupsForBlowOutFailure()
    {
      return m_loads.AnchorGroupsForSideFaceBlowout;
    }

    private TAnchorGroups GetFastenerGroupsForConcreteEdgeFailure()
    {
      return m_loads.AnchorGroupsForShearBreakout;
    }

    private double GetFastenerTension(int FastenerIndex)
    {
      // Anchor tensions are used as magnitudes, so the sign convention of AnchorTension does not
      // matter here.
      return Math.Abs(m_loads.AnchorTension(FastenerIndex));
    }

    private double GetFastenerGroupTension(TAnchorGroups fastenerGroups, int groupIndex)
    {
      // Sum of member tensions; an empty group gives 0.
      double groupTension = 0.0;
      for (int FastenerIndex = 0; FastenerIndex < fastenerGroups.AnchorCount(groupIndex); ++FastenerIndex)
        groupTension += GetFastenerTension(fastenerGroups.Anchor(groupIndex, FastenerIndex));
      return groupTension;
    }

    private double GetFastenerGroupShear(TAnchorGroups fastenerGroups, int groupIndex)
    {
      double groupShear = 0.0;
      for (int AnchorIndex = 0; AnchorIndex < fastenerGroups.AnchorCount(groupIndex); ++AnchorIndex)
        groupShear += GetFastenerShear(fastenerGroups.Anchor(groupIndex, AnchorIndex));
      return groupShear;
    }

    private double GetFastenerGroupTensionForConcreteConeFailure(int groupIndex)
    {
      return GetFastenerGroupTension(GetFastenerGroupsForConcreteConeFailure(), groupIndex);
    }

    private double GetFastenerGroupTensionForBlowOutFailure(int groupIndex)
    {
      return GetFastenerGroupTension(GetFastenerGroupsForBlowOutFailure(), groupIndex);
    }

    private double GetFastenerShear(int AnchorIndex)
    {
      // Every fastener takes an equal share of |Shear| and AnchorIndex is ignored; e.g. Shear −40
      // kN over 4 fasteners gives 10 kN.
      return Math.Abs(m_loads.Shear / m_fasteners.Count);
    }

    private double GetFastenerShearResultant()
    {
      // Resultant of both shear components shared equally; e.g. 30 and 40 kN over 4 fasteners give
      // 50 / 4 = 12.5 kN.
      return Math.Sqrt(MathEx.Sqr(m_loads.Shear) + MathEx.Sqr(m_loads.TransversalShear)) / m_fasteners.Count;
    }

    private double GetFastenerGroupShearForPryOut(int groupIndex)
    {
      return GetFastenerGroupShear(GetFastenerGroupsForConcreteConeFailure(), groupIndex);
    }

    private double GetFastenerGroupShearForConcreteEdgeFailure(int groupIndex)
    {
      return GetFastenerGroupShear(GetFastenerGroupsForConcreteEdgeFailure(), groupIndex);
    }

    private bool GetBlowOutFailureApply(double c1)
    {
      // Blow-out applies only close to an edge: c1 < 0.5 hef, so hef 200 mm needs c1 under 100 mm.
      return c1 < 0.5 * m_fasteners.EffectiveDepth;
    }

    private bool GetFastenerGroupeBlowOutApply()
    {
      // Group blow-out needs headed anchors and at least one blow-out group.
      return IsHeadedFastener() && GetFastenerGroupsForBlowOutFailure().Count != 0;
    }

    private bool GetFastenerGroupSplittingApply()
    {
      return GetFastenerGroupsForSplittingFailure().Count != 0 && m_designCode.SplittingFailure;
    }

    private bool GetFastenerTensileCapacitiesApply()
    {
      // Tension checks apply as soon as any one fastener carries a tension magnitude above
      // MathEx.ZERO.
      for (int index = 0; index < m_fasteners.Count; ++index)
      {
        if (Math.Abs(m_loads.AnchorTension(index)) > MathEx.ZERO)
          return true;
      }
      return false;
    }

    private bool GetFastenerShearCapacitiesApply()
    {
      // Anchor shear checks apply only when there is shear and no shear key carries it.
      return Math.Abs(m_loads.Shear) > MathEx.ZERO && !GetShearKeyExist();
    }

    private void CalculateFastenerSingleConcreteConeProjectionLimits(double hef, out int edgesCount, out double leftLimit, out double rightLimit, out double topLimit, out double botLimit, out double cmax, int fastenerIndex)
    {
      // Counts the sides whose design-code call returns true; cmax is the largest limit among them
      // and stays 0 when none count; each out value is still set by its call on the early return.
      edgesCount = 0;
      cmax = 0.0;
      if (m_designCode.FastenerSingleLeftProjectionLimit(hef, GetLeftEdgeDistance(fastenerIndex), out leftLimit))
      {
        edgesCount = edgesCount + 1;
        cmax = Math.Max(cmax, leftLimit);
      }
      if (m_designCode.FastenerSingleRightProjectionLimit(hef, GetRightEdgeDistance(fastenerIndex), out rightLimit))
      {
        edgesCount = edgesCount + 1;
        cmax = Math.Max(cmax, rightLimit);
      }
      if (m_designCode.FastenerSingleTopProjectionLimit(hef, GetTopEdgeDistance(fastenerIndex), out topLimit))
      {
        edgesCount = edgesCount + 1;
        cmax = Math.Max(cmax, topLimit);
      }
      if (!m_designCode.FastenerSingleBotProjectionLimit(hef, GetBottomEdgeDistance(fastenerIndex), out botLimit))
        return;
      edgesCount = edgesCount + 1;
      cmax = Math.Max(cmax, botLimit);
    }

    private void CalculateFastenerSingleConcreteEdgeProjectionLimits(double c1, double ha, out int EdgesCloserCount, out double camax, out double LeftLimit, out double RightLimit, out double Depth, int fastenerIndex)
    {
      // Same pattern for the shear edge: the left and right limits feed camax, while the thickness
      // limit adds to the count but not to camax.
      EdgesCloserCount = 0;
      camax = 0.0;
      if (m_designCode.FastenerSingleConcreteEdgeLeftProjectionLimit(c1, GetLeftEdgeDistance(fastenerIndex), out LeftLimit))
      {
        EdgesCloserCount = EdgesCloserCount + 1;
        camax = Math.Max(camax, LeftLimit);
      }
      if (m_designCode.FastenerSingleConcreteEdgeRightProjectionLimit(c1, GetRightEdgeDistance(fastenerIndex), out RightLimit))
      {
        EdgesCloserCount = EdgesCloserCount + 1;
        camax = Math.Max(camax, RightLimit);
      }
      if (!m_designCode.FastenerSingleConcreteEdgeSupportThicknessProjectionLimit(c1, ha, out Depth))
        return;
      EdgesCloserCount = EdgesCloserCount + 1;
    }

    private void CalculateEdgeDistancesSingleFastenerForBlowOutFailure(int fastenerIndex, double c1, double ha, double hef, out double c1Top, out double c1Bot, out double c2Left, out double c2Right)
    {
      c1Top = m_designCode.FastenerSingleBlowOutTopProjectionLimit(hef, c1);
      // Concrete below the embedment, ha − hef, is clamped at 0; e.g. ha 400 and hef 250 give 150,
      // ha 200 and hef 250 give 0.
      c1Bot = m_designCode.FastenerSingleBlowOutBotProjectionLimit(Math.Max(0.0, ha - hef), c1);
      c2Left = m_designCode.FastenerSingleBlowOutLeftProjectionLimit(GetLeftEdgeDistance(fastenerIndex), c1);
      c2Right = m_designCode.FastenerSingleBlowOutRightProjectionLimit(GetRightEdgeDistance(fastenerIndex), c1);
    }

    private void CalculateEdgeDistancesFastenerGroupForBlowOutFailure(int groupIndex, double c1, double ha, double hef, out double c1Top, out double c1Bot, out double c2Left, out double c2Right)
    {
      // The group's top limit is taken from the member thickness ha.
      c1Top = m_designCode.FastenerSingleBlowOutTopProjectionLimit(ha, c1);
      c1Bot = m_designCode.FastenerSingleBlowOutBotProjectionLimit(Math.Max(0.0, ha - hef), c1);
      c2Left = 0.0;
      c2Right = 0.0;
      // Side distances are minima over all anchors in the group; an empty group leaves both at 0.
      for (int index = 0; index < GetFastenerGroupsForBlowOutFailure().AnchorCount(groupIndex); ++index)
      {
        if (index == 0)
        {
          c2Left = GetLeftEdgeDistance(GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index));
          c2Right = GetRightEdgeDistance(GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index));
        }
        else
        {
          c2Left = Math.Min(c2Left, GetLeftEdgeDistance(GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index)));
          c2Right = Math.Min(c2Right, GetRightEdgeDistance(GetFastenerGroupsForBlowOutFailure().Anchor(groupIndex, index)));
        }
      }
    }

    /// <summary>
    /// Picks the entry with the highest ratio among those that have a capacity. At least one entry
    /// must have a capacity, otherwise reading critical.Value throws InvalidOperationException.
    /// </summary>
    private int GetCriticalCapacityIndex(Dictionary<int, CapacityDemand> Capacities, out double CriticalCapacityValue, out double CriticalDemandValue)
    {
      KeyValuePair<int, CapacityDemand>? critical = new KeyValuePair<int, CapacityDemand>?();
      foreach (KeyValuePair<int, CapacityDemand> capacity in Capacities)
      {
        // Strict > keeps the first of several equal ratios; entries without a capacity are never
        // chosen.
        if (capacity.Value.Capacity.HasValue && (!critical.HasValue || capacity.Value.Ratio > critical.Value.Value.Ratio))
          critical = new KeyValuePair<int, CapacityDemand>?(capacity);
      }
      CriticalCapacityValue = critical.Value.Value.Capacity.Value;
      CriticalDemandValue = critical.Value.Value.Solicitation;
      return critical.Value.Key;
    }

    private void GetTensileCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> TensileValues, out double CapacityValue, out double DemandValue)
    {
      // The critical entry is read with ReferencesStorage switched off and the caller's setting
      // restored afterwards; the shear version below does the same.
      bool textReference = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        GetCriticalCapacityIndex(TensileValues, out CapacityValue, out DemandValue);
      }
      finally
      {
        ReferencesStorage.Enabled = textReference;
      }
    }

    private void GetShearCriticalCapacityValuesAtCurrent(Dictionary<int, CapacityDemand> ShearValues, out double CapacityValue, out double DemandValue)
    {
      bool textReference = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        GetCriticalCapacityIndex(ShearValues, out CapacityValue, out DemandValue);
      }
      finally
      {
        ReferencesStorage.Enabled = textReference;
      }
    }

    /// <summary>
    /// Rebuilds both tables on every call by recomputing each concrete-mode capacity and its
    /// demand, keyed by the same integers as the Report methods; steel modes 125 and 133 stay out
    /// and enter the separate steel interaction instead.
    /// </summary>
    private void FillCapacitiesAndDemands(out Dictionary<int, CapacityDemand> TensileValues, out Dictionary<int, CapacityDemand> ShearValues)
    {
      bool textReference = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        TensileValues = new Dictionary<int, CapacityDemand>(7);
        // Pull-out is paired with the maximum fastener tension as demand.
        TensileValues.Add(126, new CapacityDemand(GetFastenerSinglePullOutFailureResistance(), GetMaximumFastenerTension()));
        TensileValues.Add(127, new CapacityDemand(GetFastenerSingleConcreteConeFailureResistance(), GetFastenerSingleConcreteConeFailureCriticalTension()));
        TensileValues.Add(128, new CapacityDemand(GetFastenerGroupConcreteConeFailureResistance(), GetFastenerGroupConcreteConeFailureCriticalTension()));
        TensileValues.Add(129, new CapacityDemand(GetFastenerSingleSplittingFailureResistance(), GetFastenerSingleSplittingFailureCriticalTension()));
        TensileValues.Add(130, new CapacityDemand(GetFastenerGroupSplittingFailureResistance(), GetFastenerGroupSplittingFailureCriticalTension()));
        TensileValues.Add(131, new CapacityDemand(GetFastenerSingleBlowOutFailureResistance(), GetFastenerSingleBlowOutFailureCriticalTension()));
        TensileValues.Add(132, new CapacityDemand(GetFastenerGroupBlowOutFailureResistance(), GetFastenerGroupBlowOutFailureCriticalTension()));
        ShearValues = new Dictionary<int, CapacityDemand>(4);
        // Single pry-out pairs with GetMaximumFastenerShear, which may be the resultant share,
        // while single edge failure uses the share of Shear alone.
        ShearValues.Add(134, new CapacityDemand(GetFastenerSinglePryOutFailureResistance(), GetMaximumFastenerShear()));
        ShearValues.Add(135, new CapacityDemand(GetFastenerGroupPryOutFailureResistance(), GetFastenerGroupPryOutFailureCriticalShear()));
        ShearValues.Add(136, new CapacityDemand(GetFastenerSingleConcreteEdgeFailureResistance(), GetFastenerSingleConcreteEdgeFailureCriticalShear()));
        ShearValues.Add(137, new CapacityDemand(GetFastenerGroupConcreteEdgeFailureResistance(), GetFastenerGroupConcreteEdgeFailureCriticalShear()));
      }
      finally
      {
        ReferencesStorage.Enabled = textReference;
      }
    }

    private double GetTotalEmbeddedLength()
    {
      return m_fasteners.EffectiveDepth + m_fasteners.HeadSize;
    }

    public SmallDimensionCheckConstrains CheckAnchorEffectiveEmbedmentLength()
    {
      // Effective embedment is checked with the same bounds as anchor length.
      return CheckAnchorLength();
    }

    public SmallDimensionCheckConstrains CheckAnchorLength()
    {
      // No lower bound; the upper bound is base thickness minus head size, e.g. 400 − 20 = 380 mm.
      return new SmallDimensionCheckConstrains(m_fasteners.EffectiveDepth, new double?(), new double?(m_concreteBase.Thickness - m_fasteners.HeadSize));
    }

    private double GetMaximumFastenerTension()
    {
      return Math.Abs(m_loads.MinAnchorsTension);
    }

    private double GetFastenerSingleConcreteConeFailureCriticalTension()
    {
      // The critical demands return 0 when the mode does not apply, so no critical index is
      // searched for in that case.
      if (GetFastenerTensileCapacitiesApply())
        return GetFastenerTension(GetCriticalFastenerIndexForConcreteConeFailure());
      return 0.0;
    }

    private double GetFastenerGroupConcreteConeFailureCriticalTension()
    {
      if (GetFastenerTensileCapacitiesApply() && GetFastenerGroupsForConcreteConeFailure().Count != 0)
        return GetFastenerGroupTensionForConcreteConeFailure(GetCriticalGroupIndexForConcreteConeFailure());
      return 0.0;
    }

    private double GetFastenerSingleSplittingFailureCriticalTension()
    {
      if (GetFastenerTensileCapacitiesApply())
        return GetFastenerTension(GetCriticalFastenerIndexForSplittingFailure());
      return 0.0;
    }

    private double GetFastenerGroupSplittingFailureCriticalTension()
    {
      // Splitting group demand is the splitting group's total tension at the index chosen by
      // splitting resistance.
      if (GetFastenerGroupSplittingApply())
        return GetFastenerGroupTension(GetFastenerGroupsForSplittingFailure(), GetCriticalGroupIndexForSplittingFailure());
      return 0.0;
    }

    private double GetFastenerSingleBlowOutFailureCriticalTension()
    {
      if (GetFastenerTensileCapacitiesApply())
        return GetFastenerTension(GetCriticalFastenerIndexForBlowOutFailure());
      return 0.0;
    }

    private double GetFastenerGroupBlowOutFailureCriticalTension()
    {
      if (GetFastenerGroupeBlowOutApply())
        return GetFastenerGroupTensionForBlowOutFailure(GetCriticalGroupIndexForBlowOutFailure());
      return 0.0;
    }

    private double GetMaximumFastenerShear()
    {
      double maximumShear = 0.0;
      if (GetFastenerShearCapacitiesApply())
        maximumShear = m_designCode.BasePlateDesignAxis != BasePlateDesignAxisOption.ResultantAxis ? GetFastenerShear(0) : GetFastenerShearResultant();
      return maximumShear;
    }

    private double GetFastenerSinglePryOutFailureCriticalShear()
    {
      if (GetFastenerShearCapacitiesApply())
        return GetFastenerShear(GetCriticalFastenerIndexForPryOutFailure());
      return 0.0;
    }

    private double GetFastenerSingleConcreteEdgeFailureCriticalShear()
    {
      if (GetFastenerShearCapacitiesApply())
        return GetFastenerShear(GetCriticalFastenerIndexForConcreteEdgeFailure());
      return 0.0;
    }

    private double GetFastenerGroupConcreteEdgeFailureCriticalShear()
    {
      if (GetFastenerShearCapacitiesApply() && GetFastenerGroupsForConcreteEdgeFailure().Count != 0)
        return GetFastenerGroupShearForConcreteEdgeFailure(GetCriticalGroupIndexForConcreteEdgeFailure());
      return 0.0;
    }

    private double GetFastenerGroupPryOutFailureCriticalShear()
    {
      if (GetFastenerShearCapacitiesApply() && GetFastenerGroupsForConcreteConeFailure().Count != 0)
        return GetFastenerGroupShearForPryOut(GetCriticalGroupIndexForPryOutFailure());
      return 0.0;
    }

    private double GetSupplementaryShearReinforcementTension(int fastenerIndex)
    {
      // Design tension in the shear bars from the distance of the shear force above the concrete
      // (grout and plate), the concrete base lever arm and the fastener's shear share.
      double concreteSurface = m_designCode.SupplementaryShearReinforcementDistanceToShearForce(m_concreteBase.GroutingThickness, m_basePlate.Thickness);
      double shearDistance = GetFastenerMinimumTopBottomDistance(fastenerIndex);
      double leverArm = m_designCode.FastenerLeverArm(GetConcreteBaseEffectiveDepth(m_fasteners.EffectiveDepth, shearDistance));
      double forcetoConcrete = GetFastenerShear(fastenerIndex);
      return m_designCode.SupplementaryShearReinforcementDesignTension(concreteSurface, leverArm, forcetoConcrete);
    }

    private double GetSupplementaryShearReinforcementCriticalTension()
    {
      return GetSupplementaryShearReinforcementTension(GetCriticalFastenerIndexForShearReinforcementSteelFailure());
    }

    private double? GetFastenerTensionSteelResistance()
    {
      // Steel tension: characteristic value from fuk and As, then the design value with fyk and
      // fuk.
      double characteristicResistance = m_designCode.FastenerTensionSteelCharacteristicResistance(GetFastenerfuk(), GetFastenerAs());
      return m_designCode.FastenerTensionSteelDesignResistance(characteristicResistance, GetFastenerfyk(), GetFastenerfuk());
    }

    private double? GetFastenerSinglePullOutFailureResistance()
    {
      double characteristicResistance = GetFastenerSinglePullOutCharacteristicFailureResistance();
      return m_designCode.FastenerTensionPullOutDesignResistance(characteristicResistance);
    }

    private double GetFastenerSinglePullOutCharacteristicFailureResistance()
    {
      // Pull-out characteristic resistance from the code factor, the head bearing area Ah and the
      // concrete fc.
      return m_designCode.FastenerTensionPullOutCharacteristicResistance(m_designCode.FastenerPullOutFailureFactor(), GetFastenerAh(), m_concreteBase.fc);
    }

    private double? GetFastenerSingleConcreteConeFailureResistance()
    {
      // The single cone check yields null when no fastener is in tension or when tension
      // reinforcement is present.
      if (GetFastenerSingleConcrecteConeApply())
      {
        double? characteristicResistance = GetFastenerSingleConcreteConeCharacteristicFailureResistance(GetCriticalFastenerIndexForConcreteConeFailure());
        // The characteristic getter always returns a value, so .Value cannot throw here.
        double designResistance = m_designCode.FastenerConcreteConeDesignResistance(characteristicResistance.Value);
        return new double?(designResistance);
      }
      return new double?();
    }

    private bool GetFastenerSingleConcrecteConeApply()
    {
      return GetFastenerTensileCapacitiesApply() && !m_reinforcement.HasTensionReinforcement;
    }

    private double? GetFastenerGroupConcreteConeFailureResistance()
    {
      if (GetFastenerGroupConcreteConeApply())
      {
        double? characteristicResistance = GetFastenerGroupConcreteConeCharacteristicFailureResistance(GetCriticalGroupIndexForConcreteConeFailure());
        double designResistance = m_designCode.FastenerConcreteConeDesignResistance(characteristicResistance.Value);
        return new double?(designResistance);
      }
      return new double?();
    }

    private bool GetFastenerGroupConcreteConeApply()
    {
      // The group cone check additionally needs at least one cone group.
      return GetFastenerTensileCapacitiesApply() && GetFastenerGroupsForConcreteConeFailure().Count != 0 && !m_reinforcement.HasTensionReinforcement;
    }

    private double? GetFastenerSingleSplittingFailureResistance()
    {
      // Single splitting needs tension and the design code's SplittingFailure option; a null
      // characteristic value also yields null.
      if (!GetFastenerTensileCapacitiesApply() || !m_designCode.SplittingFailure)
        return new double?();
      double? fastenerSingleSplittingFailureResistance = GetFastenerSingleSplittingCharacteristicFailureResistance(GetCriticalFastenerIndexForSplittingFailure());
      if (!fastenerSingleSplittingFailureResistance.HasValue)
        return new double?();
      double designResistance = m_designCode.FastenerSplittingDesignResistance(fastenerSingleSplittingFailureResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerGroupSplittingFailureResistance()
    {
      if (!GetFastenerTensileCapacitiesApply() || !GetFastenerGroupSplittingApply())
        return new double?();
      double? failureResistance = GetFastenerGroupSplittingCharacteristicFailureResistance(GetCriticalGroupIndexForSplittingFailure());
      if (!failureResistance.HasValue)
        return new double?();
      double designResistance = m_designCode.FastenerSplittingDesignResistance(failureResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerSingleBlowOutFailureResistance()
    {
      // Single blow-out is gated only by the edge distance of the critical fastener inside the
      // characteristic getter.
      double? outCharacteristicResistance = GetFastenerSingleBlowOutCharacteristicFailureResistance(GetCriticalFastenerIndexForBlowOutFailure());
      if (!outCharacteristicResistance.HasValue)
        return new double?();
      double designResistance = m_designCode.FastenerBlowOutDesignResistance(outCharacteristicResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerGroupBlowOutFailureResistance()
    {
      if (!GetFastenerGroupeBlowOutApply())
        return new double?();
      double? outCharacteristicResistance = GetFastenerGroupBlowOutCharacteristicFailureResistance(GetCriticalGroupIndexForBlowOutFailure());
      if (!outCharacteristicResistance.HasValue)
        return new double?();
      double designResistance = m_designCode.FastenerBlowOutDesignResistance(outCharacteristicResistance.Value);
      return new double?(designResistance);
    }

    private double? GetSupplementaryTensionReinforcementSingleSteelFailure()
    {
      // Tension reinforcement steel uses the bar count, bar area and tension grade.
      if (!m_reinforcement.HasTensionReinforcement)
        return new double?();
      double characteristicResistance = m_designCode.SupplementaryTensionReinforcementSteelCharacteristicResistance(m_reinforcement.TensionReinforcementBarsNumber, GetTensionReinforcementArea(), m_reinforcement.TensionReinforcementGrade);
      return m_designCode.SupplementaryReinforcementTensionSteelDesignResistance(characteristicResistance);
    }

    // AS 4100 9.3.2.4: the anchor bears on the base plate ply (3.2 df tp fup) and tears out
    // over the edge distance in the direction of the shear (ae tp fup).
    private double? GetFastenerBasePlateBoltBearingCapacity()
    {
      return m_designCode.AnchorShearBasePlateBearingCapacity(m_fasteners.Diameter, m_basePlate.Thickness, m_basePlate.fun);
    }

    private double? GetFastenerBasePlateTearoutCapacity()
    {
      return m_designCode.AnchorShearBasePlateTearoutCapacity(m_basePlate.LongEdgeDistance, m_basePlate.Thickness, m_basePlate.fun);
    }

    private double? GetFastenerShearSteelResistance()
    {
      double characteristicResistance = GetFastenerShearSteelCharacteristicResistance();
      return m_designCode.FastenerShearSteelDesignResistance(characteristicResistance, GetFastenerfyk(), GetFastenerfuk());
    }

    private double? GetFastenerSinglePryOutFailureResistance()
    {
      if (!GetFastenerShearCapacitiesApply())
        return new double?();
      double? characteristicResistance = GetFastenerSinglePryOutCharacteristicFailureResistance(GetCriticalFastenerIndexForPryOutFailure());
      double designResistance = m_designCode.FastenerConcreteConeDesignResistance(characteristicResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerGroupPryOutFailureResistance()
    {
      // Group pry-out needs shear applicability plus every condition of the group cone check.
      if (!GetFastenerShearCapacitiesApply() || !GetFastenerGroupConcreteConeApply())
        return new double?();
      double? characteristicResistance = GetFastenerGroupPryOutCharacteristicFailureResistance(GetCriticalGroupIndexForPryOutFailure());
      double designResistance = m_designCode.FastenerConcreteConeDesignResistance(characteristicResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerSingleConcreteEdgeFailureResistance()
    {
      // Concrete edge failure is not checked when shear reinforcement exists; the supplementary
      // shear reinforcement check is reported instead.
      if (!GetFastenerShearCapacitiesApply() || m_reinforcement.HasShearReinforcement)
        return new double?();
      double? characteristicResistance = GetFastenerSingleConcreteEdgeCharacteristicFailureResistance(GetCriticalFastenerIndexForConcreteEdgeFailure());
      double designResistance = m_designCode.FastenerConcreteEdgeDesignResistance(characteristicResistance.Value);
      return new double?(designResistance);
    }

    private double? GetFastenerGroupConcreteEdgeFailureResistance()
    {
      if (GetFastenerShearCapacitiesApply() && GetFastenerGroupsForConcreteEdgeFailure().Count != 0 && !m_reinforcement.HasShearReinforcement)
      {
        double? characteristicResistance = GetFastenerGroupConcreteEdgeCharacteristicFailureResistance(GetCriticalGroupIndexForConcreteEdgeFailure());
        double designResistance = m_designCode.FastenerConcreteEdgeDesignResistance(characteristicResistance.Value);
        return new double?(designResistance);
      }
      return new double?();
    }

    private double? GetSupplementaryShearReinforcementSingleSteelFailure()
    {
      if (m_reinforcement.HasShearReinforcement)
      {
        double? singleSteelCharacteristicResistance = GetSupplementaryShearReinforcementSingleSteelCharacteristicResistance(GetCriticalFastenerIndexForShearReinforcementSteelFailure());
        // Shear bars go through the same design-resistance call as the tension reinforcement.
        double designResistance = m_designCode.SupplementaryReinforcementTensionSteelDesignResistance(singleSteelCharacteristicResistance.Value);
        return new double?(designResistance);
      }
      return new double?();
    }

    /// <summary>
    /// The steel interaction uses the maximum tension and shear demands with the steel resistances,
    /// all computed with ReferencesStorage off and restored in finally.
    /// </summary>
    private double GetFastenerSteelFailureTensionAndShearInteraction()
    {
      double fastenerTension = 0.0;
      double tensionSteelResistance = 0.0;
      double fastenerShear = 0.0;
      double shearSteelResistance = 0.0;
      bool textReference = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        fastenerTension = GetMaximumFastenerTension();
        tensionSteelResistance = GetFastenerTensionSteelResistance().Value;
        fastenerShear = GetMaximumFastenerShear();
        shearSteelResistance = GetFastenerShearSteelResistance().Value;
      }
      finally
      {
        ReferencesStorage.Enabled = textReference;
      }
      return m_designCode.FastenerSteelFailureTensionAndShearInteraction(fastenerTension, tensionSteelResistance, fastenerShear, shearSteelResistance);
    }

    private double? GetMaximumSteelFailureInteractionRatio()
    {
      // The limit is null, meaning not applicable, unless both tension and shear checks apply.
      if (GetFastenerTensileCapacitiesApply() && GetFastenerShearCapacitiesApply())
        return new double?(1.0);
      return new double?();
    }

    private double GetFastenerTensionAndShearInteraction1()
    {
      double tensileCapacity;
      double tensileDemand;
      double shearCapacity;
      double shearDemand;
      CalculateCriticalTensionAndShearCapacities(out tensileCapacity, out tensileDemand, out shearCapacity, out shearDemand);
      // All four values are passed as magnitudes.
      return m_designCode.FastenerTensionAndShearInteraction1(Math.Abs(tensileDemand), Math.Abs(tensileCapacity), Math.Abs(shearDemand), Math.Abs(shearCapacity));
    }

    private double GetFastenerTensionAndShearInteraction2()
    {
      double tensileCapacity;
      double tensileDemand;
      double shearCapacity;
      double shearDemand;
      CalculateCriticalTensionAndShearCapacities(out tensileCapacity, out tensileDemand, out shearCapacity, out shearDemand);
      return m_designCode.FastenerTensionAndShearInteraction2(Math.Abs(tensileDemand), Math.Abs(tensileCapacity), Math.Abs(shearDemand), Math.Abs(shearCapacity));
    }

    private double GetFastenerTensionAndShearInteraction3()
    {
      double tensileCapacity;
      double tensileDemand;
      double shearCapacity;
      double shearDemand;
      CalculateCriticalTensionAndShearCapacities(out tensileCapacity, out tensileDemand, out shearCapacity, out shearDemand);
      return m_designCode.FastenerTensionAndShearInteraction3(Math.Abs(tensileDemand), Math.Abs(tensileCapacity), Math.Abs(shearDemand), Math.Abs(shearCapacity));
    }

    private bool GetFastenerInteraction3Apply()
    {
      // Exactly one kind of reinforcement selects interaction 3; e.g. tension bars only gives
      // true, while both or neither give false and interactions 1 and 2 are reported.
      return m_reinforcement.HasTensionReinforcement ^ m_reinforcement.HasShearReinforcement;
    }

    private double? GetMaximumInteractionRatio1()
    {
      if (GetFastenerTensileCapacitiesApply() && GetFastenerShearCapacitiesApply())
        return new double?(1.0);
      return new double?();
    }

    private double? GetMaximumInteractionRatio2()
    {
      if (GetFastenerTensileCapacitiesApply() && GetFastenerShearCapacitiesApply())
        return new double?(1.2);
      return new double?();
    }

    /// <summary>
    /// Tension and shear each get their own critical entry, chosen by the highest ratio among the
    /// applicable concrete modes.
    /// </summary>
    private void CalculateCriticalTensionAndShearCapacities(out double tensileCapacity, out double tensileDemand, out double shearCapacity, out double shearDemand)
    {
      Dictionary<int, CapacityDemand> tensileValues;
      Dictionary<int, CapacityDemand> shearValues;
      FillCapacitiesAndDemands(out tensileValues, out shearValues);
      GetTensileCriticalCapacityValuesAtCurrent(tensileValues, out tensileCapacity, out tensileDemand);
      GetShearCriticalCapacityValuesAtCurrent(shearValues, out shearCapacity, out shearDemand);
    }

    /// <summary>
    /// Pairs a capacity, null when the mode does not apply, with its demand and derives the ratio
    /// used to rank modes.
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

      public double? Capacity
      {
        get
        {
          return mCapacity;
        }
      }

      public double Solicitation
      {
        get
        {
          return mSolicitation;
        }
      }

      public double Ratio
      {
        get
        {
          // A null capacity gives ratio 0; a capacity at or below MathEx.ZERO is replaced by
          // MathEx.ZERO so the division stays finite; e.g. demand 30 and capacity 120 give 0.25.
          return mCapacity.HasValue ? Math.Abs(mSolicitation / Math.Max(MathEx.ZERO, mCapacity.Value)) : 0.0;
        }
      }
    }

    private bool GetAnchorDesignValid()
    {
      for (int index = 0; index < m_fasteners.Count; ++index)
      {
        // Each anchor position is tested against the concrete base outline; the first anchor that
        // fails ends the loop with false.
        if (!MathXYZ.IsPointInPolygonExcludingContours(m_fasteners.Coordinates[index], m_concreteBase.Coordinates, true, MathEx.ZERO))
          return false;
      }
      return true;
    }

    private double GetConcreteCover()
    {
      // Cover is the smallest anchor edge distance minus the radius, limited by the design code's
      // free cover; e.g. 75 − 12 = 63 with free cover 50 gives 50.
      return Math.Min(GetFastenersEdgeDistance().AnchorsMinimumEdgeDistance - m_fasteners.Diameter / 2.0, m_designCode.ConcreteFreeCover);
    }

    private double GetAnchorMinimumSpacing()
    {
      // Starts from the base length, so a single anchor with no pairs reports LongitudinalDim;
      // every unordered pair is then compared, e.g. three anchors give (0,1), (0,2) and (1,2).
      double minimumSpacing = m_concreteBase.LongitudinalDim;
      for (int index1 = 0; index1 <= m_fasteners.Count - 2; ++index1)
      {
        for (int index2 = index1 + 1; index2 < m_fasteners.Count; ++index2)
        {
          if (minimumSpacing > GetAnchorSpacing(index1, index2))
            minimumSpacing = GetAnchorSpacing(index1, index2);
        }
      }
      return minimumSpacing;
    }

    private double GetAnchorSpacing(int AnchorIndex1, int AnchorIndex2)
    {
      return m_fasteners.Coordinates[AnchorIndex1].DistanceToPoint(m_fasteners.Coordinates[AnchorIndex2]);
    }

    private int? CheckAnchorDesignValid()
    {
      // Null means valid; otherwise the integer 7 is handed to AddWarning.
      return GetAnchorDesignValid() ? new int?() : new int?(7);
    }

    private SmallDimensionCheckConstrains CheckAnchorMinimumSpacing()
    {
      // Only a lower bound: the design code's minimum spacing for this diameter.
      return new SmallDimensionCheckConstrains(GetAnchorMinimumSpacing(), new double?(m_designCode.FastenerMinimumSpacing(m_fasteners.Diameter)), new double?());
    }

    private SmallDimensionCheckConstrains CheckConcreteMinimumCover()
    {
      return new SmallDimensionCheckConstrains(GetConcreteCover(), m_designCode.FastenerMinimumConcreteCover(m_fasteners.Diameter), new double?());
    }

    private void CollectDesignWarnings()
    {
      m_designer.AddWarning(this, CheckAnchorDesignValid(), WarningTypes.Design);
    }

    private void ReportGeometry()
    {
      // This paragraph opens inside the Dimensions paragraph begun by Report, and finally closes
      // it even when a check throws.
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

    private void ReportCapacities()
    {
      // Order follows the report; the two group results are kept in fields for
      // ReportAdditionalInformation.
      ReportFastenerTensionSteelResistance();
      ReportFastenerSinglePullOutFailureResistance();
      ReportFastenerSingleConcreteConeFailureResistance();
      m_fastenerGroupConcreteConeResistance = ReportFastenerGroupConcreteConeFailureResistance();
      ReportFastenerSingleSplittingFailureResistance();
      ReportFastenerGroupSplittingFailureResistance();
      ReportFastenerSingleBlowOutFailureResistance();
      ReportFastenerGroupBlowOutFailureResistance();
      ReportSupplementaryTensionReinforcementSingleSteelFailure();
      ReportFastenerShearSteelResistance();
      ReportFastenerSinglePryOutFailureResistance();
      ReportFastenerGroupPryOutFailureResistance();
      ReportFastenerSingleConcreteEdgeFailureResistance();
      m_fastenerGroupConcreteEdgeResistance = ReportFastenerGroupConcreteEdgeFailureResistance();
      ReportSupplementaryShearReinforcementSingleSteelFailure();
      ReportFastenerSteelFailureTensionAndShearInteraction();
      if (GetFastenerInteraction3Apply())
      {
        ReportFastenerTensionAndShearInteraction3();
      }
      else
      {
        ReportFastenerTensionAndShearInteraction1();
        ReportFastenerTensionAndShearInteraction2();
      }
    }

    private xyz[] GetFastenersCoordinates()
    {
      return m_fasteners.Coordinates;
    }

    private xyz[] GetBasePlateCoordinates()
    {
      return m_baseCoordinates;
    }

    private TBasePlateAnchorsEdgeDistace GetFastenersEdgeDistance()
    {
      // Created on first use with delegates, so the calculator reads fastener and base coordinates
      // through these getters whenever it needs them.
      if (m_fastenersEdgeDistance == null)
        m_fastenersEdgeDistance = new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates);
      return m_fastenersEdgeDistance;
    }

    public AnchorDesign(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeAS designCode, FastenersDesignInfo fasteners, BaseDesignInfo concreteBase, BasePlateDesignInfo basePlate, BasePlateShearLugOrientation shearKeyOrientation, RAnchorReinforcementInfo reinforcement, int location)
    {
      m_loads = loads;
      m_designer = designer;
      m_designCode = designCode;
      m_location = location;
      m_fasteners = fasteners;
      m_concreteBase = concreteBase;
      m_basePlate = basePlate;
      m_shearLugOrientation = shearKeyOrientation;
      m_reinforcement = reinforcement;
      m_baseCoordinates = concreteBase.Coordinates;
    }

    public void Report()
    {
      // Geometry goes in a Dimensions paragraph that holds the nested Anchors paragraph from
      // ReportGeometry.
      m_designer.ReportTitle(LanguageReport.Anchors, ETitleType.ConnectionElement);
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
      try
      {
        ReportGeometry();
      }
      finally
      {
        m_designer.ReportEnd();
      }
      m_designer.ReportBegin(EParagraphType.DesignCapacity, SteelFrameConnectionElements.LanguageStrings.LanguageReport.Capacities);
      // PushCriticalCapacity and PopCriticalCapacity bracket the capacity checks, warnings and
      // ratio; finally pops and closes the paragraph even when a check throws.
      m_designer.PushCriticalCapacity();
      try
      {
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

    private string GetAnchorListToString(TAnchorGroups AnchorGroups, int GroupIndex)
    {
      // Anchor indices are printed 1-based, and the group needs at least one anchor because index
      // 0 is read before the loop; e.g. anchors 0, 2 and 3 give "1, 3, 4".
      string str = (AnchorGroups.Anchor(GroupIndex, 0) + 1).ToString();
      for (int index = 1; index < AnchorGroups.AnchorCount(GroupIndex); ++index)
        str = str + ", " + (AnchorGroups.Anchor(GroupIndex, index) + 1).ToString();
      return str;
    }

    private IDataTable GetAnchorGroupsForTensileBreakoutDatatable()
    {
      string[] headers = new string[4]
      {
        LanguageReport.Group,
        LanguageReport.Area,
        LanguageReport.Tension,
        LanguageReport.Anchors
      };
      // One row per cone group holding its area and total tension; the anchor list goes in a
      // separate string array of the same length.
      Quantity[][] quantityArray = new Quantity[GetFastenerGroupsForConcreteConeFailure().Count][];
      for (int index = 0; index < GetFastenerGroupsForConcreteConeFailure().Count; ++index)
        quantityArray[index] = new Quantity[2]
        {
          GetFastenerGroupsForConcreteConeFailure().AnchorGroupArea(index).FromDataType(DataType.Area),
          GetFastenerGroupTensionForConcreteConeFailure(index).FromDataType(DataType.Force)
        };
      string[] strArray = new string[GetFastenerGroupsForConcreteConeFailure().Count];
      for (int index = 0; index < GetFastenerGroupsForConcreteConeFailure().Count; ++index)
        strArray[index] = GetAnchorListToString(GetFastenerGroupsForConcreteConeFailure(), index);
      return new ENConnectionDesign.EN1993_05.Design.BasePlate.AnchorGroupsDatatable(headers, quantityArray, strArray);
    }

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
      string[] headers = new string[4]
      {
        LanguageReport.Group,
        LanguageReport.Area,
        LanguageReport.Shear,
        LanguageReport.Anchors
      };
      Quantity[][] quantityArray = new Quantity[GetFastenerGroupsForConcreteEdgeFailure().Count][];
      for (int index = 0; index < GetFastenerGroupsForConcreteEdgeFailure().Count; ++index)
        quantityArray[index] = new Quantity[2]
        {
          GetFastenerGroupAreaForConcreteEdgeFailure(index).FromDataType(DataType.Area),
          GetFastenerGroupShearForConcreteEdgeFailure(index).FromDataType(DataType.Force)
        };
      string[] strArray = new string[GetFastenerGroupsForConcreteEdgeFailure().Count];
      for (int index = 0; index < GetFastenerGroupsForConcreteEdgeFailure().Count; ++index)
        strArray[index] = GetAnchorListToString(GetFastenerGroupsForConcreteEdgeFailure(), index);
      // Same table layout as the tensile one, with the edge group's x-extent area and total shear
      // per group.
      return new ENConnectionDesign.EN1993_05.Design.BasePlate.AnchorGroupsDatatable(headers, quantityArray, strArray);
    }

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

    private xyz[] GetAnchorGroupPoints(TAnchorGroups AnchorGroups, int Index)
    {
      xyz[] coordinates = new xyz[AnchorGroups.PointsCount(Index)];
      for (int index = 0; index < AnchorGroups.PointsCount(Index); ++index)
        coordinates[index] = AnchorGroups.Point(Index, index);
      return coordinates;
    }

    private RAnchorGroupPoints[] GetAnchorGroupsPoints(TAnchorGroups AnchorGroups)
    {
      RAnchorGroupPoints[] anchorGroupPointsArray = new RAnchorGroupPoints[AnchorGroups.Count];
      for (int index = 0; index < AnchorGroups.Count; ++index)
        anchorGroupPointsArray[index] = new RAnchorGroupPoints(GetAnchorGroupPoints(AnchorGroups, index));
      return anchorGroupPointsArray;
    }

    private void DrawAnchorGroups(IDxfGraphicsDrawer Drawer, TAnchorGroups AnchorGroups)
    {
      // The drawer receives each group's outline points, the fastener and base coordinates and the
      // location code.
      new TAnchorsDesignACIDrawer(Drawer, new RAnchorGroups(GetAnchorGroupsPoints(AnchorGroups)), m_fasteners.Coordinates, m_baseCoordinates, m_location).Draw();
    }

    private void POnDrawAnchorShearBreakout(object Sender, IDxfGraphicsDrawer Drawer)
    {
      DrawAnchorGroups(Drawer, GetFastenerGroupsForConcreteEdgeFailure());
    }

    private void POnDrawAnchorTensileBreakout(object Sender, IDxfGraphicsDrawer Drawer)
    {
      DrawAnchorGroups(Drawer, GetFastenerGroupsForConcreteConeFailure());
    }

    private bool IsReporting()
    {
      return m_designer.IsReporting();
    }

    private void CreateBMPForReport(TOnDraw OnDraw, string BitmapName)
    {
      using (IDxfGraphicsRenderer graphicsRenderer = m_designer.CreateGraphicsRenderer())
      {
        OnDraw(this, graphicsRenderer.DxfGraphicsDrawer);
        // The bitmap is saved at 336 × 180 under the given name, and the using block disposes the
        // renderer afterwards.
        graphicsRenderer.SaveBitmapToFile(336, 180, BitmapName);
      }
    }

    private void CreateBMPForTensileBreakout()
    {
      // Bitmaps are drawn only while the designer is reporting.
      if (!IsReporting())
        return;
      CreateBMPForReport(POnDrawAnchorTensileBreakout, GetTensileBreakOutBMPFullName());
    }

    public delegate void TOnDraw(object Sender, IDxfGraphicsDrawer Drawer);

    private void CreateBMPForShearBreakout()
    {
      if (!IsReporting())
        return;
      CreateBMPForReport(POnDrawAnchorShearBreakout, GetShearBreakOutBMPFullName());
    }

    private void ReportTensileBreakoutGroups()
    {
      if (m_fastenerGroupConcreteConeResistance == null)
        return;
      // Both steps run at the critical load case of the group cone check: the bitmap is drawn
      // first, then the title, bitmap and table are reported.
      m_designer.ExecuteMethodAt(CreateBMPForTensileBreakout, m_fastenerGroupConcreteConeResistance.CriticLoadID);
      m_designer.ExecuteMethodAt(ReportAnchorGroupsForTensileBreakoutInfo, m_fastenerGroupConcreteConeResistance.CriticLoadID);
    }

    private void ReportShearBreakoutGroups()
    {
      if (m_fastenerGroupConcreteEdgeResistance == null)
        return;
      m_designer.ExecuteMethodAt(CreateBMPForShearBreakout, m_fastenerGroupConcreteEdgeResistance.CriticLoadID);
      m_designer.ExecuteMethodAt(ReportAnchorGroupsForShearBreakoutInfo, m_fastenerGroupConcreteEdgeResistance.CriticLoadID);
    }

    public void ReportAdditionalInformation(string Title)
    {
      // Nothing is written when neither group check produced a result, which includes any call
      // made before Report.
      if (m_fastenerGroupConcreteConeResistance == null && m_fastenerGroupConcreteEdgeResistance == null)
        return;
      m_designer.ReportTitle(Title, ETitleType.ConnectionElement);
      ReportTensileBreakoutGroups();
      ReportShearBreakoutGroups();
    }

    public void Optimize()
    {
      // Anchor design has no optimisation step; calling this always throws
      // InvalidOperationException.
      throw new InvalidOperationException();
    }
  }
}
