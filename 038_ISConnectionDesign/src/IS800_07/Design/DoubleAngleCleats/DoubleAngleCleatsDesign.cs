/*
 * Checks and sizes one end of an angle cleat connection, with a single or double angle, that joins
 * a supported beam to a girder, a column web or a column flange. Each angle leg is either bolted
 * or welded. The constructor copies loads, member data and the starting sizing. The Assign*
 * methods then choose bolts or welds for each side, and most capacity getters read the resulting
 * flags and return null when a check does not apply. Each Report* capacity method pairs a
 * resistance getter with a demand getter. Those pairs feed the report sections and the
 * CapacityInfo sets that Optimize hands to the optimizer, which rewrites the section, row, length
 * and weld fields that every later calculation reads.
 */
using System;
using MathExtensions;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
using General.Core;
using XYZ = MathExtensions.XYZ.xyz;

namespace ISConnectionDesign.IS800_07.Design.DoubleAngleCleats
{
  /// <summary>
  /// One instance covers one connection end, identified by m_location, and serves three roles: the
  /// design object that Optimize tunes, the IDesignReport source that writes geometry and capacity
  /// sections, and the object whose fields the optimizer's getter and setter lambdas write into.
  /// Nearly every Get* method reads the current field values live, so any trial value the optimizer
  /// sets is seen at once by every capacity and check.
  /// </summary>
  internal class DoubleAngleCleatsDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    /// <summary>
    /// Factored loads for this end. Rup is the design shear on this side. RupLeft is added to it
    /// where the support web carries a connection on its other side. Axial, AxialTension and the
    /// Max* variants supply the tying and stress-type inputs. Report skips the design template when
    /// this is null.
    /// </summary>
    readonly SupportBeamDesignLoadsShearConnectionsIS m_loads;
    readonly ConnectionDesigner m_designer;
    readonly SteelFrameConnectionOptimizer m_optimizer;
    readonly DesignCodeIS m_designCode;
    /// <summary>
    /// Index of this connection end. It is passed unchanged to every ReportCapacity call and to the
    /// BeamSide and SupportSide labels of the geometry sections.
    /// </summary>
    readonly int m_location;
    readonly CleatsDesignInfo m_cleatAngles;
    readonly BeamDesignInfo m_beam;
    readonly SupportDesignInfo m_support;
    readonly NotchDesignInfo m_notch;
    /// <summary>
    /// Selects the support branch throughout the class: thickness and width of the connected part,
    /// end-distance rules, notch minimums (girders only), and which tying and weld checks are
    /// reported.
    /// </summary>
    readonly JointType m_jointType;
    readonly RGeometricLimits m_limits;
    /// <summary>
    /// Both delegates are only passed on to SupportBeamWarnings in CollectWarnings; no calculation
    /// here calls them.
    /// </summary>
    readonly GetBooleanDelegate m_compatibilityCheck;
    readonly GetBooleanDelegate m_connectorFitInBeamCheck;
    /// <summary>
    /// The bolt groups start as the constructor arguments and are replaced by AssignBoltBeam and
    /// AssignBoltSupport. Columns, spacings, Diameter and Grade are read from them. The row counts
    /// are kept separately in m_beamBoltRows and m_supportBoltRows so the optimizer can vary rows
    /// without touching the group objects.
    /// </summary>
    BoltGroupDesignInfo m_beamBolts;
    BoltGroupDesignInfo m_supportBolts;
    /// <summary>
    /// Set only by AssignWeldBeam and AssignWeldSupport; the constructor leaves both at their
    /// default. Weld length, eccentricity and stress methods read them directly, so they must be
    /// assigned before a welded side is evaluated.
    /// </summary>
    WeldDesignInfo m_beamWeldInfo;
    WeldDesignInfo m_supportWeldInfo;
    /// <summary>
    /// Current angle section. OptimizeAngleSection swaps it through a setter lambda, and every
    /// thickness, leg width, root radius and k value below is read from it.
    /// </summary>
    Section m_angleSection;
    int m_beamBoltRows;
    int m_supportBoltRows;
    /// <summary>
    /// Weld throat sizes start at 0 and are set by the AssignWeld* methods or by the weld size
    /// optimizers, which write millimetre values converted to the global length unit.
    /// </summary>
    double m_beamWeldSize;
    double m_supportWeldSize;
    double m_weldedAngleLength;
    /// <summary>
    /// Runtime bolted flags, false until an AssignBolt* call. While both are false, GetAngleLength
    /// returns m_weldedAngleLength and every bolt capacity returns null. They are separate from
    /// HasBoltedBeam and HasBoltedSupport, which read the declared connection type in
    /// m_cleatAngles; Optimize and CollectWarnings branch on those, while the capacities branch on
    /// these flags.
    /// </summary>
    bool m_beamBolted;
    bool m_supportBolted;

    /// <summary>
    /// Stores collaborators and copies the optimizable start values (angle section, both row counts
    /// and the welded length) into mutable fields. The optimizable info object itself is not kept,
    /// so later changes live only in this instance. Weld sizes and the bolted flags are left at 0
    /// and false until the Assign* methods run.
    /// </summary>
    public DoubleAngleCleatsDesign( SupportBeamDesignLoadsShearConnectionsIS loads,
                                    ConnectionDesigner designer,
                                    SteelFrameConnectionOptimizer optimizer,
                                    DesignCodeIS designCode,
                                    CleatsDesignInfo cleatAngles,
                                    BeamDesignInfo beamInfo,
                                    SupportDesignInfo supportInfo,
                                    BoltGroupDesignInfo beamBolts,
                                    BoltGroupDesignInfo supportBolts,
                                    NotchDesignInfo notchInfo,
                                    JointType jointType,
                                    DoubleAngleCleatsOptimizableDesignInfo optimizableDesignInfo,
                                    RGeometricLimits limits,
                                    GetBooleanDelegate compatibilityCheck,
                                    GetBooleanDelegate connectorFitInBeamCheck,
                                    int location )
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_location = location;

      m_cleatAngles = cleatAngles;
      m_beam = beamInfo;
      m_support = supportInfo;
      m_beamBolts = beamBolts;
      m_supportBolts = supportBolts;
      m_notch = notchInfo;
      m_jointType = jointType;

      m_compatibilityCheck = compatibilityCheck;
      m_connectorFitInBeamCheck = connectorFitInBeamCheck;

      m_limits = limits;

      // These four values are what Optimize rewrites later; copying them here means the optimizer
      // mutates this object's fields instead of the caller's info object.
      m_angleSection = optimizableDesignInfo.AngleSection;
      m_beamBoltRows = optimizableDesignInfo.BeamBoltRows;
      m_supportBoltRows = optimizableDesignInfo.SupportBoltRows;
      m_weldedAngleLength = optimizableDesignInfo.WeldedAngleLength;
    }

    /// <summary>
    /// The read-only properties below expose the fields that Optimize rewrites, so after Optimize
    /// they hold the chosen sizing.
    /// </summary>
    public Section AngleSection
    {
      get { return m_angleSection; }
    }

    public int BeamBoltsRows
    {
      get { return m_beamBoltRows; }
    }

    public int SupportBoltsRows
    {
      get { return m_supportBoltRows; }
    }

    /// <summary>
    /// 0 until AssignWeldBeam or OptimizeAngleBeamWeldSize sets it, so reading it for a bolted beam
    /// gives 0 unless a weld was assigned earlier.
    /// </summary>
    public double BeamWeldSize
    {
      get { return m_beamWeldSize; }
    }

    public double SupportWeldSize
    {
      get { return m_supportWeldSize; }
    }

    public double WeldedAngleLength
    {
      get { return m_weldedAngleLength; }
    }

    public AfterOptimizationEvent AfterOptimization { get; set; }

    /// <summary>
    /// Switches the support leg to bolts. It sets the flag that enables the support bolt capacities
    /// and the support term of GetAngleLength, and it replaces the bolt group and row count. Any
    /// weld info assigned earlier is left in place.
    /// </summary>
    public void AssignBoltSupport( BoltGroupDesignInfo bolts, int boltRows, int boltCols )
    {
      m_supportBolted = true;
      m_supportBolts = bolts;
      m_supportBoltRows = boltRows;
    }

    /// <summary>
    /// Beam-side counterpart of AssignBoltSupport. Because GetAngleLength takes the larger of the
    /// two bolted leg lengths, assigning beam bolts can lengthen the angle used by support-side
    /// checks too.
    /// </summary>
    public void AssignBoltBeam( BoltGroupDesignInfo bolts, int boltRows, int boltCols )
    {
      m_beamBolted = true;
      m_beamBolts = bolts;
      m_beamBoltRows = boltRows;
    }

    /// <summary>
    /// Switches the support leg to a weld. Clearing the flag makes the support bolt capacities
    /// return null and lets GetAngleSupportWeldCapacity produce a value; the weld info and size
    /// replace any earlier ones.
    /// </summary>
    public void AssignWeldSupport( WeldDesignInfo welds, double weldSize )
    {
      m_supportBolted = false;

      m_supportWeldInfo = welds;
      m_supportWeldSize = weldSize;
    }

    /// <summary>
    /// Beam-side counterpart of AssignWeldSupport. With both sides welded, GetAngleLength falls
    /// back to m_weldedAngleLength.
    /// </summary>
    public void AssignWeldBeam( WeldDesignInfo welds, double weldSize )
    {
      m_beamBolted = false;

      m_beamWeldInfo = welds;
      m_beamWeldSize = weldSize;
    }

    #region Capacities

    /// <summary>
    /// Each Report* method below passes ReportCapacity a resistance getter, a demand getter, a
    /// numeric identifier and m_location. The resistance getters return null when a check does not
    /// apply to the current bolted or welded setup. The same method groups are reused as capacity
    /// entries in the optimizer's CapacityInfo sets.
    /// </summary>
    RCapacity ReportBoltsGroupShearCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetBoltsShearCapacityAtBeamSide, GetMaximumBoltShearResultantLoadAtBeamSide, 0, m_location );
    }

    /// <summary>
    /// Friction-grip slip resistance is compared against the same resultant bolt demand as the
    /// bearing-type shear check above. That demand includes the tying force as well as the vertical
    /// shear.
    /// </summary>
    RCapacity ReportBoltsSlipResistanceCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetBoltsSlipResistanceAtBeamSide, GetMaximumBoltShearResultantLoadAtBeamSide, 45, m_location );
    }

    /// <summary>
    /// Bearing checks use the vertical-only bolt demand, with the axial load set to 0. The shear
    /// checks above include the tying force, so the two demands differ whenever Axial is non-zero.
    /// </summary>
    RCapacity ReportBoltsGroupAnglesBearingCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetBoltsGroupAngleBearingCapacityAtBeamSide, GetMaximumBoltVerticalShearLoadAtBeamSide, 2, m_location );
    }

    RCapacity ReportBoltsGroupBeamWebBearingCapacity()
    {
      return m_designer.ReportCapacity( GetBoltsGroupBeamWebBearingCapacity, GetMaximumBoltVerticalShearLoadAtBeamSide, 3, m_location );
    }

    /// <summary>
    /// Gross, net and block shear checks on the angles and the beam web all compare against the
    /// whole design shear Rup, not against a per-bolt load.
    /// </summary>
    RCapacity ReportAnglesShearGrossSectionCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetAnglesShearGrossSectionCapacityAtBeamSide, GetDesignShear, 4, m_location );
    }

    RCapacity ReportAnglesShearNetSectionCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetAnglesShearNetSectionCapacityAtBeamSide, GetDesignShear, 5, m_location );
    }

    RCapacity ReportAnglesBlockTearingCapacityAtBeamSide()
    {
      return m_designer.ReportCapacity( GetAngleBlockShearCapacity, GetDesignShear, 6, m_location );
    }

    RCapacity ReportBeamWebShearGrossSectionCapacity()
    {
      return m_designer.ReportCapacity( GetBeamWebShearGrossSectionCapacity, GetDesignShear, 7, m_location );
    }

    RCapacity ReportBeamWebShearNetSectionCapacity()
    {
      return m_designer.ReportCapacity( GetBeamWebShearNetSectionCapacity, GetDesignShear, 8, m_location );
    }

    RCapacity ReportBeamWebBlockTearingCapacity()
    {
      return m_designer.ReportCapacity( GetBeamWebBlockTearingCapacity, GetDesignShear, 9, m_location );
    }

    /// <summary>
    /// Both interaction checks compare a moment resistance from the notched or unnotched beam
    /// section with a moment demand computed from the design shear and a lever arm.
    /// </summary>
    RCapacity ReportBeamShearAndBendingInteractionAtSecondLineOfBolts()
    {
      return m_designer.ReportCapacity( GetBeamShearAndBendingInteractionAtSecondLineOfBolts, GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace, 10, m_location );
    }

    RCapacity ReportBeamShearAndBendingInteractionAtNotch()
    {
      return m_designer.ReportCapacity( GetBeamShearAndBendingInteractionAtNotch, GetMomentAtNotchShearActingAtSupportFace, 11, m_location );
    }

    /// <summary>
    /// Support-side bolt demands come from GetMaximumBoltShearLoadAtSupportSide, which uses the
    /// shear per angle (Rup halved for a double angle) and a bolt group centre fixed at the centre
    /// of pressure.
    /// </summary>
    RCapacity ReportBoltsGroupShearCapacityAtSupportSide()
    {
      return m_designer.ReportCapacity( GetBoltGroupShearCapacityAtSupportSide, GetMaximumBoltShearLoadAtSupportSide, 18, m_location );
    }

    RCapacity ReportBoltsSlipResistanceCapacityAtSupportSide()
    {
      return m_designer.ReportCapacity( GetBoltsSlipResistanceCapacityAtSupportSide, GetMaximumBoltShearLoadAtSupportSide, 44, m_location );
    }

    RCapacity ReportBoltsGroupAnglesBearingCapacityAtSupport()
    {
      return m_designer.ReportCapacity( GetBoltsGroupAngleBearingCapacityAtSupportSide, GetMaximumBoltShearLoadAtSupportSide, 12, m_location );
    }

    /// <summary>
    /// Angle bending compares the angle's moment capacity with the per-angle support shear times
    /// the support-side eccentricity.
    /// </summary>
    RCapacity ReportCleatAngleBendingCapacity()
    {
      return m_designer.ReportCapacity( GetCleatAngleBendingCapacity, GetBendingMomentDueToEccenctricity, 41, m_location );
    }

    RCapacity ReportAnglesShearGrossSectionCapacityAtSupportSide()
    {
      return m_designer.ReportCapacity( GetAnglesShearGrossSectionCapacityAtSupportSide, GetDesignShear, 13, m_location );
    }

    RCapacity ReportAnglesShearNetSectionCapacityAtSupportSide()
    {
      return m_designer.ReportCapacity( GetAnglesShearNetSectionCapacityAtSupportSide, GetDesignShear, 14, m_location );
    }

    RCapacity ReportAnglesBlockTearingCapacityAtSupportSide()
    {
      return m_designer.ReportCapacity( GetAnglesBlockTearingResistanceAtSupportSide, GetDesignShear, 15, m_location );
    }

    /// <summary>
    /// Support web shear checks use the combined shear from both sides of the support web
    /// (DesignShearForceOnSupportingMember), not this end's shear alone.
    /// </summary>
    RCapacity ReportSupportShearGrossSectionCapacity()
    {
      return m_designer.ReportCapacity( GetSupportShearGrossSectionCapacity, GetHalfShearWithOppositeMember, 16, m_location );
    }

    RCapacity ReportSupportShearNetSectionCapacity()
    {
      return m_designer.ReportCapacity( GetSupportShearNetSectionCapacity, GetHalfShearWithOppositeMember, 17, m_location );
    }

    /// <summary>
    /// Bearing on the supporting member uses the web demand, which adds the shear of a connection
    /// on the other side of the web when the design code reports one.
    /// </summary>
    RCapacity ReportBoltsGroupSupportBearingCapacity()
    {
      return m_designer.ReportCapacity( GetBoltGroupBearingCapacityAtSupportSide, GetMaximumBoltShearLoadAtSupportingWeb, 19, m_location );
    }

    /// <summary>
    /// Tying compares the angle's plastic moment resistance with the yielding moment from prying,
    /// which is 0 when there is no axial tension.
    /// </summary>
    RCapacity ReportAnglesTyingCapacity()
    {
      return m_designer.ReportCapacity( GetAnglesTyingCapacity, GetYieldingMomentDueToPrying, 20, m_location );
    }

    RCapacity ReportBoltsTensionCapacity()
    {
      return m_designer.ReportCapacity( GetSupportBoltsTensionCapacity, GetBoltTensionDueToPrying, 21, m_location );
    }

    /// <summary>
    /// The demand side is the constant 1.0 from GetShearTensionInteractionLimit, so the interaction
    /// value produced by the design code is what is compared against that limit.
    /// </summary>
    RCapacity ReportBoltsTensionShearInteraction()
    {
      return m_designer.ReportCapacity( GetSupportBoltsTensionShearInteraction, GetShearTensionInteractionLimit, 35, m_location );
    }

    RCapacity ReportAnglesBeamSideBoltBearingTensionCapacity()
    {
      return m_designer.ReportCapacity( GetAngleBeamSideBoltBearingTensionCapacity, GetMaximumBoltHorizontalShearLoadAtBeamSide, 23, m_location );
    }

    /// <summary>
    /// Angle block tearing in tension uses AxialTension as its demand. The beam web and column
    /// tying checks below use Axial through GetTyingForce.
    /// </summary>
    RCapacity ReportAnglesBeamSideBlockTearingTensionCapacity()
    {
      return m_designer.ReportCapacity( GetAngleBeamSideBlockTearingTensionCapacity, GetTensionForce, 24, m_location );
    }

    RCapacity ReportBeamWebBlockTearingTensionCapacity()
    {
      return m_designer.ReportCapacity( GetBeamWebBlockTearingTensionCapacity, GetTyingForce, 26, m_location );
    }

    RCapacity ReportBeamWebBoltBearingTensionCapacity()
    {
      return m_designer.ReportCapacity( GetBeamWebBoltBearingTensionCapacity, GetMaximumBoltHorizontalShearLoadAtBeamSide, 27, m_location );
    }

    RCapacity ReportSupportingColumnWebTyingCapacity()
    {
      return m_designer.ReportCapacity( GetSupportingColumnWebTyingCapacity, GetTyingForce, 28, m_location );
    }

    RCapacity ReportSupportingColumnWallTyingCapacity()
    {
      return m_designer.ReportCapacity( GetSupportingColumnWallTyingResistance, GetTyingForce, 29, m_location );
    }

    /// <summary>
    /// Weld checks compare stresses. The resistance is a fillet weld design strength taken from the
    /// weakest of the angle Fu, the connected part Fu and the electrode Fexx; the demand is a
    /// combined weld stress.
    /// </summary>
    RCapacity ReportAngleSupportWeldCapacity()
    {
      return m_designer.ReportCapacity( GetAngleSupportWeldCapacity, GetSupportFilletWeldStressDemand, 153, m_location );
    }

    RCapacity ReportAngleBeamWeldCapacity()
    {
      return m_designer.ReportCapacity( GetAngleBeamWeldCapacity, GetBeamWebFilletWeldStressDemand, 36, m_location );
    }
    #endregion

    #region Capacity Report Methods

    #region Required Data
    /// <summary>
    /// The Required Data helpers below are small derived geometry and material values. They read
    /// current fields on every call, so they follow whatever section, rows or weld sizes the
    /// optimizer is trying.
    /// </summary>
    double GetAngleThickness()
    {
      return m_angleSection.T;
    }

    double GetAngleRadious()
    {
      return m_angleSection.r;
    }

    /// <summary>
    /// The section legs a and b are split between the sides by IsShortSideConnectedToBeam. When it
    /// is true, b lies on the beam and a on the support; GetAngleWidthOnSupport takes the other
    /// leg, so the two methods always use different legs.
    /// </summary>
    double GetAngleWidthOnBeam()
    {
      return m_cleatAngles.IsShortSideConnectedToBeam ? m_angleSection.b : m_angleSection.a;
    }

    double GetAngleWidthOnSupport()
    {
      return m_cleatAngles.IsShortSideConnectedToBeam ? m_angleSection.a : m_angleSection.b;
    }

    /// <summary>
    /// The plate the beam-side bolts or welds go into: the gusset plate thickness when connected to
    /// a gusset, otherwise the beam web thickness. All beam-web bearing, net area and block tearing
    /// checks use it.
    /// </summary>
    double GetConnectedInterfaceThickness()
    {
      return m_cleatAngles.IsConnectedToGussetPlate ? m_beam.SupportingMemberThickness : m_beam.Tw;
    }

    double GetConnectedInterfaceLength()
    {
      return m_cleatAngles.IsConnectedToGussetPlate ? m_beam.SupportingMemberDepth : m_beam.Depth;
    }

    /// <summary>
    /// Each bolted leg needs (rows − 1) × pitch + 2 × vertical end distance, and the longer leg
    /// governs. Example: 3 beam rows at 70 with LeV 35 give 140 + 70 = 210, and 4 support rows at
    /// 60 with LeV 30 give 180 + 60 = 240, so 240 is returned. With neither side bolted it returns
    /// m_weldedAngleLength. Changing row counts therefore changes every length-based capacity.
    /// </summary>
    double GetAngleLength()
    {
      var beamLength = 0.0;
      var supportLength = 0.0;
      if( m_beamBolted )
        beamLength = ( BeamBoltsRows - 1 ) * m_beamBolts.LongitudinalSpacing + 2.0 * m_cleatAngles.BeamSideLeV;
      if( m_supportBolted )
        supportLength = ( SupportBoltsRows - 1 ) * m_supportBolts.LongitudinalSpacing + 2.0 * m_cleatAngles.SupportSideLeV;
      return ( m_beamBolted || m_supportBolted ) ? Math.Max( beamLength, supportLength ) : m_weldedAngleLength;
    }

    /// <summary>
    /// The code minimum follows the connected depth: the gusset depth when connected to a gusset,
    /// otherwise the beam depth. OptimizeAngleLength uses it as the welded angle length.
    /// </summary>
    double GetMinAngleLength()
    {
      return m_designCode.ConnectorMimimumLength( GetConnectedInterfaceLength() );
    }

    /// <summary>
    /// Yield strength depends on the plate thickness through MinimumYieldStrength, while tensile
    /// strength depends only on the nominal grade value. Beam and support use their thickest
    /// element for the yield lookup.
    /// </summary>
    double GetAngleFy()
    {
      return m_designCode.MinimumYieldStrength( GetAngleThickness(), m_cleatAngles.fyn );
    }

    double GetAngleFu()
    {
      return m_designCode.MinimumTensileStrength( m_cleatAngles.fyn );
    }

    double GetBeamFy()
    {
      return m_designCode.MinimumYieldStrength( m_beam.ThickestElement, m_beam.Fyn );
    }

    double GetBeamFu()
    {
      return m_designCode.MinimumTensileStrength( m_beam.Fyn );
    }

    double GetSupportFy()
    {
      return m_designCode.MinimumYieldStrength( m_support.ThickestElement, m_support.Fyn );
    }

    double GetSupportFu()
    {
      return m_designCode.MinimumTensileStrength( m_support.Fyn );
    }

    double GetMinimumNotchDimension()
    {
      return m_designCode.MinimumNotchDimension();
    }

    /// <summary>
    /// A notch counts only when both its depth and its length strictly exceed the code minimum.
    /// Example: with a minimum of 10, dnt 30 and lnt 8 gives false, so that beam is treated as
    /// unnotched at the top.
    /// </summary>
    bool BeamHasTopNotch()
    {
      if( !m_notch.dnt.IsGreaterThan( GetMinimumNotchDimension() ) )
        return false;
      if( !m_notch.lnt.IsGreaterThan( GetMinimumNotchDimension() ) )
        return false;
      return true;
    }

    bool BeamHasBottomNotch()
    {
      if( !m_notch.dnb.IsGreaterThan( GetMinimumNotchDimension() ) )
        return false;
      if( !m_notch.lnb.IsGreaterThan( GetMinimumNotchDimension() ) )
        return false;
      return true;
    }

    /// <summary>
    /// True only when both top and bottom notches pass the size test. IsBeamNotched needs just one
    /// of them.
    /// </summary>
    bool BeamHasDoubleNotch()
    {
      return BeamHasBottomNotch() && BeamHasTopNotch();
    }

    bool IsBeamNotched()
    {
      return BeamHasTopNotch() || BeamHasBottomNotch();
    }

    /// <summary>
    /// Fillet radius is taken as k minus flange thickness, clamped at 0. Example: KTop 30 and TfTop
    /// 12 give 18, while KTop 10 and TfTop 12 give 0 rather than a negative radius.
    /// </summary>
    double GetBeamSectionTopFilletRadius()
    {
      return Math.Max( m_beam.KTop - m_beam.TfTop, 0.0 );
    }

    double GetBeamSectionBottomFilletRadius()
    {
      return Math.Max( m_beam.KBottom - m_beam.TfBottom, 0.0 );
    }

    /// <summary>
    /// The minimum notch depth combines the beam's top flange and fillet with the support's bottom
    /// flange and bottom radius, so the cope clears the girder flange it passes under.
    /// </summary>
    double GetMinimumNotchDepth()
    {
      return m_designCode.MinimumNotchDepth( m_beam.TfTop, GetBeamSectionTopFilletRadius(), m_support.TfBottom, m_support.RBottom );
    }

    /// <summary>
    /// Total weld length used for the direct stress terms: top, bottom and side runs added
    /// together.
    /// </summary>
    double GetBeamWebShearWeldLength()
    {
      return m_beamWeldInfo.TopWeldLength + m_beamWeldInfo.BottomWeldLength + m_beamWeldInfo.SideWeldLength;
    }

    double GetSupportCombinedWeldLength()
    {
      return m_supportWeldInfo.TopWeldLength + m_supportWeldInfo.BottomWeldLength + m_supportWeldInfo.SideWeldLength;
    }

    /// <summary>
    /// Reads the declared connection type rather than m_beamBolted. Optimize and
    /// OptimizeAngleLength branch on this, while the capacity getters branch on the runtime flag
    /// set by the Assign* methods.
    /// </summary>
    bool HasBoltedBeam()
    {
      return ( m_cleatAngles.BeamSideConnectionType == ConnectionTypes.Bolted );
    }

    bool HasBoltedSupport()
    {
      return ( m_cleatAngles.SupportSideConnectionType == ConnectionTypes.Bolted );
    }

    /// <summary>
    /// Only beam-to-girder joints have a minimum top cope depth; null means CheckBeamTopCopeDepth
    /// has no lower bound for column joints.
    /// </summary>
    double? GetMinimumTopNotchDepth()
    {
      if( m_jointType != JointType.BeamToGirder )
        return null;

      var test = GetMinimumNotchDepth();

      if( m_jointType == JointType.BeamToGirder )
      {
        switch( m_beam.GirderAlignment )
        {
          // Centered alignment adds half the depth difference when the beam is deeper than the
          // girder. Example: beam 500 and girder 400 add 50.
          case GirderBeamAlignment.Centered:
            if( m_beam.Depth.IsGreaterThan( m_support.Depth ) )
              test += Math.Abs( ( m_beam.Depth - m_support.Depth ) / 2 );
            break;
          // Custom alignment adds DistanceTopGirder only when it is negative, since Math.Min with
          // 0 turns any positive offset into 0.
          case GirderBeamAlignment.Custom:
            test += Math.Min( 0.0, m_beam.DistanceTopGirder );
            break;
        }
      }

      return test;
    }

    /// <summary>
    /// Null for every joint type but beam-to-girder, so CheckBeamBottomCopeDepth then has no lower
    /// bound.
    /// </summary>
    double? GetMinimumBottomNotchDepth()
    {
      if( m_jointType != JointType.BeamToGirder )
        return null;

      // A girder deeper than the beam with top alignment needs no bottom cope, so 0 is returned
      // before any shape check.
      if( m_support.Depth.IsGreaterThan( m_beam.Depth ) && m_beam.GirderAlignment == GirderBeamAlignment.Top )
        return 0.0;

      var test = 0.0;

      switch( m_beam.GirderAlignment )
      {
        case GirderBeamAlignment.Top:
          if( m_support.Shape != SectionShapes.I )
            throw new InvalidOperationException( "Support should have an I shaped section" );

          if( m_beam.Depth.IsGreaterThan( m_support.T ) )
            test = m_beam.Depth - ( m_support.Depth - 1.5 * m_support.TfTop );
          break;
        case GirderBeamAlignment.Centered:
          if( m_beam.Depth.IsGreaterThan( m_support.Depth ) )
          {
            if( m_support.Shape != SectionShapes.I )
              throw new InvalidOperationException( "Support should have an I shaped section" );

            test = ( m_beam.Depth - m_support.T ) / 2.0;
          }
          break;
        // Custom alignment mirrors the top notch rule: a negative DistanceTopGirder is added and a
        // positive one contributes nothing.
        case GirderBeamAlignment.Custom:
          test += Math.Min( 0.0, m_beam.DistanceTopGirder );
          break;
      }

      return test;
    }

    /// <summary>
    /// The three hole size helpers differ only in whose hole type and slot direction they pass: the
    /// angle's beam-side holes, the beam web holes or the support holes. All three pass
    /// verticalStress true.
    /// </summary>
    double GetAngleBeamSideBoltHoleSize()
    {
      return m_designCode.BoltHoleDimension( boltDiameter: m_beamBolts.Diameter, holeType: m_cleatAngles.BeamSideHoleType, verticalStress: true, slotDirection: m_cleatAngles.BeamSideVertSlot );
    }

    double GetBeamWebBoltHoleSize()
    {
      return m_designCode.BoltHoleDimension( boltDiameter: m_beamBolts.Diameter, holeType: m_beam.HoleType, verticalStress: true, slotDirection: m_beam.SlotDirection );
    }

    double GetSupportBoltHoleSize()
    {
      return m_designCode.BoltHoleDimension( boltDiameter: m_supportBolts.Diameter, holeType: m_support.HoleType, verticalStress: true, slotDirection: m_support.SlotDirection );
    }

    /// <summary>
    /// More than one column of beam bolts switches on the horizontal spacing checks, the
    /// second-line interaction and the extra spacing term in several distances.
    /// </summary>
    bool HasBeamDoubleLineOfBolts()
    {
      return m_beamBolts.Columns > 1;
    }

    /// <summary>
    /// What remains of the angle leg on the beam after the horizontal edge distance, the span
    /// between bolt columns and the gap, clamped at 0. Example: leg 100, LeH 30, 2 columns at 50
    /// and gap 10 give 100 − (30 + 50 + 10) = 10.
    /// </summary>
    double GetBeamHorizontalEdgeDistance()
    {
      return Math.Max( GetAngleWidthOnBeam() - ( m_cleatAngles.BeamSideLeH + ( m_beamBolts.Columns - 1 ) * m_beamBolts.TransverseSpacing + m_beam.Gap ), 0.0 );
    }

    /// <summary>
    /// Applies only to a notched beam with at least two bolt columns whose longer notch reaches
    /// past the inner column. Example: with edge distance 10 and column spacing 50, a notch must be
    /// longer than 60, less the MathEx.ZERO tolerance.
    /// </summary>
    bool IsInteractionAtSecondLineOfBoltsApplicable()
    {
      if( !IsBeamNotched() )
        return false;

      if( !HasBeamDoubleLineOfBolts() )
        return false;

      return Math.Max( m_notch.lnt, m_notch.lnb ) > ( GetBeamHorizontalEdgeDistance() + m_beamBolts.TransverseSpacing - MathEx.ZERO );
    }

    /// <summary>
    /// True when the notch end is at least two bolt diameters from the furthest bolt line. Example:
    /// a 20 bolt needs 40 or more; below that, the notch checks defer to the second-line
    /// interaction.
    /// </summary>
    bool BoltsToNotchDistanceApplicable()
    {
      return GetNotchToFurthestLineOfBoltsDistance().IsGreaterOrEqualThan( 2.0 * m_beamBolts.Diameter );
    }

    /// <summary>
    /// Gauge across both support legs: twice the distance from the far face of the connected plate
    /// to the bolt line. Example: leg 90, interface thickness 10 and LeH 40 give 2 × (90 + 5 − 40)
    /// = 110.
    /// </summary>
    double GetSupportBoltsHorizontalSpacing()
    {
      return 2.0 * ( GetAngleWidthOnSupport() + GetConnectedInterfaceThickness() / 2.0 - m_cleatAngles.SupportSideLeH );
    }

    /// <summary>
    /// With more than one column, exactly one transverse spacing is subtracted, whatever the column
    /// count. Example: leg 100, spacing 50, LeH 30 give 20 for two columns and 70 for one.
    /// </summary>
    double GetBeamFistBoltColumnDistanceToSupport()
    {
      return HasBeamDoubleLineOfBolts() ? GetAngleWidthOnBeam() - m_beamBolts.TransverseSpacing - m_cleatAngles.BeamSideLeH : GetAngleWidthOnBeam() - m_cleatAngles.BeamSideLeH;
    }

    double GetTopEndDistanceOfTheSupportingMember()
    {
      return m_designCode.TopEndDistanceOfTheSupportingMember( GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow(), m_supportBolts.Diameter );
    }

    /// <summary>
    /// Girders add the offset of the beam top flange below the girder top flange to the bolt
    /// position on the beam. Column supports count an end distance only at a column end and return
    /// MathEx.INFINITE elsewhere. Any other joint type gives 0.
    /// </summary>
    double GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow()
    {
      switch( m_jointType )
      {
        case JointType.BeamToGirder:
          return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange() + GetDistanceFromGirderTopFlangeToBeamTopFlange();
        case JointType.BeamToColumnWeb:
        case JointType.BeamToColumnFlange:
          if( m_support.IsColumnEnd )
            return GetDistanceFromTheFirstBoltRowToTheTopBeamFlange();
          else
            return MathEx.INFINITE;
      }

      return 0;
    }

    /// <summary>
    /// The support depth left below the last bolt row. Example: depth 400, top distance 100 and 3
    /// rows at 70 give 400 − (100 + 140) = 160.
    /// </summary>
    double GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow()
    {
      return m_support.Depth - ( GetDistanceFromTheSupportingMemberTopEndToTheFirstBoltRow() + ( SupportBoltsRows - 1 ) * m_supportBolts.LongitudinalSpacing );
    }

    double GetBottomEndDistanceOfTheSupportingMember()
    {
      return m_designCode.BottomEndDistanceOfTheSupportingMember( GetDistanceFromTheSupportingMemberBottomEndToTheLastBoltRow(), GetSupportBoltsHorizontalSpacing(), m_supportBolts.Diameter, m_jointType == JointType.BeamToGirder );
    }

    /// <summary>
    /// Locates the first support bolt row below the beam's top flange from where the angle sits.
    /// Bottom placement starts from the larger of the bottom k and the bottom notch, centred
    /// placement from mid-depth, and top placement from the largest top clearance. Example centred:
    /// depth 500, length 240 and LeV 30 give 250 − 120 + 30 = 160. Other positions return 0.
    /// </summary>
    double GetDistanceFromTheFirstBoltRowToTheTopBeamFlange()
    {
      switch( m_cleatAngles.ConnectionPosition )
      {
        case ConnectionPosition.BottomLocated:
          return m_beam.ProjectedDepth - Math.Max( m_beam.ProjectedKBotDimension, m_notch.dnb ) - GetAngleLength() + m_cleatAngles.SupportSideLeV;
        case ConnectionPosition.CenterLocated:
          return ( m_beam.ProjectedDepth / 2 ) - ( GetAngleLength() / 2 ) + m_cleatAngles.SupportSideLeV;
        case ConnectionPosition.TopLocated:
          return GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + m_cleatAngles.SupportSideLeV;
      }
      return 0;
    }

    /// <summary>
    /// The largest of the top edge distance set for top placement, the projected top k and the top
    /// notch depth, so the angle clears whichever is deepest.
    /// </summary>
    double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
    {
      return MathEx.Max( m_cleatAngles.TopEdgeDistanceForTopConnectionPosition, m_beam.ProjectedKTopDimension, m_notch.dnt );
    }

    /// <summary>
    /// Example: a centred 600 girder with a 400 projected beam gives (600 − 400) / 2 = 100. Top
    /// alignment gives 0, and Custom uses the stored offset as given.
    /// </summary>
    double GetDistanceFromGirderTopFlangeToBeamTopFlange()
    {
      switch( m_beam.GirderAlignment )
      {
        case GirderBeamAlignment.Centered:
          return ( m_support.Depth - m_beam.ProjectedDepth ) / 2.0;
        case GirderBeamAlignment.Custom:
          return m_beam.DistanceTopGirder;
        case GirderBeamAlignment.Top:
          return 0;
      }
      return 0;
    }

    /// <summary>
    /// The absolute value drops the sign, so a notch ending either before or beyond the furthest
    /// bolt line gives a positive distance. Example: notch 120, first column distance 50, gap 10
    /// and 2 columns at 50 give |120 − 50 + 10 − 50| = 30.
    /// </summary>
    double GetNotchToFurthestLineOfBoltsDistance()
    {
      return Math.Abs( Math.Max( m_notch.lnt, m_notch.lnb ) - GetBeamFistBoltColumnDistanceToSupport() + m_beam.Gap - ( m_beamBolts.Columns - 1 ) * m_beamBolts.TransverseSpacing );
    }
    #endregion
    #region Shear Capacities
    double GetBeamShearGrossSection()
    {
      if( m_cleatAngles.IsConnectedToGussetPlate )
        return m_designCode.ShearAreaBuiltUpI( GetConnectedInterfaceLength(), GetConnectedInterfaceThickness() );

      //Beam here
      var hw = m_beam.Depth - m_beam.TfTop - m_beam.TfBottom;
      var ritop = GetBeamSectionTopFilletRadius();
      var ribot = GetBeamSectionBottomFilletRadius();

      if( !IsBeamNotched() )
        return m_designCode.BeamWebShearArea( m_beam.Area, m_beam.BfTop, m_beam.TfTop, m_beam.BfBottom, m_beam.TfBottom, GetConnectedInterfaceThickness(), ritop, ribot, hw );

      if( BeamHasDoubleNotch() )
        return m_designCode.ShearAreaAtDoubleNotchedBeam( m_beam.Depth, m_notch.dnt, m_notch.dnb, GetConnectedInterfaceThickness() );

      if( BeamHasTopNotch() )
      {
        var teeSection = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam( m_beam.Depth, m_notch.dnt, m_beam.TfTop, GetConnectedInterfaceThickness(), m_beam.BfTop );
        return m_designCode.BoltedBeamWebSingleNotchGrossArea( teeSection, m_beam.BfTop, m_beam.TfTop, GetConnectedInterfaceThickness(), ritop );
      }
      else
      {
        var teeSection = m_designCode.ShearAreaOfTheTeeSectionAtSingleNotchedBeam( m_beam.Depth, m_notch.dnb, m_beam.TfBottom, GetConnectedInterfaceThickness(), m_beam.BfBottom );
        return m_designCode.BoltedBeamWebSingleNotchGrossArea( teeSection, m_beam.BfBottom, m_beam.TfBottom, GetConnectedInterfaceThickness(), ribot );
      }
    }

    /// <summary>
    /// The supporting member's shear area depends on the top and bottom end distances as well as
    /// the bolt rows and pitch, so it changes whenever the support row count changes.
    /// </summary>
    double GetSupportShearGrossArea()
    {
      return m_designCode.BoltedSupportingMemberShearArea( GetSupportConnectedThickness(), GetTopEndDistanceOfTheSupportingMember(), GetBottomEndDistanceOfTheSupportingMember(), SupportBoltsRows, m_supportBolts.LongitudinalSpacing );
    }

    /// <summary>
    /// Nominal shear of one bolt on one shear plane; the group and double-angle handling happens in
    /// GetBoltsShearCapacityAtBeamSide.
    /// </summary>
    double GetBeamSingleBoltShearCapacity()
    {
      return m_designCode.BoltNominalShearCapacity( m_beamBolts.Grade, 1, m_beamBolts.Diameter );
    }

    double GetBeamSingleBoltFrictionGripShearCapacity()
    {
      HoleTypes holeType;
      SlotDirection slotDir;

      GetLargestHoleTypeAtBeam( out holeType, out slotDir);
      return m_designCode.BoltNominalShearSlipFrictionCapacityObsolete( m_beamBolts.Grade, m_beamBolts.Diameter, 1, holeType, slotDir == SlotDirection.ParallelToForce);
    }

    /// <summary>
    /// Support-side bolts pass through one angle leg and the supporting plate, so there is one
    /// shear plane. On the beam side, a double angle puts the web between two legs and gives two.
    /// </summary>
    int GetNumberOfShearPlanesAtSupportSide()
    {
      return 1;
    }

    int GetNumberOfShearPlanesAtBeamSide()
    {
      return ( m_cleatAngles.DoubleAngle ) ? 2 : 1;
    }

    /// <summary>
    /// A double angle has one weld per angle, so two fillets share the weld stresses.
    /// </summary>
    int GetNumberOfWeldFillets()
    {
      return ( m_cleatAngles.DoubleAngle ) ? 2 : 1;
    }

    /// <summary>
    /// The slip factor for the support joint is limited by the worse of the two plies, so the
    /// smaller Kh of the support holes and the angle's support-side holes is used.
    /// </summary>
    double GetCriticalHoleTypeReductionFactorKhAtSupportSide()
    {
      var supportSideKh = m_designCode.ShearSlipFrictionKh( m_support.HoleType, m_support.SlotDirection == SlotDirection.ParallelToForce );
      var supOppSideKh = m_designCode.ShearSlipFrictionKh( m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot == SlotDirection.ParallelToForce );

      return Math.Min( supOppSideKh, supportSideKh );
    }

    double GetCriticalHoleTypeReductionFactorKhAtBeamSide()
    {
      var beamSideKh = m_designCode.ShearSlipFrictionKh( m_beam.HoleType, m_beam.SlotDirection == SlotDirection.ParallelToForce );
      var supOppSideKh = m_designCode.ShearSlipFrictionKh( m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot == SlotDirection.ParallelToForce );

      return Math.Min( supOppSideKh, beamSideKh );
    }

    double GetSupportSingleBoltFrictionGripShearCapacity()
    {
      var supportSideKh = m_designCode.ShearSlipFrictionKh( m_support.HoleType, m_support.SlotDirection == SlotDirection.ParallelToForce );
      var supOppSideKh = m_designCode.ShearSlipFrictionKh( m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot == SlotDirection.ParallelToForce );
      return m_designCode.BoltNominalShearSlipFrictionCapacity( Class: m_supportBolts.Grade,
                                                                boltDiameter: m_supportBolts.Diameter,
                                                                ne: 1.0,
                                                                Kh: Math.Min( supportSideKh, supOppSideKh ) );
    }
    void GetLargestHoleTypeAtBeam(out HoleTypes holeType, out SlotDirection slotDirection)
    {
      holeType = m_cleatAngles.BeamSideHoleType;
      slotDirection = m_cleatAngles.BeamSideVertSlot;

      if(m_cleatAngles.BeamSideHoleType == HoleTypes.LongSlot || m_cleatAngles.BeamSideHoleType == HoleTypes.Oversize || m_cleatAngles.BeamSideHoleType == HoleTypes.ShortSlot )
      {
        holeType = m_cleatAngles.BeamSideHoleType;
        slotDirection = m_cleatAngles.BeamSideVertSlot;
      }

      if(m_beam.HoleType == HoleTypes.LongSlot || m_beam.HoleType == HoleTypes.Oversize || m_beam.HoleType == HoleTypes.ShortSlot )
      {
        holeType = m_beam.HoleType;
        slotDirection = m_beam.SlotDirection;
      }
    }

    void GetLargestHoleTypeAtSupport(out HoleTypes holeType, out SlotDirection slotDirection) 
    {
      holeType = m_cleatAngles.SupportSideHoleType;
      slotDirection = m_cleatAngles.SupportSideVertSlot;

      if(m_cleatAngles.SupportSideHoleType == HoleTypes.LongSlot || m_cleatAngles.SupportSideHoleType == HoleTypes.Oversize || m_cleatAngles.SupportSideHoleType == HoleTypes.ShortSlot )
      {
        holeType = m_cleatAngles.SupportSideHoleType;
        slotDirection = m_cleatAngles.SupportSideVertSlot;
      }

      if(m_support.HoleType == HoleTypes.LongSlot || m_support.HoleType == HoleTypes.Oversize || m_support.HoleType == HoleTypes.ShortSlot )
      {
        holeType = m_support.HoleType;
        slotDirection = m_support.SlotDirection;
      }
    }

    /// <summary>
    /// Nominal single-bolt shear and tension for the support bolts. The interaction check compares
    /// demands against these raw values, while the shear and tension capacities apply the design
    /// factors to them.
    /// </summary>
    double GetSupportSingleBoltShearCapacity()
    {
      return m_designCode.BoltNominalShearCapacity( m_supportBolts.Grade, 1, m_supportBolts.Diameter );
    }

    double GetSupportSingleBoltTensionCapacity()
    {
      return m_designCode.BoltNominalTensionCapacity( m_supportBolts.Grade, m_supportBolts.Diameter );
    }
    #endregion

    #region Bearing Capacities
    /// <summary>
    /// The bearing factor kb follows the vertical end distance LeV and the pitch, and the nominal
    /// bearing uses the angle thickness and Fu before the design factor is applied. The horizontal
    /// version below uses LeH and the transverse spacing instead.
    /// </summary>
    double GetSingleBoltAngleVerticalBearingCapacityAtBeamSide()
    {
      var dia = m_designCode.BoltHoleDimension( m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, true, m_cleatAngles.BeamSideVertSlot );
      var kb = m_designCode.BoltBearingKbFactor( m_beamBolts.Grade, m_cleatAngles.BeamSideLeV, m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, m_cleatAngles.BeamSideVertSlot, m_beamBolts.LongitudinalSpacing, GetAngleFu() );
      var value = m_designCode.BoltNominalBearingCapacity( kb, m_beamBolts.Diameter, GetAngleThickness(), GetAngleFu() );
      return m_designCode.BoltDesignBearingStrength( value );
    }

    double GetSingleBoltAngleHorizontalBearingCapacityAtBeamSide()
    {
      var dia = m_designCode.BoltHoleDimension( m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, false, m_cleatAngles.BeamSideVertSlot );
      var kb = m_designCode.BoltBearingKbFactor( m_beamBolts.Grade, m_cleatAngles.BeamSideLeH, m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, m_cleatAngles.BeamSideVertSlot, m_beamBolts.TransverseSpacing, GetAngleFu() );
      var value = m_designCode.BoltNominalBearingCapacity( kb, m_beamBolts.Diameter, GetAngleThickness(), GetAngleFu() );
      return m_designCode.BoltDesignBearingStrength( value );
    }

    /// <summary>
    /// Returns the nominal value; GetBoltsGroupAngleBearingCapacityAtSupportSide applies the design
    /// bearing factor to it.
    /// </summary>
    double GetSingleBoltAngleVerticalBearingCapacityAtSupportSide()
    {
      var dia = m_designCode.BoltHoleDimension( m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, true, m_cleatAngles.SupportSideVertSlot );
      var kb = m_designCode.BoltBearingKbFactor( m_supportBolts.Grade, m_cleatAngles.SupportSideLeV, m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot, m_supportBolts.LongitudinalSpacing, GetAngleFu() );
      var value = m_designCode.BoltNominalBearingCapacity( kb, m_supportBolts.Diameter, GetAngleThickness(), GetAngleFu() );
      return value;
    }

    /// <summary>
    /// Passing double.MaxValue as the edge distance keeps kb from being limited by an end distance,
    /// so only the pitch, diameter and grade govern bearing in the supporting member.
    /// </summary>
    double GetSingleBoltSupportVerticalBearingCapacity()
    {
      var dia = m_designCode.BoltHoleDimension( m_supportBolts.Diameter, m_support.HoleType, true, m_support.SlotDirection );
      var kb = m_designCode.BoltBearingKbFactor( m_supportBolts.Grade, double.MaxValue, m_supportBolts.Diameter, m_support.HoleType, m_support.SlotDirection, m_supportBolts.LongitudinalSpacing, GetSupportFu() );
      return m_designCode.BoltNominalBearingCapacity( kb, m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu() );
    }

    /// <summary>
    /// Uses the beam's stored vertical edge distance and the connected interface thickness, which
    /// is the gusset thickness when a gusset is used.
    /// </summary>
    double GetSingleBoltBeamWebVerticalBearingCapacity()
    {
      var dia = m_designCode.BoltHoleDimension( m_beamBolts.Diameter, m_beam.HoleType, true, m_beam.SlotDirection );
      var kb = m_designCode.BoltBearingKbFactor( m_beamBolts.Grade, m_beam.VerticalEdgeDistance, m_beamBolts.Diameter, m_beam.HoleType, m_beam.SlotDirection, m_beamBolts.LongitudinalSpacing, GetBeamFu() );
      return m_designCode.BoltNominalBearingCapacity( kb, m_beamBolts.Diameter, GetConnectedInterfaceThickness(), GetBeamFu() );
    }

    /// <summary>
    /// The edge distance comes from GetBeamHorizontalEdgeDistance, so a value clamped to 0 there
    /// feeds straight into kb.
    /// </summary>
    double GetSingleBoltBeamWebHorizontalBearingCapacity()
    {
      var dia = m_designCode.BoltHoleDimension( m_beamBolts.Diameter, m_beam.HoleType, false, m_beam.SlotDirection );
      var kb = m_designCode.BoltBearingKbFactor( m_beamBolts.Grade, GetBeamHorizontalEdgeDistance(), m_beamBolts.Diameter, m_beam.HoleType, m_beam.SlotDirection, m_beamBolts.LongitudinalSpacing, GetBeamFu() );
      return m_designCode.BoltNominalBearingCapacity( kb, m_beamBolts.Diameter, GetConnectedInterfaceThickness(), GetBeamFu() );
    }

    /// <summary>
    /// Disables ReferencesStorage while evaluating the two section capacities, so these inner
    /// calculations record no references, and restores the saved state in finally even if a
    /// calculation throws. It is only reached after
    /// GetBeamShearAndBendingInteractionAtSecondLineOfBolts has returned early for an unbolted
    /// beam, so the net section value is not null here.
    /// </summary>
    double GetBeamShearCapacity()
    {
      double capacity;
      var savedRefs = ReferencesStorage.Enabled;
      try
      {
        ReferencesStorage.Enabled = false;
        capacity = Math.Min( GetBeamWebShearGrossSectionCapacity().Value, GetBeamWebShearNetSectionCapacity().Value );
      }
      finally
      {
        ReferencesStorage.Enabled = savedRefs;
      }
      return capacity;
    }
    #endregion

    #region Checks
    /// <summary>
    /// Each check builds a SmallDimensionCheckConstrains from the current value, a minimum and a
    /// maximum, with null meaning no bound on that side. Cope depth takes its minimum from the
    /// girder rule and its maximum from the beam depth.
    /// </summary>
    SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
    {
      return new SmallDimensionCheckConstrains( this.m_notch.dnb, GetMinimumBottomNotchDepth(), m_designCode.MaximumNotchDepth( m_beam.Depth ) );
    }

    /// <summary>
    /// Cope lengths have only a maximum.
    /// </summary>
    SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
    {
      return new SmallDimensionCheckConstrains( this.m_notch.lnb, null, m_designCode.MaximumNotchLength( m_beam.Depth ) );
    }

    SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
    {
      return new SmallDimensionCheckConstrains( this.m_notch.dnt, GetMinimumTopNotchDepth(), m_designCode.MaximumNotchDepth( m_beam.Depth ) );
    }

    SmallDimensionCheckConstrains CheckBeamTopCopeLength()
    {
      return new SmallDimensionCheckConstrains( this.m_notch.lnt, null, m_designCode.MaximumNotchLength( m_beam.Depth ) );
    }

    /// <summary>
    /// For a gusset plate the angle may be as long as the gusset depth. Otherwise the design code
    /// sets the maximum from the beam depth, top placement, top edge distance, notch depths and k
    /// dimensions. The value is the live GetAngleLength, so the check follows the row counts the
    /// optimizer tries.
    /// </summary>
    SmallDimensionCheckConstrains CheckAngleLength()
    {
      var minLength = 0.0;
      var maxLength = 0.0;

      if( m_cleatAngles.IsConnectedToGussetPlate )
      {
        minLength = m_designCode.ConnectorMimimumLength( m_beam.SupportingMemberDepth );
        maxLength = m_beam.SupportingMemberDepth;
      }
      else
      {
        minLength = m_designCode.ConnectorMimimumLength( m_beam.Depth );
        maxLength = m_designCode.ConnectorMaximumLength( m_cleatAngles.ConnectionPosition == ConnectionPosition.TopLocated, m_beam.Depth, m_cleatAngles.TopEdgeDistanceForTopConnectionPosition, m_notch.dnt, m_notch.dnb, m_beam.KTop, m_beam.KBottom );
      }

      return new SmallDimensionCheckConstrains( GetAngleLength(), minLength, maxLength );
    }

    /// <summary>
    /// Vertical pitch is checked without a stress type. The horizontal spacing checks pass
    /// GetStressType, so an axial load can change their maximum.
    /// </summary>
    SmallDimensionCheckConstrains CheckAngleBeamVerticalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( StressType.None, GetAngleThickness() ) );
    }

    SmallDimensionCheckConstrains CheckAngleBeamHorizontalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.TransverseSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( GetStressType(), GetAngleThickness() ) );
    }

    /// <summary>
    /// Compression takes precedence: a load case with both compression and tension reports
    /// Compression.
    /// </summary>
    StressType GetStressType()
    {
      if(!m_loads.MaxAxialCompression().IsZero())
        return StressType.Compression;
      else if( !m_loads.MaxAxialTension().IsZero() )
        return StressType.Tension;
      return StressType.None;
    }

    /// <summary>
    /// Edge distance values pass through EdgeDistance with a slot flag matching the force
    /// direction. Vertical checks test slots parallel to the force and horizontal checks test slots
    /// transverse to it.
    /// </summary>
    SmallDimensionCheckConstrains CheckAngleBeamVerticalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_cleatAngles.BeamSideHoleType, m_beamBolts.Diameter, m_cleatAngles.BeamSideLeV, m_cleatAngles.BeamSideVertSlot == SlotDirection.ParallelToForce ),
                                                m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, verticalStress: true, slotDirection: m_cleatAngles.BeamSideVertSlot ), m_designCode.MaximumEdgeDistance( GetAngleThickness(), GetAngleFy() ) );
    }

    SmallDimensionCheckConstrains CheckAngleBeamHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_cleatAngles.BeamSideHoleType, m_beamBolts.Diameter, m_cleatAngles.BeamSideLeH, m_cleatAngles.BeamSideVertSlot == SlotDirection.TransverseToForce ),
                                                m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, verticalStress: true, slotDirection: m_cleatAngles.BeamSideVertSlot ),
                                                m_designCode.MaximumEdgeDistance( GetAngleThickness(), GetAngleFy() ) );
    }

    SmallDimensionCheckConstrains CheckBeamVerticalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( StressType.None, GetConnectedInterfaceThickness() ) );
    }

    SmallDimensionCheckConstrains CheckBeamHorizontalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.TransverseSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( GetStressType(), GetConnectedInterfaceThickness() ) );
    }

    SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_beam.HoleType, m_beamBolts.Diameter, m_beam.VerticalEdgeDistance, m_beam.SlotDirection == SlotDirection.ParallelToForce ),
                                                m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_beam.HoleType, verticalStress: true, slotDirection: m_beam.SlotDirection ),
                                                m_designCode.MaximumEdgeDistance( GetConnectedInterfaceThickness(), GetBeamFy() ) );
    }

    SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_beam.HoleType, m_beamBolts.Diameter, GetBeamHorizontalEdgeDistance(), m_beam.SlotDirection == SlotDirection.TransverseToForce ),
                                                m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_beam.HoleType, verticalStress: true, slotDirection: m_beam.SlotDirection ),
                                                m_designCode.MaximumEdgeDistance( GetConnectedInterfaceThickness(), GetBeamFy() ) );
    }

    SmallDimensionCheckConstrains CheckAngleSupportVerticalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( StressType.None, GetAngleThickness() ) );
    }

    SmallDimensionCheckConstrains CheckAngleSupportVerticalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_cleatAngles.SupportSideLeV, m_designCode.MinimumEdgeDistance( m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, verticalStress: true, slotDirection: m_cleatAngles.SupportSideVertSlot ), m_designCode.MaximumEdgeDistance( GetAngleThickness(), GetAngleFy() ) );
    }

    SmallDimensionCheckConstrains CheckAngleSupportHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_cleatAngles.SupportSideHoleType, m_beamBolts.Diameter, m_cleatAngles.SupportSideLeH, m_cleatAngles.SupportSideVertSlot == SlotDirection.TransverseToForce ),
                                                m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_cleatAngles.SupportSideHoleType, verticalStress: true, slotDirection: m_cleatAngles.SupportSideVertSlot ),
                                                m_designCode.MaximumEdgeDistance( GetAngleThickness(), GetAngleFy() ) );
    }

    /// <summary>
    /// The value checked is the space between the outer support bolt column and the leg edge; the
    /// minimum is the angle k plus half the WidthAcrossCorners. For a double angle both are doubled
    /// and the beam web thickness is added. Example: k 15 and width across corners 36 give 33 per
    /// angle, and with a double angle and tw 8 give 74.
    /// </summary>
    SmallDimensionCheckConstrains CheckAngleSupportHorizontalBoltGroupSpacing()
    {
      var minBoltsSpacingValue = m_angleSection.k + m_supportBolts.WidthAcrossCorners / 2.0;
      var maximumSpacingValue = GetAngleWidthOnSupport() - m_cleatAngles.SupportSideLeH - m_supportBolts.TransverseSpacing * ( m_supportBolts.Columns - 1 );

      if( m_cleatAngles.DoubleAngle )
      {
        minBoltsSpacingValue = minBoltsSpacingValue * 2.0 + m_beam.Tw;
        maximumSpacingValue = maximumSpacingValue * 2.0 + m_beam.Tw;
      }
        
      return new SmallDimensionCheckConstrains( maximumSpacingValue, MinValue: minBoltsSpacingValue );
    }

    SmallDimensionCheckConstrains CheckSupportVerticalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( StressType.None, GetSupportConnectedThickness() ) );
    }

    SmallDimensionCheckConstrains CheckSupportHorizontalBoltSpacing()
    {
      return new SmallDimensionCheckConstrains( m_beamBolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing( m_beamBolts.Diameter ), m_designCode.MaximumBoltSpacing( StressType.None, GetSupportConnectedThickness() ) );
    }

    /// <summary>
    /// No maximum is set for the support's horizontal edge distance.
    /// </summary>
    SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains( m_designCode.EdgeDistance( m_cleatAngles.SupportSideHoleType, m_beamBolts.Diameter, m_support.HorizontalEdgeDistance, m_support.SlotDirection == SlotDirection.TransverseToForce ), m_designCode.MinimumEdgeDistance( m_beamBolts.Diameter, m_support.HoleType, verticalStress: true, slotDirection: m_support.SlotDirection ), null );
    }

    /// <summary>
    /// Weld size limits are taken from the thinner of the angle and the beam web. The support
    /// version below uses the support connected thickness instead.
    /// </summary>
    SmallDimensionCheckConstrains CheckBeamWeldSize()
    {
      return new SmallDimensionCheckConstrains( m_beamWeldSize, m_designCode.MinimumWeldSize( Math.Min( m_angleSection.T, m_beam.Tw ) ), m_designCode.MaximumWeldSize( Math.Min( m_angleSection.T, m_beam.Tw ) ) );
    }

    SmallDimensionCheckConstrains CheckSupportWeldSize()
    {
      return new SmallDimensionCheckConstrains( m_supportWeldSize, m_designCode.MinimumWeldSize( Math.Min( m_angleSection.T, GetSupportConnectedThickness() ) ), m_designCode.MaximumWeldSize( Math.Min( m_angleSection.T, GetSupportConnectedThickness() ) ) );
    }

    /// <summary>
    /// At least two bolt rows are required; the row optimizers add these as integer checks.
    /// </summary>
    IntegerCheckConstrains CheckMinimumBeamBoltRows()
    {
      return new IntegerCheckConstrains( BeamBoltsRows, MinValue: 2 );
    }

    IntegerCheckConstrains CheckMinimumSupportBoltRows()
    {
      return new IntegerCheckConstrains( SupportBoltsRows, MinValue: 2 );
    }

    /// <summary>
    /// Returns null (no warning) when the space between the outer support bolt column and the leg's
    /// k line exceeds half the WidthAcrossCorners. Otherwise it returns 4, which CollectWarnings
    /// passes to AddWarning.
    /// </summary>
    int? CheckAngleSupportBoltsTransversalPosition()
    {
      var maximumSpacingValue = GetAngleWidthOnSupport() - m_cleatAngles.SupportSideLeH - m_supportBolts.TransverseSpacing * ( m_supportBolts.Columns - 1 ) - m_angleSection.k;
      var minEdgeDistance = m_supportBolts.WidthAcrossCorners / 2.0;

      return maximumSpacingValue.IsGreaterThan( minEdgeDistance ) ? null : 4;
    }
    #endregion

    #endregion

    #region Required Methods
    /// <summary>
    /// The moment is the shear times the eccentricity. Example: 100 at 60 gives 6000. The design
    /// code then combines the direct axial and shear shares per bolt with the moment effect from
    /// the bolt's position and the group inertia.
    /// </summary>
    double GetIndividualBoltShearLoad( double xi, double yi, double ibg, double shearLoad, double axialLoad, double eccentricity, int boltsNumber )
    {
      var moment = shearLoad * eccentricity;
      return m_designCode.BoltGroupIndividualShearLoad( axialLoad, shearLoad, moment, boltsNumber, xi, yi, ibg );
    }

    /// <summary>
    /// Eccentricity to the centre of the beam bolt group: the first column distance plus half the
    /// span of the columns. Example: first column 40 and 2 columns at 60 give 40 + 30 = 70.
    /// </summary>
    double GetBoltGroupEccentricityAtBeam()
    {
      var beamToOppositeWebEccentricity = GetBeamFistBoltColumnDistanceToSupport() + ( m_beamBolts.Columns - 1 ) * m_beamBolts.TransverseSpacing / 2.0;
      // For a girder or column web support with a connection on the opposite side of the web, the
      // eccentricity is measured to the web centreline, adding half the supporting thickness.
      if( m_jointType != JointType.BeamToColumnFlange )
        if( m_designCode.HasOppositeConnectionOnWeb )
          beamToOppositeWebEccentricity += GetSupportConnectedThickness() / 2.0;

      return beamToOppositeWebEccentricity;
    }

    double GetBoltGroupEccentricityAtSupport()
    {
      return GetAngleWidthOnSupport() + m_beamBolts.TransverseSpacing * ( m_supportBolts.Columns - 1 ) - m_cleatAngles.SupportSideLeH;
    }

    /// <summary>
    /// The lever arm runs from the weld group centroid of the C-shaped weld to the angle heel. The
    /// longer of the top and bottom runs stands for both flanges of the C.
    /// </summary>
    double GetBeamWeldEccentricity()
    {
      return GetAngleWidthOnBeam() - m_designCode.DoubleAngleChannelProfileFilletWeldCentroidX( Math.Max( m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength ), m_beamWeldInfo.SideWeldLength );
    }

    double GetSupportWeldEccentricity()
    {
      // A double angle gives 0 here, so the out-of-plane bending term in
      // GetSupportFilletWeldStressDemand vanishes for it.
      if( m_cleatAngles.DoubleAngle )
        return 0.0;
      //This calculation is the distance to the outside of the web not the centerline
      return GetAngleWidthOnSupport() + m_beam.Tw / 2.0 - m_designCode.DoubleAngleChannelProfileFilletWeldCentroidX( Math.Max( m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength ), m_supportWeldInfo.SideWeldLength );
    }

    /// <summary>
    /// Resultant demand: the shear plus the tying force acting on the same eccentric group. The
    /// vertical variant below zeroes the axial load and the horizontal one zeroes the shear, which
    /// also removes the moment term.
    /// </summary>
    double GetMaximumBoltShearResultantLoadAtBeamSide()
    {
      var shearLoad = m_loads.Rup();
      var axialLoad = GetTyingForce();
      var eccentricity = GetBoltGroupEccentricityAtBeam();

      return GetMaximumBoltShearLoad( m_beamBolts.Columns, m_beamBoltRows, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, shearLoad, axialLoad, eccentricity );
    }

    double GetMaximumBoltVerticalShearLoadAtBeamSide()
    {
      var shearLoad = m_loads.Rup();
      var axialLoad = 0.0;
      var eccentricity = GetBoltGroupEccentricityAtBeam();

      return GetMaximumBoltShearLoad( m_beamBolts.Columns, m_beamBoltRows, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, shearLoad, axialLoad, eccentricity );
    }

    double GetMaximumBoltHorizontalShearLoadAtBeamSide()
    {
      var shearLoad = 0.0;
      var axialLoad = GetTyingForce();
      var eccentricity = GetBoltGroupEccentricityAtBeam();

      return GetMaximumBoltShearLoad( m_beamBolts.Columns, m_beamBoltRows, m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing, shearLoad, axialLoad, eccentricity );
    }

    /// <summary>
    /// Evaluates every bolt of the rows × columns grid with coordinates measured from the given
    /// centre and keeps the largest load. Example: 3 rows × 2 columns make 6 evaluations, each with
    /// boltsNumber 6. A grid with zero rows or columns returns 0.
    /// </summary>
    double GetMaximumBoltShearLoad( XYZ centre, double inertia, int columns, int rows, double longitudinalSpacing, double transverseSpacing, double shearLoad, double axialLoad, double eccentricity )
    {
      var maximumShearLoad = 0.0;
      for( int i = 0; i < rows; i++ )
        for( int j = 0; j < columns; j++ )
          maximumShearLoad = Math.Max( maximumShearLoad, GetIndividualBoltShearLoad( j * transverseSpacing - centre.x, ( i * longitudinalSpacing - centre.y ), inertia, shearLoad, axialLoad, eccentricity, rows * columns ) );

      return maximumShearLoad;
    }

    /// <summary>
    /// Uses the geometric centre and inertia of a uniform rectangular group, in contrast with the
    /// support side, which fixes its centre at the centre of pressure.
    /// </summary>
    double GetMaximumBoltShearLoad( int columns, int rows, double longitudinalSpacing, double transverseSpacing, double shearLoad, double axialLoad, double eccentricity )
    {
      var centre = m_designCode.RectangularUniformBoltGroupCentre( columns, rows, longitudinalSpacing, transverseSpacing );
      var inertia = m_designCode.RectangularUniformBoltGroupInertia( columns, rows, longitudinalSpacing, transverseSpacing );

      return GetMaximumBoltShearLoad( centre, inertia, columns, rows, longitudinalSpacing, transverseSpacing, shearLoad, axialLoad, eccentricity );
    }

    /// <summary>
    /// The support group's centre is placed at angle length − CentreOfPressure − LeV above the
    /// first row, and the inertia is taken about that point. The shear is per angle, through
    /// GetSupportShear.
    /// </summary>
    double GetMaximumBoltShearLoadAtSupportSide()
    {
      var centre = new XYZ( 0.0, GetAngleLength() - m_designCode.CentreOfPressure - m_cleatAngles.SupportSideLeV, 0.0 );
      var inertia = m_designCode.RectangularUniformBoltGroupInertia( centre, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing );
      var shearLoad = GetSupportShear();
      var axialLoad = 0.0;
      var eccentricity = GetBoltGroupEccentricityAtSupport();

      return GetMaximumBoltShearLoad( centre, inertia, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, shearLoad, axialLoad, eccentricity );
    }

    /// <summary>
    /// When the design code reports a connection on the other side of the web, both ends' shears
    /// load the web bolts, halved for a double angle. Otherwise this is the same as the
    /// support-side demand.
    /// </summary>
    double GetMaximumBoltShearLoadAtSupportingWeb()
    {
      if( m_designCode.HasOppositeConnectionOnWeb )
      {
        var centre = new XYZ( 0.0, GetAngleLength() - m_designCode.CentreOfPressure - m_cleatAngles.SupportSideLeV, 0.0 );
        var inertia = m_designCode.RectangularUniformBoltGroupInertia( centre, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing );
        var shearLoad = m_loads.Rup() + m_loads.RupLeft();
        if( m_cleatAngles.DoubleAngle )
          shearLoad /= 2.0;
        var axialLoad = 0.0;
        var eccentricity = GetBoltGroupEccentricityAtSupport();

        return GetMaximumBoltShearLoad( centre, inertia, m_supportBolts.Columns, m_supportBoltRows, m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, shearLoad, axialLoad, eccentricity );
      }
      else
        return GetMaximumBoltShearLoadAtSupportSide();

    }

    /// <summary>
    /// Every gross, net and block shear demand and every moment demand below is based on this
    /// single value, Rup.
    /// </summary>
    double GetDesignShear()
    {
      return m_loads.Rup();
    }

    /// <summary>
    /// The moment in the beam web at the second bolt column, from the design shear acting at the
    /// support face.
    /// </summary>
    double GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace()
    {
      return m_designCode.MomentDueShearAtFurthestBoltLine( GetDesignShear(), GetBeamFistBoltColumnDistanceToSupport(), m_beamBolts.TransverseSpacing, m_beamBolts.Columns );
    }

    /// <summary>
    /// The larger notch length sets the lever arm. With two bolt columns and the notch within two
    /// diameters of the bolts, the larger of the notch moment and the second-column moment is
    /// returned.
    /// </summary>
    double GetMomentAtNotchShearActingAtSupportFace()
    {
      var gap = m_beam.Gap;
      var notchDepth = Math.Max( m_notch.lnt, m_notch.lnb );
      var rhuNotch = GetDesignShear();
      var requiredMomentAtNotch = m_designCode.RequiredMomentAtNotch( rhuNotch, gap, notchDepth );
      if( HasBeamDoubleLineOfBolts() && !BoltsToNotchDistanceApplicable() )
        return Math.Max( requiredMomentAtNotch, GetMomentAtSecondColumnOfBoltsShearActingAtSupportFace() );

      return requiredMomentAtNotch;
    }

    /// <summary>
    /// The design code combines this end's shear with the other side's to give the shear the
    /// supporting web must resist.
    /// </summary>
    double GetHalfShearWithOppositeMember()
    {
      return m_designCode.DesignShearForceOnSupportingMember( m_loads.Rup(), m_loads.RupLeft() );
    }

    double GetTyingForce()
    {
      return m_loads.Axial();
    }

    double GetTensionForce()
    {
      return m_loads.AxialTension();
    }

    /// <summary>
    /// Returns 0 without axial tension. Otherwise the tension is shared equally by the angles and
    /// taken over the lever arm from the bolt line to half the root radius. Example: tension 80 on
    /// a double angle gives 40 per angle.
    /// </summary>
    double GetYieldingMomentDueToPrying()
    {
      if( m_loads.AxialTension().IsZero() )
        return 0;
      int nAngles = ( m_cleatAngles.DoubleAngle ) ? 2 : 1;
      var tensForce = GetTensionForce() / nAngles;
      var distanceToHalfRadious = GetDistanceFromBoltColumnToHalfRadius();
      return m_designCode.PlateYieldingMomentDueToPrying( tensForce, distanceToHalfRadious );
    }

    /// <summary>
    /// The prying force from BoltPryingForce is spread over the support rows and combined with the
    /// direct tension per bolt. Half the total tension is passed in, for single and double angles
    /// alike.
    /// </summary>
    double GetBoltTensionDueToPrying()
    {
      var fo = m_designCode.BoltPryingForce( m_supportBolts.Grade, GetAngleFy(), m_designCode.BoltUltimateTensileStrength( m_supportBolts.Grade ), GetTensionForce() / 2.0, GetDistanceFromBoltColumnToHalfRadius(), m_cleatAngles.SupportSideLeH, GetAngleLength(), GetAngleThickness() );
      return m_designCode.BoltTensionDueToPrying( fo / m_supportBoltRows, GetTensionForcePerBolt() );
    }

    /// <summary>
    /// Total tension divided by the support bolt count. Example: 120 over 3 rows × 2 columns gives
    /// 20. With zero bolts the floating-point division gives infinity or NaN rather than throwing.
    /// </summary>
    double GetTensionForcePerBolt()
    {
      return GetTensionForce() / GetSupportSideBoltsNumber();
    }

    /// <summary>
    /// Lever arm for prying: the leg on the support minus LeH and the column span, minus half the
    /// root radius. Example: leg 90, LeH 40, one column and r 10 give 90 − 40 − 5 = 45.
    /// </summary>
    double GetDistanceFromBoltColumnToHalfRadius()
    {
      return GetAngleWidthOnSupport() - m_cleatAngles.SupportSideLeH - m_supportBolts.TransverseSpacing * ( m_supportBolts.Columns - 1 ) - m_angleSection.r / 2.0;
    }

    /// <summary>
    /// Direct shear and axial stresses are spread over the whole weld length. A further stress from
    /// the eccentric moment is found at the weld's extreme point from the polar inertia. That
    /// stress is split by the slope angle into horizontal and vertical parts, which are added to
    /// the direct stresses and combined into one resultant.
    /// </summary>
    double GetBeamWebFilletWeldStressDemand()
    {
      var rhu = m_loads.Rup();
      var axialLoad = m_loads.Axial();
      var weldSize = m_beamWeldSize;
      var lw = GetBeamWebShearWeldLength();
      var numberOfFillets = GetNumberOfWeldFillets();

      var Fvrd = m_designCode.FilletWeldStressDueToIndividualShearForce( rhu, weldSize, lw, numberOfFillets );
      var Frd = m_designCode.FilletWeldStressDueToIndividualShearForce( axialLoad, weldSize, lw, numberOfFillets );

      var e = GetBeamWeldEccentricity();
      var cgx = m_designCode.DoubleAngleChannelProfileFilletWeldCentroidX( Math.Max( m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength ), m_beamWeldInfo.SideWeldLength );
      var maxDist = m_designCode.DoubleAngleChannelProfileFilletWeldMaxDistanceToExtremePoint( Math.Max( m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength ), m_beamWeldInfo.SideWeldLength, cgx );
      var polarInertia = m_designCode.DoubleAngleChannelProfileFilletWeldPolarMomentOfIntertia( Math.Max( m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength ), m_beamWeldInfo.SideWeldLength, cgx);
      var slopeAngle = m_designCode.DoubleAngleChannelProfileFilletWeldSlopeAngleToExtremePoint( Math.Max( m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength ), m_beamWeldInfo.SideWeldLength, cgx);

      var fp = m_designCode.FilletWeldStressDueToEccentricMomentInPlane( rhu, e, maxDist, polarInertia );
      var frp = m_designCode.FilletWeldStressHorizontalComponentDueToEccetircMoment( Frd, fp, slopeAngle );
      var fvrp = m_designCode.FilletWeldStressVerticalComponentDueToEccetircMoment( Fvrd, fp, slopeAngle );

      return m_designCode.FilletWeldStressDirectShearCombinedWithEcceticMoment( frp, fvrp );
    }

    /// <summary>
    /// Combines the axial stress and the normal stress from out-of-plane bending over the angle
    /// length, treated as one normal term, with the direct shear stress into an equivalent stress.
    /// </summary>
    double GetSupportFilletWeldStressDemand()
    {
      var rhu = m_loads.Rup();
      var axialLoad = m_loads.Axial();
      var weldSize = m_supportWeldSize;
      var lw = GetSupportCombinedWeldLength();
      var numberOfFillets = GetNumberOfWeldFillets();

      var Fvrd = m_designCode.FilletWeldStressDueToIndividualShearForce( rhu, weldSize, lw, numberOfFillets );
      var Frd = m_designCode.FilletWeldStressDueToIndividualAxialForce( axialLoad, weldSize, lw, numberOfFillets );
      var e = GetSupportWeldEccentricity();
      var fnrp = m_designCode.FilletWeldStressNormalDueToOutOfPlaneBending( rhu, e, GetAngleLength(), weldSize, numberOfFillets );

      return m_designCode.EquivalentWeldCombinedStress( Frd + fnrp, Fvrd );
    }

    double GetShearTensionInteractionLimit()
    {
      return 1.0;
    }

    #region Shear Capacity Methods
    /// <summary>
    /// Null for an unbolted beam. Double angles use the design code overload that takes the factor
    /// 2.
    /// </summary>
    double? GetBoltsShearCapacityAtBeamSide()
    {
      if( !m_beamBolted)
        return null;

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.BoltDesignShearStrength( 2, GetBeamSingleBoltShearCapacity() );
      else
        return m_designCode.BoltDesignShearStrength( GetBeamSingleBoltShearCapacity() );
    }

    /// <summary>
    /// Applies only to a bolted beam when the design code enables friction grip on the beam side
    /// and IsHSBolt accepts the grade; otherwise it returns null, so ordinary bolts report no slip
    /// check.
    /// </summary>
    double? GetBoltsSlipResistanceAtBeamSide()
    {
      if(!m_beamBolted)
        return null;

      if( !m_designCode.FrictionGripAtBeamSide )
        return null;

      if( !m_designCode.IsHSBolt( m_supportBolts.Grade ) )
        return null;

      if( m_cleatAngles.DoubleAngle )
      {
        var testValue = m_designCode.BoltNominalShearSlipFrictionCapacity( m_beamBolts.Grade, m_beamBolts.Diameter, GetNumberOfShearPlanesAtBeamSide(), GetCriticalHoleTypeReductionFactorKhAtBeamSide() );
        return m_designCode.BoltShearSlipFrictionStrength( testValue );
      }
      else
      {
        var testValue = m_designCode.BoltNominalShearSlipFrictionCapacity( m_beamBolts.Grade, m_beamBolts.Diameter, GetNumberOfShearPlanesAtBeamSide(), GetCriticalHoleTypeReductionFactorKhAtBeamSide() );
        return m_designCode.BoltShearSlipFrictionStrength( testValue );
      }
    }

    int GetBeamBoltsNumber()
    {
      return m_beamBoltRows * m_beamBolts.Columns;
    }

    /// <summary>
    /// Null for an unbolted beam; double angles use the design bearing overload with the factor 2.
    /// </summary>
    double? GetBoltsGroupAngleBearingCapacityAtBeamSide()
    {
      if( !m_beamBolted )
        return null;

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.BoltDesignBearingStrength(2, GetSingleBoltAngleVerticalBearingCapacityAtBeamSide() );
      else
        return m_designCode.BoltDesignBearingStrength( GetSingleBoltAngleVerticalBearingCapacityAtBeamSide() );
    }

    double? GetBoltsGroupBeamWebBearingCapacity()
    {
      if( !m_beamBolted )
        return null;

      return m_designCode.BoltDesignBearingStrength( GetSingleBoltBeamWebVerticalBearingCapacity() );
    }

    /// <summary>
    /// Not tied to the bolted flags, so gross shear of the angles is checked for welded legs too.
    /// The angle gross area uses the current GetAngleLength.
    /// </summary>
    double? GetAnglesShearGrossSectionCapacityAtBeamSide()
    {
      var angleGrossArea = m_designCode.WebSidePlateShearGrossArea( GetAngleLength(), GetAngleThickness() );
      var nominalShearCapacity = m_designCode.NominalPlasticShearResistanceGrossSection( angleGrossArea, GetAngleFy() );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceGrossSection( 2, nominalShearCapacity );

      return m_designCode.DesignPlasticShearResistanceGrossSection( nominalShearCapacity );
    }

    /// <summary>
    /// The net area removes the beam-side holes over m_beamBoltRows, so adding rows both raises
    /// bolt capacity and lowers this value.
    /// </summary>
    double? GetAnglesShearNetSectionCapacityAtBeamSide()
    {
      if( !m_beamBolted )
        return null;

      var angleNetArea = m_designCode.WebSidePShearNetArea( GetAngleThickness(), GetAngleLength(), m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, m_cleatAngles.BeamSideVertSlot, m_beamBoltRows );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceNetSection( 2, angleNetArea, GetAngleFu() );

      return m_designCode.DesignPlasticShearResistanceNetSection( angleNetArea, GetAngleFu() );
    }

    /// <summary>
    /// Block shear of the angle leg on the beam: the net shear area runs along the bolt line from
    /// the vertical end distance, and the net tension area runs across it. The gross shear area is
    /// reused as Agv. The last argument tells the Ant formula whether there is a single bolt
    /// column.
    /// </summary>
    double? GetAngleBlockShearCapacity()
    {
      if( !m_beamBolted )
        return null;

      var dia = m_designCode.BoltHoleDimension( m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, true, m_cleatAngles.BeamSideVertSlot );
      var angleGrossArea = m_designCode.WebSidePlateShearGrossArea( GetAngleLength(), GetAngleThickness() );
      var avnArea = m_designCode.WebSidePlateBlockShearAreaAvn( GetAngleThickness(), GetAngleLength(), m_cleatAngles.BeamSideLeV, m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, m_cleatAngles.BeamSideVertSlot, m_beamBoltRows );
      var agvArea = angleGrossArea;
      var atnArea = m_designCode.WebSidePlateBlockShearAreaAnt( GetAngleThickness(), m_beamBolts.TransverseSpacing, m_cleatAngles.BeamSideLeH, m_beamBolts.Diameter, m_cleatAngles.BeamSideHoleType, m_cleatAngles.BeamSideVertSlot, !HasBeamDoubleLineOfBolts() );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.BlockShearStrength( 2, angleGrossArea, GetAngleFy(), atnArea, GetAngleFu(), avnArea, agvArea );
      else
        return m_designCode.BlockShearStrength( angleGrossArea, GetAngleFy(), atnArea, GetAngleFu(), avnArea, agvArea );
    }

    /// <summary>
    /// Like the angle gross shear, this check applies to welded beams as well.
    /// </summary>
    double? GetBeamWebShearGrossSectionCapacity()
    {
      var nominalShearCapacity = m_designCode.NominalPlasticShearResistanceGrossSection( GetBeamShearGrossSection(), GetBeamFy() );
      return m_designCode.DesignPlasticShearResistanceGrossSection( nominalShearCapacity );
    }

    double? GetBeamWebShearNetSectionCapacity()
    {
      if( !m_beamBolted )
        return null;

      var netArea = m_designCode.ShearNetAreaAtBeamWeb( GetBeamShearGrossSection(), m_beamBoltRows, GetBeamWebBoltHoleSize(), GetConnectedInterfaceThickness() );
      return m_designCode.DesignPlasticShearResistanceNetSection( netArea, GetBeamFu() );
    }

    /// <summary>
    /// Block tearing of the web is checked only for a bolted, notched beam; the shear and tension
    /// areas run along the rows and across the columns respectively.
    /// </summary>
    double? GetBeamWebBlockTearingCapacity()
    {
      if( !m_beamBolted )
        return null;

      if( !IsBeamNotched() )
        return null;

      var ant = m_designCode.BoltedBeamWebShearAtn( GetConnectedInterfaceThickness(), GetBeamHorizontalEdgeDistance(), m_beamBolts.TransverseSpacing, GetBeamWebBoltHoleSize(), m_beamBolts.Columns );
      var avn = m_designCode.BoltedBeamWebShearAvn( GetConnectedInterfaceThickness(), m_beam.VerticalEdgeDistance, m_beamBolts.LongitudinalSpacing, GetBeamWebBoltHoleSize(), m_beamBoltRows );
      var avg = m_designCode.BoltedBeamWebShearAvg( GetConnectedInterfaceThickness(), m_beam.VerticalEdgeDistance, m_beamBolts.LongitudinalSpacing, m_beamBoltRows );
      var atg = m_designCode.BoltedBeamWebShearAtg( GetConnectedInterfaceThickness(), GetBeamHorizontalEdgeDistance(), m_beamBolts.TransverseSpacing, m_beamBolts.Columns );
      return m_designCode.BlockShearStrength( avg, GetBeamFy(), ant, GetBeamFu(), avn, atg );
    }

    /// <summary>
    /// A double notch uses its own moment resistance formula. For a single notch, the tee section
    /// on the notched side supplies the elastic modulus, and a top notch takes precedence over a
    /// bottom one. The shear resistance comes from the smaller of gross and net web shear.
    /// </summary>
    double? GetBeamShearAndBendingInteractionAtSecondLineOfBolts()
    {
      if( !m_beamBolted )
        return null;

      if( !IsInteractionAtSecondLineOfBoltsApplicable() )
        return null;

      var shearRes = GetBeamShearCapacity();
      double moment = 0;
      double shear = GetDesignShear();

      if( BeamHasDoubleNotch() )
      {
        return m_designCode.MomentResistanceAtDoubleNotchedBeam( shear, shearRes, GetBeamFy(), GetConnectedInterfaceThickness(), m_beam.Depth, m_notch.dnt, m_notch.dnb );
      }

      double elasticModulus;
      if( BeamHasTopNotch() )
        elasticModulus = m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch( m_beam.Depth, m_beam.BfTop, m_notch.dnt, m_notch.dnb, m_beam.TfTop, GetConnectedInterfaceThickness() );
      else
        elasticModulus = m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch( m_beam.Depth, m_beam.BfBottom, m_notch.dnt, m_notch.dnb, m_beam.TfBottom, GetConnectedInterfaceThickness() );

      var momentRes = m_designCode.MomentResistanceAtSingleNotchedBeam( GetDesignShear(), shearRes, GetBeamFy(), elasticModulus );
      moment = momentRes;

      return moment;
    }

    /// <summary>
    /// When the bolts are closer than two diameters to the notch, this returns the second-line
    /// interaction result instead. Otherwise it uses a notch-specific shear resistance on the gross
    /// area: the double-notch formula for two notches, the single-notch formula with the notched
    /// side's tee modulus otherwise.
    /// </summary>
    double? GetBeamShearAndBendingInteractionAtNotch()
    {
      if( !IsBeamNotched() )
        return null;

      if( HasBeamDoubleLineOfBolts() && !BoltsToNotchDistanceApplicable() )
        return GetBeamShearAndBendingInteractionAtSecondLineOfBolts();

      if( BeamHasDoubleNotch() )
      {
        var ag = GetBeamShearGrossSection();
        var shearRes = m_designCode.ShearResistanceAtDoubleNotch( ag, GetBeamFy() );

        return m_designCode.MomentResistanceAtDoubleNotchedBeam( GetDesignShear(), shearRes, GetBeamFy(), GetConnectedInterfaceThickness(), m_beam.Depth, m_notch.dnt, m_notch.dnb );
      }
      else
      {
        var ag = GetBeamShearGrossSection();
        var shearRes = m_designCode.ShearResistanceAtSingleNotch( ag, GetBeamFy() );

        double elasticModulus;

        if( BeamHasTopNotch() )
          elasticModulus = m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch( m_beam.Depth, m_beam.BfTop, m_notch.dnt, m_notch.dnb, m_beam.TfTop, GetConnectedInterfaceThickness() );
        else
          elasticModulus = m_designCode.ElasticModulusOfTheTeeSectionAtTheNotch( m_beam.Depth, m_beam.BfBottom, m_notch.dnt, m_notch.dnb, m_beam.TfBottom, GetConnectedInterfaceThickness() );

        var momentRes = m_designCode.MomentResistanceAtSingleNotchedBeam( GetDesignShear(), shearRes, GetBeamFy(), elasticModulus );

        return momentRes;
      }
    }

    /// <summary>
    /// Support bolt count used for the tension share per bolt: rows × columns.
    /// </summary>
    int GetSupportSideBoltsNumber()
    {
      return SupportBoltsRows * m_supportBolts.Columns;
    }

    double? GetBoltsGroupAngleBearingCapacityAtSupportSide()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.BoltDesignBearingStrength( GetSingleBoltAngleVerticalBearingCapacityAtSupportSide() );
    }

    /// <summary>
    /// Support bolts act in single shear (see GetNumberOfShearPlanesAtSupportSide), so the plain
    /// design shear strength is used without a multiplier.
    /// </summary>
    double? GetBoltGroupShearCapacityAtSupportSide()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.BoltDesignShearStrength( GetSupportSingleBoltShearCapacity() );
    }

    /// <summary>
    /// Same gates as the beam-side slip check, using the support-side friction-grip flag, one shear
    /// plane and the smaller Kh of the two plies.
    /// </summary>
    double? GetBoltsSlipResistanceCapacityAtSupportSide()
    {
      if( !m_supportBolted )
        return null;

      if( !m_designCode.FrictionGripAtSupportSide )
        return null;

      if( !m_designCode.IsHSBolt( m_supportBolts.Grade ) )
        return null;

      var testValue = m_designCode.BoltNominalShearSlipFrictionCapacity( m_supportBolts.Grade, m_supportBolts.Diameter, GetNumberOfShearPlanesAtSupportSide(), GetCriticalHoleTypeReductionFactorKhAtSupportSide() );
      return m_designCode.BoltShearSlipFrictionStrength( testValue );
    }

    /// <summary>
    /// The angle is treated as a plate of thickness × length for its elastic modulus. Like the
    /// gross shear checks, it applies to bolted and welded legs alike.
    /// </summary>
    double? GetCleatAngleBendingCapacity()
    {
      var bendingCapacity = m_designCode.AngleMomentCapacity( GetAngleFy(),
                                                              m_designCode.PlateElasticSectionModulus( GetAngleThickness(), GetAngleLength() ) );

      return bendingCapacity;
    }

    /// <summary>
    /// Each support leg of a double angle carries half the shear. Example: Rup 200 gives 100 per
    /// angle.
    /// </summary>
    double GetSupportShear()
    {
      var rhu = m_loads.Rup();
      if( m_cleatAngles.DoubleAngle )
        rhu = m_loads.Rup() / 2.0;
      return rhu;
    }

    /// <summary>
    /// Per-angle shear times the support-side eccentricity gives the bending demand on the angle.
    /// </summary>
    double GetBendingMomentDueToEccenctricity()
    {
      var rhu = GetSupportShear();
      return m_designCode.BendingMomentDueToEccentricity( rhu, GetBoltGroupEccentricityAtSupport() );
    }

    double? GetAnglesShearGrossSectionCapacityAtSupportSide()
    {
      var angleGrossArea = m_designCode.WebSidePlateShearGrossArea( GetAngleLength(), GetAngleThickness() );
      var nominalShearCapacity = m_designCode.NominalPlasticShearResistanceGrossSection( angleGrossArea, GetAngleFy() );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceGrossSection( 2, nominalShearCapacity );

      return m_designCode.DesignPlasticShearResistanceGrossSection( nominalShearCapacity );
    }

    double? GetAnglesShearNetSectionCapacityAtSupportSide()
    {
      if( !m_supportBolted )
        return null;

      var angleNetArea = m_designCode.WebSidePShearNetArea( GetAngleThickness(), GetAngleLength(), m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot, m_supportBoltRows );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceNetSection( 2, angleNetArea, GetAngleFu() );

      return m_designCode.DesignPlasticShearResistanceNetSection( angleNetArea, GetAngleFu() );
    }

    /// <summary>
    /// Same structure as the beam-side block shear. The gross shear area here comes from
    /// PlateMinimumGrossAreaAtg with LeH instead of the full angle gross area.
    /// </summary>
    double? GetAnglesBlockTearingResistanceAtSupportSide()
    {
      if(!m_supportBolted)
        return null;

      var dia = m_designCode.BoltHoleDimension( m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, true, m_cleatAngles.SupportSideVertSlot);
      var angleGrossArea = m_designCode.WebSidePlateShearGrossArea( GetAngleLength(), GetAngleThickness() );
      var avnArea = m_designCode.WebSidePlateBlockShearAreaAvn( GetAngleThickness(), GetAngleLength(), m_cleatAngles.SupportSideLeV, m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot, m_supportBoltRows );
      var agvArea = m_designCode.PlateMinimumGrossAreaAtg( m_cleatAngles.SupportSideLeH, GetAngleThickness() );
      var atnArea = m_designCode.WebSidePlateBlockShearAreaAnt( GetAngleThickness(), m_supportBolts.TransverseSpacing, m_cleatAngles.SupportSideLeH, m_supportBolts.Diameter, m_cleatAngles.SupportSideHoleType, m_cleatAngles.SupportSideVertSlot, !HasBeamDoubleLineOfBolts() );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.BlockShearStrength( 2, angleGrossArea, GetAngleFy(), atnArea, GetAngleFu(), avnArea, agvArea );
      else
        return m_designCode.BlockShearStrength( angleGrossArea, GetAngleFy(), atnArea, GetAngleFu(), avnArea, agvArea );
    }

    /// <summary>
    /// Gross shear of the supporting member applies whether the support leg is bolted or welded.
    /// Double angles pass the factor 2 to the design code.
    /// </summary>
    double? GetSupportShearGrossSectionCapacity()
    {

      var supportNominalShear = m_designCode.NominalPlasticShearResistanceGrossSection( GetSupportShearGrossArea(), GetSupportFy() );

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceGrossSection( 2, supportNominalShear );
      else
        return m_designCode.DesignPlasticShearResistanceGrossSection( supportNominalShear );
    }

    /// <summary>
    /// The supporting member's net area uses the same hole-deduction formula as the beam web, with
    /// the support's hole size, rows and connected thickness.
    /// </summary>
    double? GetSupportShearNetSectionCapacity()
    {
      if( !m_supportBolted )
        return null;

      var supportShearNetArea = m_designCode.ShearNetAreaAtBeamWeb( GetSupportShearGrossArea(), m_supportBoltRows, GetSupportBoltHoleSize(), GetSupportConnectedThickness() );
      if( m_cleatAngles.DoubleAngle )
        return m_designCode.DesignPlasticShearResistanceNetSection( 2, supportShearNetArea, GetSupportFu() );
      else
        return m_designCode.DesignPlasticShearResistanceNetSection( supportShearNetArea, GetSupportFu() );
    }

    double? GetBoltGroupBearingCapacityAtSupportSide()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.BoltDesignBearingStrength( GetSingleBoltSupportVerticalBearingCapacity() );
    }
    #endregion
    #region Tension Capacity Methods
    /// <summary>
    /// Despite the variable name, the whole angle length is used as the yield line length for the
    /// plate's plastic moment.
    /// </summary>
    double? GetAnglesTyingCapacity()
    {
      if( !m_supportBolted )
        return null;

      var lengthPerBolt = GetAngleLength();
      var tyingCapacity = m_designCode.PlatePlasticMomentResistance( GetAngleFy(), lengthPerBolt, GetAngleThickness() );

      return tyingCapacity;
    }

    double? GetSupportBoltsTensionCapacity()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.BoltDesignTensionStrength( GetSupportSingleBoltTensionCapacity() );
    }

    /// <summary>
    /// The interaction combines four values: the largest support bolt shear demand against
    /// single-bolt shear capacity, and the prying tension per bolt against single-bolt tension
    /// capacity.
    /// </summary>
    double? GetSupportBoltsTensionShearInteraction()
    {
      if( !m_supportBolted )
        return null;

      var frvd = GetMaximumBoltShearLoadAtSupportSide();
      var vnpb = GetSupportSingleBoltShearCapacity();
      var tg = GetBoltTensionDueToPrying();
      var tn = GetSupportSingleBoltTensionCapacity();

      return m_designCode.BoltTensionShearInteraction( frvd, vnpb, tg, tn );
    }

    double? GetAngleBeamSideBoltBearingTensionCapacity()
    {
      if( !m_beamBolted )
        return null;

      if( m_cleatAngles.DoubleAngle )
        return m_designCode.BoltDesignBearingStrength(2, GetSingleBoltAngleVerticalBearingCapacityAtBeamSide() );
      else
        return m_designCode.BoltDesignBearingStrength( GetSingleBoltAngleVerticalBearingCapacityAtBeamSide() );
    }

    /// <summary>
    /// Reorders the arguments into the order BlockShearStrength takes, so both tension tearing
    /// paths below call it the same way.
    /// </summary>
    double GetSimpleBlockTearingTensionCapacity( double fy, double fu, double Avg, double Atn, double Avn, double Atg )
    {
      return m_designCode.BlockShearStrength( Avg, fy, Atn, fu, Avn, Atg );
    }

    double? GetAngleBeamSideBlockTearingTensionCapacity()
    {
      if( !m_beamBolted )
        return null;

      var atn = m_designCode.PlateBlockShearAtnTensionCaseI( m_beamBoltRows, GetAngleThickness(), m_beamBolts.LongitudinalSpacing, GetAngleBeamSideBoltHoleSize() );
      var avn = m_designCode.PlateBlockShearAvnTensionCaseI( m_beamBolts.Columns, GetAngleThickness(), m_cleatAngles.BeamSideLeH, m_beamBolts.TransverseSpacing, GetAngleBeamSideBoltHoleSize() );
      var avg = m_designCode.WebSidePlateShearGrossArea( m_cleatAngles.BeamSideLeH, GetAngleThickness());
      var atg = m_designCode.PlateAtgTension( GetAngleThickness(), m_beamBoltRows, m_beamBolts.LongitudinalSpacing, 0.0 );
      var blockTearingPath1 = GetSimpleBlockTearingTensionCapacity( GetAngleFy(), GetAngleFu(), avg, atn, avn, atg );

      atn = m_designCode.PlateBlockShearAtnTensionCaseII( m_beamBoltRows, GetAngleThickness(), m_beamBolts.LongitudinalSpacing, GetAngleBeamSideBoltHoleSize(), m_cleatAngles.BeamSideLeV );
      avn = m_designCode.PlateBlockShearAvnTensionCaseII( m_beamBolts.Columns, GetAngleThickness(), m_cleatAngles.BeamSideLeH, m_beamBolts.TransverseSpacing, GetAngleBeamSideBoltHoleSize() );
      atg = m_designCode.PlateAtgTension( GetAngleThickness(), m_beamBoltRows, m_beamBolts.LongitudinalSpacing, m_cleatAngles.BeamSideLeH );
      var blockTearingPath2 = GetSimpleBlockTearingTensionCapacity( GetAngleFy(), GetAngleFu(), avg, atn, avn, atg );

      return Math.Min( blockTearingPath1, blockTearingPath2 );
    }

    /// <summary>
    /// The second tearing path applies only to a notched web, which has a free end edge; an
    /// unnotched web returns the first path alone.
    /// </summary>
    double? GetBeamWebBlockTearingTensionCapacity()
    {
      if( !m_beamBolted )
        return null;

      var atn = m_designCode.PlateBlockShearAtnTensionCaseI( m_beamBoltRows, GetConnectedInterfaceThickness(), m_beamBolts.LongitudinalSpacing, GetBeamWebBoltHoleSize() );
      var avn = m_designCode.PlateBlockShearAvnTensionCaseI( m_beamBolts.Columns, GetConnectedInterfaceThickness(), m_beamBolts.TransverseSpacing, GetBeamHorizontalEdgeDistance(), GetBeamWebBoltHoleSize() );
      var avg = m_designCode.WebSidePlateShearGrossArea( GetBeamHorizontalEdgeDistance(), GetConnectedInterfaceThickness() );
      var atg = m_designCode.PlateAtgTension( GetConnectedInterfaceThickness(), m_beamBoltRows, m_beamBolts.LongitudinalSpacing, 0.0 );
      var blockTearingPath1 = GetSimpleBlockTearingTensionCapacity( GetBeamFy(), GetBeamFu(), avg, atn, avn, atg );

      if( IsBeamNotched() )
      {
        atn = m_designCode.PlateBlockShearAtnTensionCaseII( m_beamBoltRows, GetConnectedInterfaceThickness(), m_beamBolts.LongitudinalSpacing, GetBeamWebBoltHoleSize(), m_beam.VerticalEdgeDistance );
        avn = m_designCode.PlateBlockShearAvnTensionCaseII( m_beamBolts.Columns, GetConnectedInterfaceThickness(), GetBeamHorizontalEdgeDistance(), m_beamBolts.TransverseSpacing, GetBeamWebBoltHoleSize() );
        atg = m_designCode.PlateAtgTension( GetConnectedInterfaceThickness(), m_beamBoltRows, m_beamBolts.LongitudinalSpacing, GetBeamHorizontalEdgeDistance() );
        var blockTearingPath2 = GetSimpleBlockTearingTensionCapacity( GetBeamFy(), GetBeamFu(), avg, atn, avn, atg );
        return Math.Min( blockTearingPath1, blockTearingPath2 );
      }
      else
        return blockTearingPath1;
    }

    double? GetBeamWebBoltBearingTensionCapacity()
    {
      if( !m_beamBolted )
        return null;

      return m_designCode.BoltDesignBearingStrength( GetSingleBoltBeamWebHorizontalBearingCapacity() );
    }
    #endregion
    #region Tying Capacity Methods
    private double GetSupportConnectedThickness()
    {
      // A hollow column uses its wall. Girder and column web supports use the web, and a column
      // flange its flange. Any other joint type gives 0.
      return IsColumnHollowSection() ? m_support.T : ( m_jointType == JointType.BeamToGirder || m_jointType == JointType.BeamToColumnWeb ) ? m_support.Tw : m_jointType == JointType.BeamToColumnFlange ? m_support.TfBottom : 0;
    }

    /// <summary>
    /// The eta, beta and gamma factors for a column web depend on rows, pitch, hole size and the
    /// free depth between fillets. The wall versions below use the hollow section's connected face
    /// width and wall thickness instead.
    /// </summary>
    double GetColumnWebEta1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWebTyingEta1( SupportBoltsRows, m_supportBolts.LongitudinalSpacing, m_support.FreeDepthBetweenFillets, GetSupportBoltHoleSize() );
    }

    double GetColumWebBeta1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWebTyingBeta1( GetSupportBoltsHorizontalSpacing(), m_support.FreeDepthBetweenFillets );
    }

    double GetColumnWebGamma1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWebTyingGamma1( GetSupportBoltHoleSize(), m_support.FreeDepthBetweenFillets );
    }

    double GetHollowSectionSupportingMemberConnectedWidth()
    {
      // A hollow column connects on its A face under a flange joint, on its B face otherwise.
      return m_jointType == JointType.BeamToColumnFlange ? m_support.A : m_support.B;
    }

    double GetColumnWallEta1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWallTyingEta1( SupportBoltsRows, m_supportBolts.LongitudinalSpacing, GetSupportBoltHoleSize(), GetHollowSectionSupportingMemberConnectedWidth(), m_support.T );
    }

    double GetColumnWallBeta1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWallTyingBeta1( GetSupportBoltsHorizontalSpacing(), GetHollowSectionSupportingMemberConnectedWidth(), m_support.T );
    }

    double GetColumnWallGamma1Factor()
    {
      return m_designCode.EndPlateSupportingColumnWallTyingGamma1( GetSupportBoltHoleSize(), GetHollowSectionSupportingMemberConnectedWidth(), m_support.T );
    }

    /// <summary>
    /// Plastic moment per unit of the support's connected plate, from its thickness and Fu. It is
    /// shared by the web and wall tying resistances.
    /// </summary>
    double GetColumnMplrd()
    {
      return m_designCode.EndPlateSupportingColumnTyingMpl( GetSupportConnectedThickness(), GetSupportFu() );
    }

    /// <summary>
    /// Both tying resistances need bolted supports. ReportSupportSideCapacities chooses which one
    /// is reported from the section shape and joint type.
    /// </summary>
    double? GetSupportingColumnWebTyingCapacity()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.EndPlateSupportingColumnTyingResistance( GetColumnMplrd(), GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor() );
    }

    double? GetSupportingColumnWallTyingResistance()
    {
      if( !m_supportBolted )
        return null;

      return m_designCode.EndPlateSupportingColumnTyingResistance( GetColumnMplrd(), GetColumnWallEta1Factor(), GetColumnWallBeta1Factor(), GetColumnWallGamma1Factor() );
    }

    /// <summary>
    /// Null when the support leg is bolted, whether by the runtime flag or by the declared
    /// connection type. The weakest of the three materials sets the weld strength.
    /// </summary>
    double? GetAngleSupportWeldCapacity()
    {
      if( m_supportBolted )
        return null;

      if( m_cleatAngles.SupportSideConnectionType == ConnectionTypes.Bolted )
        return null;

      return m_designCode.FilletWeldDesignStrength( MathEx.Min( GetAngleFu(), GetSupportFu(), m_supportWeldInfo.Fexx ) );
    }

    double? GetAngleBeamWeldCapacity()
    {
      if( m_beamBolted )
        return null;

      if( m_cleatAngles.BeamSideConnectionType == ConnectionTypes.Bolted )
        return null;

      return m_designCode.FilletWeldDesignStrength( MathEx.Min( GetAngleFu(), GetBeamFu(), m_beamWeldInfo.Fexx ) );
    }
    #endregion
    #region Report Methods
    /// <summary>
    /// Each section opens with ReportBegin and closes in finally, so a throwing check cannot leave
    /// a report section open. The order of the calls is the order the checks appear in the report.
    /// </summary>
    void ReportConnectorBeamSideCapacities()
    {
      m_designer.ReportBegin( EParagraphType.DesignCapacity, LanguageReport.AngleBeamSide );
      try
      {

        ReportBoltsGroupShearCapacityAtBeamSide();
        ReportBoltsSlipResistanceCapacityAtBeamSide();
        ReportBoltsGroupAnglesBearingCapacityAtBeamSide();
        ReportAnglesShearGrossSectionCapacityAtBeamSide();
        ReportAnglesShearNetSectionCapacityAtBeamSide();
        ReportAnglesBlockTearingCapacityAtBeamSide();
        ReportAnglesBeamSideBoltBearingTensionCapacity();
        ReportAnglesBeamSideBlockTearingTensionCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void ReportBeamSideCapacities()
    {
      m_designer.ReportBegin( EParagraphType.DesignCapacity, LanguageReport.Beam );

      try
      {
        ReportBoltsGroupBeamWebBearingCapacity();
        ReportBeamWebShearGrossSectionCapacity();
        ReportBeamWebShearNetSectionCapacity();
        ReportBeamWebBlockTearingCapacity();

        // Notch interaction checks are skipped for gusset-plate connections, where the beam web is
        // not the connected plate.
        if( !m_cleatAngles.IsConnectedToGussetPlate )
        {
          ReportBeamShearAndBendingInteractionAtSecondLineOfBolts();
          ReportBeamShearAndBendingInteractionAtNotch();
        }

        ReportBeamWebBlockTearingTensionCapacity();
        ReportBeamWebBoltBearingTensionCapacity();
        ReportAngleBeamWeldCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// The angle's support-side section also carries tying and bolt tension. Their getters return
    /// null when the support is welded.
    /// </summary>
    void ReportConnectorSupportSideCapacities()
    {
      m_designer.ReportBegin( EParagraphType.DesignCapacity, LanguageReport.AngleSupportSide );

      try
      {
        ReportBoltsGroupShearCapacityAtSupportSide();
        ReportBoltsSlipResistanceCapacityAtSupportSide();
        ReportBoltsGroupAnglesBearingCapacityAtSupport();
        ReportCleatAngleBendingCapacity();
        ReportAnglesShearGrossSectionCapacityAtSupportSide();
        ReportAnglesShearNetSectionCapacityAtSupportSide();
        ReportAnglesBlockTearingCapacityAtSupportSide();
        ReportAnglesTyingCapacity();
        ReportBoltsTensionCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void ReportSupportSideCapacities()
    {
      m_designer.ReportBegin( EParagraphType.DesignCapacity, LanguageReport.Support );

      try
      {
        ReportSupportShearGrossSectionCapacity();
        ReportSupportShearNetSectionCapacity();
        ReportBoltsGroupSupportBearingCapacity();

        // Girder supports end the section here. The finally block still closes it, so tying and weld
        // checks are skipped for girder supports.
        if( m_jointType == JointType.BeamToGirder )
          return;

        if( IsColumnHollowSection() )
          ReportSupportingColumnWallTyingCapacity();
        else if( m_jointType == JointType.BeamToColumnWeb )
          ReportSupportingColumnWebTyingCapacity();

        ReportAngleSupportWeldCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Only HSS_RECT counts as a hollow column; it switches the connected thickness to the wall and
    /// tying to the wall formula.
    /// </summary>
    bool IsColumnHollowSection()
    {
      return this.m_support.Shape == SectionShapes.HSS_RECT;
    }

    /// <summary>
    /// The angle length check follows GetAngleLength, so it reflects the rows or welded length
    /// chosen by Optimize.
    /// </summary>
    void ReportGeometryConnector()
    {
      m_designer.ReportBegin( EParagraphType.GeometryCheck, LanguageReport.Angle );

      try
      {
        m_designer.ReportCheck( LanguageReport.Length, CheckAngleLength, DataType.Dimension );
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Bolted beam legs get edge and pitch checks, plus horizontal spacing only with more than one
    /// column; welded legs get only the weld size check.
    /// </summary>
    void ReportGeometryConnectorBeamSide()
    {
      m_designer.ReportBegin( EParagraphType.GeometryCheck, string.Format( LanguageReport.AngleSide, LanguageReport.BeamSide( m_location ) ) );

      try
      {
        if( m_beamBolted )
        {
          m_designer.ReportCheck( LanguageReport.VerticalEdgeDistance, CheckAngleBeamVerticalEdgeDistance, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.HorizontalEdgeDistance, CheckAngleBeamHorizontalEdgeDistance, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.VerticalBoltSpacing, CheckAngleBeamVerticalBoltSpacing, DataType.Dimension );
          if( HasBeamDoubleLineOfBolts() )
          {
            m_designer.ReportCheck( LanguageReport.HorizontalBoltSpacing, CheckAngleBeamHorizontalBoltSpacing, DataType.Dimension );
          }
        }
        else
        {
          m_designer.ReportCheck( LanguageReport.WeldSize, CheckBeamWeldSize, DataType.Dimension );
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void ReportGeometryConnectorSupportSide()
    {
      m_designer.ReportBegin( EParagraphType.GeometryCheck, string.Format( LanguageReport.AngleSide, LanguageReport.SupportSide( m_location ) ) );

      try
      {
        if( m_supportBolted )
        {
          m_designer.ReportCheck( LanguageReport.VerticalEdgeDistance, CheckAngleSupportVerticalEdgeDistance, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.HorizontalEdgeDistance, CheckAngleSupportHorizontalEdgeDistance, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.VerticalBoltSpacing, CheckAngleSupportVerticalBoltSpacing, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.BoltsSpacing, CheckAngleSupportHorizontalBoltGroupSpacing, DataType.Dimension );
        }
        else
        {
          m_designer.ReportCheck( LanguageReport.WeldSize, CheckSupportWeldSize, DataType.Dimension );
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Cope dimensions are checked only for notched beams not connected to a gusset. The beam's
    /// vertical edge distance is checked only when notched, since only then does the web have a
    /// free edge near the bolts.
    /// </summary>
    void ReportGeometryBeamSide()
    {
      m_designer.ReportBegin( EParagraphType.GeometryCheck, LanguageReport.BeamSide( m_location ) );

      try
      {
        if( IsBeamNotched() )
        {
          if( !m_cleatAngles.IsConnectedToGussetPlate )
          {
            m_designer.ReportCheck( LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Dimension );
            m_designer.ReportCheck( LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Dimension );
            m_designer.ReportCheck( LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Dimension );
            m_designer.ReportCheck( LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Dimension );
          }
        }

        if( m_beamBolted )
        {
          m_designer.ReportCheck( LanguageReport.VerticalBoltSpacing, CheckBeamVerticalBoltSpacing, DataType.Dimension );
          if( HasBeamDoubleLineOfBolts() )
          {
            m_designer.ReportCheck( LanguageReport.HorizontalBoltSpacing, CheckBeamHorizontalBoltSpacing, DataType.Dimension );
          }

          if( IsBeamNotched() )
          {
            m_designer.ReportCheck( LanguageReport.VerticalEdgeDistance, CheckBeamVerticalEdgeDistance, DataType.Dimension );
          }

          m_designer.ReportCheck( LanguageReport.HorizontalEdgeDistance, CheckBeamHorizontalEdgeDistance, DataType.Dimension );
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    void ReportGeometrySupportSide()
    {
      m_designer.ReportBegin( EParagraphType.GeometryCheck, LanguageReport.SupportSide( m_location ) );

      try
      {
        if( m_supportBolted )
        {
          m_designer.ReportCheck( LanguageReport.VerticalBoltSpacing, CheckSupportVerticalBoltSpacing, DataType.Dimension );
          m_designer.ReportCheck( LanguageReport.HorizontalBoltSpacing, CheckSupportHorizontalBoltSpacing, DataType.Dimension );

          // The horizontal edge distance on the support is checked only for column flanges, where the
          // bolts go into a flange.
          if( m_jointType == JointType.BeamToColumnFlange )
            m_designer.ReportCheck( LanguageReport.HorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Dimension );
        }
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    /// <summary>
    /// Geometry sections are written in a fixed order: the angle, the angle's beam and support
    /// sides, then the beam and the support.
    /// </summary>
    void IDesignReport.ReportGeometry()
    {
      ReportGeometryConnector();
      ReportGeometryConnectorBeamSide();
      ReportGeometryConnectorSupportSide();
      ReportGeometryBeamSide();
      ReportGeometrySupportSide();
    }

    /// <summary>
    /// Capacity sections follow the same order: the angle's beam side, the beam, the angle's
    /// support side, then the support.
    /// </summary>
    void IDesignReport.ReportCapacities()
    {
      ReportConnectorBeamSideCapacities();
      ReportBeamSideCapacities();
      ReportConnectorSupportSideCapacities();
      ReportSupportSideCapacities();
    }

    /// <summary>
    /// The connected width passed to SupportBeamWarnings comes from GetSupportConnectedWidth, which
    /// throws for unsupported joint types. The bolt position warning is added only when the support
    /// is declared bolted.
    /// </summary>
    void IDesignReport.CollectWarnings()
    {
      var warnings = new SupportBeamWarnings( this, m_designer, m_loads, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, GetSupportConnectedWidth() );
      warnings.AddCompatibilityWarnings();
      warnings.AddConnectionSupportsMomentWarning();

      if( HasBoltedSupport() )
        m_designer.AddWarning( this, CheckAngleSupportBoltsTransversalPosition(), WarningTypes.Width );
    }

    /// <summary>
    /// A girder is given MathEx.INFINITE, so no width limit applies. A column web uses its free
    /// depth and a column flange its width.
    /// </summary>
    double GetSupportConnectedWidth()
    {
      switch( m_jointType )
      {
        case JointType.BeamToGirder:
          return MathEx.INFINITE;
        case JointType.BeamToColumnWeb:
          return m_support.FreeDepth;
        case JointType.BeamToColumnFlange:
          return m_support.Width;
        default:
          // Only girder, column web and column flange joints have a connected width. Anything else throws.
          throw new ArgumentException( "Only BCF BCW BG joints considered" );
      }
    }

    /// <summary>
    /// Adds a single fixed description note to the report.
    /// </summary>
    void IDesignReport.CollectNotes()
    {
      m_designer.AddNote( LanguageReport.Description( ConnectionNotes.EuropeanCodeChecksUsed ) );
    }

    int IDesignReport.Location
    {
      get { return m_location; }
    }
    #endregion

    /// <summary>
    /// Writes the design code line and a blank line first. When m_loads is null it stops there;
    /// otherwise a DesignTemplate built over this object, an EquationNomenclature and the load data
    /// table produces the rest of the report.
    /// </summary>
    public virtual void Report()
    {
      m_designer.ReportText( $"\t{LanguageReport.DesignCode}: {m_designCode.Description}" );
      m_designer.ReportText( string.Empty );

      if( m_loads == null )
        return;

      var reportDesign = new DesignTemplate( m_designer, this, new EquationNomenclature(), m_loads.DataTable );
      reportDesign.Report();
    }
    #endregion

    /// <summary>
    /// The section is sized first and the optimizer is run. Then the welded length, bolt rows or
    /// weld sizes are set by the declared connection types and the optimizer runs again. Because
    /// rows and weld sizes change the angle length and every length-based capacity, the section is
    /// optimized and run once more at the end.
    /// </summary>
    public void Optimize()
    {
      OptimizeAngleSection();
      m_optimizer.Run();
      OptimizeAngleLength();

      if( HasBoltedBeam() )
        OptimizeAngleBeamBoltsRows();
      else
        OptimizeAngleBeamWeldSize();

      if( HasBoltedSupport() )
        OptimizeAngleSupportBoltsRows();
      else
        OptimizeAngleSupportWeldSize();

      m_optimizer.Run();
      OptimizeAngleSection();
      m_optimizer.Run();
    }

    #region Required Optimizations
    /// <summary>
    /// Collects the capacities and checks that depend on the angle section. The getter and setter
    /// lambdas let the optimizer place trial sections in m_angleSection, where every Get* method
    /// reads them. Bolt-related entries are added only for sides declared bolted, and welded sides
    /// add their weld size check.
    /// </summary>
    void OptimizeAngleSection()
    {
      var optimizeInfo = new CapacityInfo();
      optimizeInfo.Reset();
      optimizeInfo.AddCapacity( ReportAnglesShearGrossSectionCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportAnglesShearGrossSectionCapacityAtSupportSide );
      optimizeInfo.AddCapacity( ReportCleatAngleBendingCapacity );
      optimizeInfo.AddCapacity( ReportAnglesTyingCapacity );
      if( HasBoltedBeam() )
      {
        optimizeInfo.AddCapacity( ReportBoltsGroupAnglesBearingCapacityAtBeamSide );
        optimizeInfo.AddCapacity( ReportAnglesShearNetSectionCapacityAtBeamSide );
        optimizeInfo.AddCapacity( ReportAnglesBlockTearingCapacityAtBeamSide );
        optimizeInfo.AddCapacity( ReportAnglesBeamSideBlockTearingTensionCapacity );
        optimizeInfo.AddCheck( CheckBeamHorizontalEdgeDistance );
        optimizeInfo.AddCheck( CheckAngleBeamHorizontalEdgeDistance );

        if( HasBeamDoubleLineOfBolts() )
        {
          optimizeInfo.AddCheck( CheckAngleBeamHorizontalBoltSpacing );
          optimizeInfo.AddCheck( CheckBeamHorizontalBoltSpacing );
        }
      }
      else
        optimizeInfo.AddCheck( CheckBeamWeldSize );

      if( HasBoltedSupport() )
      {
        optimizeInfo.AddCapacity( ReportBoltsGroupAnglesBearingCapacityAtSupport );
        optimizeInfo.AddCapacity( ReportAnglesBlockTearingCapacityAtSupportSide );
        optimizeInfo.AddCapacity( ReportAnglesShearNetSectionCapacityAtSupportSide );
        optimizeInfo.AddCheck( CheckAngleSupportHorizontalEdgeDistance );
        optimizeInfo.AddCheck( CheckAngleSupportHorizontalBoltGroupSpacing );
      }
      else
        optimizeInfo.AddCheck( CheckSupportWeldSize );

      m_optimizer.OptimizePlateSection( null, () => m_angleSection, value => m_angleSection = value, optimizeInfo );
    }

    private bool GetConnectorHasAxial()
    {
      return ( !m_loads.MaxAxialCompression().IsZero() ) || ( !m_loads.MaxAxialTension().IsZero() );
    }

    /// <summary>
    /// The row optimizer writes trial counts into m_beamBoltRows, which changes the angle length
    /// and all row-based capacities. The predicate accepts exactly 2 rows, or more than 2 while the
    /// angle length stays strictly below CheckAngleLength's maximum. One row, or a length at the
    /// maximum, gives false.
    /// </summary>
    void OptimizeAngleBeamBoltsRows()
    {
      var optimizeInfo = new CapacityInfo();
      optimizeInfo.Reset();
      optimizeInfo.AddCapacity( ReportBoltsGroupShearCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportBoltsSlipResistanceCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportBoltsGroupAnglesBearingCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportBoltsGroupBeamWebBearingCapacity );
      optimizeInfo.AddCapacity( ReportAnglesShearNetSectionCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportAnglesBlockTearingCapacityAtBeamSide );
      optimizeInfo.AddCapacity( ReportBeamWebShearNetSectionCapacity );
      optimizeInfo.AddCapacity( ReportBeamWebBlockTearingCapacity );
      optimizeInfo.AddCapacity( ReportAnglesBeamSideBlockTearingTensionCapacity );
      optimizeInfo.AddCapacity( ReportAnglesBeamSideBoltBearingTensionCapacity );
      optimizeInfo.AddCapacity( ReportBeamWebBoltBearingTensionCapacity );
      optimizeInfo.AddCheck( CheckAngleLength );
      optimizeInfo.AddCheckInteger( CheckMinimumBeamBoltRows );

      m_optimizer.OptimizeNRowBolts( null, () => m_beamBoltRows, value => m_beamBoltRows = value,
                                     () =>
                                     {
                                       if( BeamBoltsRows == 2 )
                                         return true;
                                       else if( BeamBoltsRows > 2 )
                                       {
                                         if( CheckAngleLength().Value < CheckAngleLength().MaxValue )
                                           return true;
                                       }
                                       return false;
                                     }, optimizeInfo );
    }

    /// <summary>
    /// Support counterpart of OptimizeAngleBeamBoltsRows with the support-side capacity set; its
    /// predicate applies the same length limit.
    /// </summary>
    void OptimizeAngleSupportBoltsRows()
    {
      var optimizeInfo = new CapacityInfo();
      optimizeInfo.Reset();
      optimizeInfo.AddCapacity( ReportBoltsGroupShearCapacityAtSupportSide );
      optimizeInfo.AddCapacity( ReportBoltsSlipResistanceCapacityAtSupportSide );
      optimizeInfo.AddCapacity( ReportBoltsGroupSupportBearingCapacity );
      optimizeInfo.AddCapacity( ReportAnglesShearNetSectionCapacityAtSupportSide );
      optimizeInfo.AddCapacity( ReportAnglesBlockTearingCapacityAtSupportSide );
      optimizeInfo.AddCapacity( ReportSupportShearNetSectionCapacity );
      optimizeInfo.AddCapacity( ReportBoltsTensionCapacity );
      optimizeInfo.AddCheck( CheckAngleLength );
      optimizeInfo.AddCheckInteger( CheckMinimumSupportBoltRows );

      m_optimizer.OptimizeNRowBolts( null, () => m_supportBoltRows, value => m_supportBoltRows = value,
                                     () =>
                                     {
                                       if( SupportBoltsRows == 2 )
                                         return true;
                                       else if( SupportBoltsRows > 2 )
                                       {
                                         if( CheckAngleLength().Value < CheckAngleLength().MaxValue )
                                           return true;
                                       }
                                       return false;
                                     }, optimizeInfo );
    }

    /// <summary>
    /// Trial sizes are tried in the array's ascending order. Each value is in millimetres and is
    /// converted by GlobalUnitSystem.Length.mm before being stored, so the weld capacity and size
    /// checks see it in the global unit. Example: 6 becomes 6 mm.
    /// </summary>
    void OptimizeAngleBeamWeldSize()
    {
      var weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

      var optimizeInfo = new CapacityInfo();
      optimizeInfo.Reset();
      optimizeInfo.AddCapacity( ReportAngleBeamWeldCapacity );
      optimizeInfo.AddCheck( CheckBeamWeldSize );

      m_optimizer.OptimizeEnumerator<double>( null,
                                      weldSize => m_beamWeldSize = weldSize * GlobalUnitSystem.Length.mm,
                                      weldSizes.GetEnumerator(), optimizeInfo );
    }

    void OptimizeAngleSupportWeldSize()
    {
      var weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

      var optimizeInfo = new CapacityInfo();
      optimizeInfo.Reset();
      optimizeInfo.AddCapacity( ReportAngleSupportWeldCapacity );
      optimizeInfo.AddCheck( CheckSupportWeldSize );

      m_optimizer.OptimizeEnumerator<double>( null,
                                      weldSize => m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm,
                                      weldSizes.GetEnumerator(), optimizeInfo );
    }

    /// <summary>
    /// Applies only when neither side is declared bolted. The welded angle takes the code minimum
    /// length for the connected depth, and with both runtime flags false GetAngleLength then
    /// returns it.
    /// </summary>
    void OptimizeAngleLength()
    {
      if( HasBoltedBeam() || HasBoltedSupport() )
        return;

      m_weldedAngleLength = GetMinAngleLength();
    }
    #endregion
  }
}
