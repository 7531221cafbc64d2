/*
 * Checks and sizes a bolted end-plate splice between two hollow-section columns, rectangular or
 * circular, using the NZS design code object for every formula. Each capacity method reads the
 * member, bolt, plate and weld data plus the mutable plate thickness, bolt count and weld size
 * when it is called, so nothing is cached. Demand and capacity are paired and handed to the
 * designer for reporting under axial tension, axial compression and combined tension with in-plane
 * moment. Optimize searches plate thickness, then bolt count, then weld size, writing each chosen
 * value back into the shared fields before the next search reads them.
 */
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Bentley.Structural.Units;
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using BoltDesignInfo = NZSConnectionDesign.NZS3404_1997.Design.EndPlateBS.BoltDesignInfo;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Design.EndPlateCS
{
  /// <summary>
  /// Implements three roles: IDesign for Report and Optimize, IDesignReport for the geometry and
  /// capacity sections, and IOptimizationNotification for exposing the optimized dimensions.
  /// </summary>
  class EndPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    #region Members

    /// <summary>
    /// Source of the axial forces and in-plane moment. Report stops after its header when this is
    /// null.
    /// </summary>
    readonly ColumnSpliceDesignLoadsMomentConnectionsNZS m_loads;
    /// <summary>
    /// Receives every report paragraph, check and capacity line written by this class.
    /// </summary>
    readonly ConnectionDesigner m_designer;
    /// <summary>
    /// Holds the searches set up by the Optimize* methods; they run only when its Run method is
    /// called.
    /// </summary>
    readonly SteelFrameConnectionOptimizer m_optimizer;
    readonly DesignCodeNZS m_designCode;
    readonly DesignParametersNZS m_designParameters;
    /// <summary>
    /// Location id forwarded with every capacity line and returned as IDesignReport.Location.
    /// </summary>
    readonly int m_location;
    MemberHSSInfo m_member;
    PlateDesignInfo m_endPlate;
    BoltDesignInfo m_bolts;
    EndPlateCSWeldDesignInfo m_weld;
    /// <summary>
    /// This field and the next four are the optimizable geometry. The optimizer's setters overwrite
    /// them, and every capacity method reads their current values.
    /// </summary>
    double m_endPlateThickness;
    int m_boltsNumberForCircularArray;
    int m_boltColumns;
    int m_boltRows;
    double m_weldSize;
    /// <summary>
    /// When true, the member depth check is added, the allowed section class drops from 2 to 1, and
    /// the yield stress limits are requested with this flag.
    /// </summary>
    bool m_considerAsMomentEndPlate;
    #endregion

    #region DesignAndReport

    #region DesignAndReportCapacities

    /// <summary>
    /// ReportBegin is paired with ReportEnd in a finally block, so the paragraph is closed even if
    /// a capacity call throws.
    /// </summary>
    void ReportCapacitiesAxialTension()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTension);
      try
      {
        // Bolts, welds, plate and member yielding are each reported against ActingAxialTension as
        // the demand.
        ReportDC3BoltsInTension();
        ReportDC4WeldsInTension();
        ReportDC5EndPlateBending();
        ReportDC6LocalYieldingOnTension();
      }
      finally { m_designer.ReportEnd(); }
    }

    void ReportCapacitiesAxialCompression()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTension);
      try
      {
        // The compression paragraph has a single entry: the weld check, using the compression weld
        // length.
        ReportDC7WeldsInCompression();
      }
      finally { m_designer.ReportEnd(); }
    }

    void ReportCapacitiesAxialTensionAndBending()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTensionAndBending);
      try
      {
        // These four entries reuse the pure-tension capacities, but their demand is
        // DesignCombinedTension, which adds the moment's share.
        ReportDC8BoltsInTensionAndBending();
        ReportDC9WeldsInTensionAndBending();
        ReportDC10EndPlateBendingAndTension();
        ReportDC11LocalYieldingTensionAndBending();
      }
      finally { m_designer.ReportEnd(); }
    }

    //##DESIGN FORCES
    double DesignAxialTension()
    {
      return m_loads.AxialTension();
    }

    double DesignAxialCompression()
    {
      return m_loads.AxialCompression();
    }

    double DesignCombinedTension()
    {
      // Converts the moment into an equivalent axial force over the whole section. (P/A + M/Z)·A
      // simplifies to P + M·A/Z. For example, P = 100 kN, A = 4000 mm², M = 20 kNm and Z = 200000
      // mm³ give 25 + 100 = 125 MPa, times 4000 mm², which is 500 kN.
      double moment = ActingMoment();
      return (ActingAxialTension() / m_member.SectionArea + moment / m_member.SectionZ) * m_member.SectionArea;
    }

    /// <summary>
    /// The returned moment is the larger of the in-plane moment from the loads and the
    /// member-capacity-based value in mtvHSS.
    /// </summary>
    double ActingMoment()
    {
      int baseTerm = 0;
      double mtvHSS = 0.0;
      if (baseTerm != 0)
      {
        mtvHSS = 0.5 * GetMemberMomentCapacity();
      }
      return Math.Max(mtvHSS, m_loads.InPlaneMoment());
    }

    /// <summary>
    /// Same pattern as ActingMoment: the larger of the axial tension from the loads and 0.3 times
    /// the member axial capacity held in ptvHSS.
    /// </summary>
    double ActingAxialTension()
    {
      int baseTerm = 0;
      double ptvHSS = 0.0;
      if (baseTerm != 0)
      {
        ptvHSS = 0.3 * GetMemberAxialCapacity();
      }
      return Math.Max(ptvHSS, m_loads.AxialTension());
    }

    double ActingAxialCompression()
    {
      int baseTerm = 0;
      double pcvHSS = 0.0;
      if (baseTerm != 0)
      {
        pcvHSS = 0.3 * GetMemberAxialCapacity();
      }
      return Math.Max(pcvHSS, m_loads.AxialCompression());
    }

    /// <summary>
    /// Each Report* wrapper pairs a capacity delegate with a demand delegate and its own fixed
    /// report id. The designer calls both when the line is written.
    /// </summary>
    RCapacity ReportDC3BoltsInTension()
    {
      return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxialTension, 327, m_location);
    }

    RCapacity ReportDC4WeldsInTension()
    {
      return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxialTension, 328, m_location);
    }

    RCapacity ReportDC5EndPlateBending()
    {
      return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxialTension, 329, m_location);
    }

    RCapacity ReportDC6LocalYieldingOnTension()
    {
      return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxialTension, 330, m_location);
    }

    RCapacity ReportDC7WeldsInCompression()
    {
      return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxialCompression, 331, m_location);
    }

    RCapacity ReportDC8BoltsInTensionAndBending()
    {
      return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension, 332, m_location);
    }

    RCapacity ReportDC9WeldsInTensionAndBending()
    {
      return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension, 333, m_location);
    }

    RCapacity ReportDC10EndPlateBendingAndTension()
    {
      return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension, 334, m_location);
    }

    RCapacity ReportDC11LocalYieldingTensionAndBending()
    {
      return m_designer.ReportCapacity(DC11LocalYieldingTensionAndBending, DesignCombinedTension, 335, m_location);
    }

    //##CAPACITIES
    double? DC3BoltsInTension()
    {
      // Returns null when tension is below the force tolerance, so the line is reported without a
      // capacity.
      if (DesignAxialTension() < DesignTolerances.Force)
        return null;
      if (m_member.IsRectangular)
      {
        // For rectangular sections, the bolt capacity is built on the plate capacity from DC5. DC5
        // applies the same tension threshold that was just passed, so its tension-based null
        // cannot occur here.
        double? ep = DC5EndPlateBending();
        double refEP = ep.Value;
        // The kp factor depends on the total bolt count, the e2 edge distance, hole size, pitch,
        // e1 and the wall thickness, so it changes whenever the optimizer changes bolt columns.
        double kp = m_designCode.EndPlateSpliceRectBoltsCapacityTb(refEP, TotalNumberOfBolts(), m_endPlate.E2, GetEffectiveBoltHolesDiameter(), m_endPlate.Pitch, m_endPlate.E1, m_member.WallThickness);
        return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(m_bolts.Bolt, refEP, TotalNumberOfBolts(), kp);
      }
      else
        return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(m_member.SectionDiameter, m_endPlate.E1, m_member.WallThickness, TotalNumberOfBolts(), m_bolts.Bolt);
    }

    double? DC4WeldsInTension()
    {
      if (DesignAxialTension() < DesignTolerances.Force)
        return null;
      // Passing false selects the tension weld length. DC7 passes true for compression.
      double Lwf = EffectiveLengthOfFilletWeld(false);
      return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, Lwf);
    }

    /// <summary>
    /// The corner radius is derived from the wall thickness and is used only for rectangular
    /// sections. Circular sections take the weld length from the diameter alone.
    /// </summary>
    double EffectiveLengthOfFilletWeld(bool InCompression)
    {
      double radius = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);
      if (m_member.IsRectangular)
      {
        return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(m_bolts.BoltsOnFourSides, m_member.SectionWidth, m_member.SectionDepth, radius, InCompression);
      }
      else
        return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
    }

    /// <summary>
    /// Same tension threshold as DC3. Rectangular sections depend on the bolt layout, circular ones
    /// on plate thickness, plate yield stress, diameter, wall and e1.
    /// </summary>
    double? DC5EndPlateBending()
    {
      if (DesignAxialTension() < DesignTolerances.Force)
        return null;
      if (m_member.IsRectangular)
      {
        return GetPlateAndBoltResistanceForRectangularSection();
      }
      else
      {
        return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, PlateFy(), m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1);
      }
    }

    double? GetPlateAndBoltResistanceForRectangularSection()
    {
      // A layout with bolts on four sides uses the rigid-plate formula with the plate width and
      // the bolt column count. A two-sided layout uses pitch, hole size, bolt data and both edge
      // distances.
      if (m_bolts.BoltsOnFourSides)
      {
        return m_designCode.EndPlateCSFourSidesRigidTensionResistance(m_endPlate.E1, TotalNumberOfBolts(), EndPlateThickness, PlateFy(), GetRectangularEndPlateWidth(), BoltColumns, m_bolts.Diameter);
      }
      else
        return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetBoltsSpacing(), EndPlateThickness, GetEffectiveBoltHolesDiameter(), PlateFy(), m_member.WallThickness, m_bolts.Bolt, m_endPlate.E1, m_endPlate.E2);
    }

    /// <summary>
    /// Unlike DC3 to DC5, no load threshold is applied; the value is computed whenever it is asked
    /// for.
    /// </summary>
    double? DC6LocalYieldingOnTension()
    {
      if (m_member.IsRectangular)
      {
        if (m_bolts.BoltsOnFourSides)
        {
          double area = 1.0 * m_member.SectionArea;
          return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea, m_member.MaterialFy, area, m_member.MaterialFu);
        }
        else
        {
          // For the two-sided layout, the effective length is twice the section width, one width
          // for each side carrying bolts.
          double effectiveEdge = 2.0 * m_member.SectionWidth;
          return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(m_member.MaterialFy, m_member.WallThickness, effectiveEdge);
        }
      }
      else
      {
        double area = 1.0 * m_member.SectionArea;
        return m_designCode.EndPlateSpliceHSSCircLocalYielding(m_member.SectionArea, m_member.MaterialFy, area, m_member.MaterialFu);
      }
    }

    double? DC7WeldsInCompression()
    {
      if (DesignAxialCompression() < DesignTolerances.Force)
        return null;
      double Lwf = EffectiveLengthOfFilletWeld(true);
      return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, Lwf);
    }

    /// <summary>
    /// Both conditions must hold. Tension must exceed the force tolerance and the absolute moment
    /// must exceed the moment tolerance, so a moment of either sign counts.
    /// </summary>
    bool HasCombinedTensionMoment()
    {
      return DesignAxialTension() > DesignTolerances.Force && Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
    }

    /// <summary>
    /// DC8 to DC11 return null unless tension and moment act together, and otherwise give the same
    /// capacity as DC3 to DC6.
    /// </summary>
    double? DC8BoltsInTensionAndBending()
    {
      if (!HasCombinedTensionMoment())
        return null;
      return DC3BoltsInTension();
    }

    double? DC9WeldsInTensionAndBending()
    {
      if (!HasCombinedTensionMoment())
        return null;
      return DC4WeldsInTension();
    }

    double? DC10EndPlateBendingAndTension()
    {
      if (!HasCombinedTensionMoment())
        return null;
      return DC5EndPlateBending();
    }

    double? DC11LocalYieldingTensionAndBending()
    {
      if (!HasCombinedTensionMoment())
        return null;
      return DC6LocalYieldingOnTension();
    }

    void ReportCapacitiesBendingMomentAndAxialTension()
    {
      ReportMomentDC3BoltsInTension();
      ReportMomentDC4WeldsInTension();
      ReportMomentDC5EndPlateBending();
      ReportMomentDC6PunchingShear();
    }

    void ReportCapacitiesShear()
    {
      ReportMomentDC7BoltsInShear();
      ReportMomentDC8TearOutEndPlate();
      ReportMomentDC9WeldsInShear();
    }

    /// <summary>
    /// Adds the couple from half the axial force acting over the plate length less e2. Abs makes it
    /// add for tension or compression. For example, M = 50 kNm, N = 200 kN, L = 400 mm and e2 = 40
    /// mm give 100 kN × 360 mm = 36 kNm, for 86 kNm in total.
    /// </summary>
    double DesignModificatedMoment()
    {
      return m_loads.InPlaneMoment() + Math.Abs(m_loads.Axial() / 2.0 * (GetRectangularEndPlateLength() - m_endPlate.E2));
    }

    double DesignShear()
    {
      return 0;
    }

    RCapacity ReportMomentDC3BoltsInTension()
    {
      return m_designer.ReportCapacity(MomentDC3BoltsInTension, DesignModificatedMoment, 336, m_location);
    }

    RCapacity ReportMomentDC4WeldsInTension()
    {
      return m_designer.ReportCapacity(MomentDC4WeldsInTension, DesignModificatedMoment, 337, m_location);
    }

    RCapacity ReportMomentDC5EndPlateBending()
    {
      return m_designer.ReportCapacity(MomentDC5EndPlateBending, DesignModificatedMoment, 338, m_location);
    }

    RCapacity ReportMomentDC6PunchingShear()
    {
      return m_designer.ReportCapacity(MomentDC6PunchingShear, DesignModificatedMoment, 339, m_location);
    }

    RCapacity ReportMomentDC7BoltsInShear()
    {
      return m_designer.ReportCapacity(MomentDC7BoltsInShear, DesignShear, 340, m_location);
    }

    RCapacity ReportMomentDC8TearOutEndPlate()
    {
      return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, DesignShear, 341, m_location);
    }

    RCapacity ReportMomentDC9WeldsInShear()
    {
      return m_designer.ReportCapacity(MomentDC9WeldsInShear, DesignShear, 342, m_location);
    }

    /// <summary>
    /// The four-sided layout depends only on bolt data, e2 and the weld-adjusted depth and edge
    /// distance. The two-sided layout also uses plate thickness, Fpl, Weq, wall, depth and the ap
    /// distance.
    /// </summary>
    double? MomentDC3BoltsInTension()
    {
      if (m_bolts.BoltsOnFourSides)
      {
        double e1prima = E1prima();
        double dprima = Dprima();

        return m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, dprima, e1prima);
      }
      else
        return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(m_boltColumns, m_bolts.Bolt,
          m_endPlateThickness, PlateFpl(), E1prima(), Dprima(), Weq(), m_member.WallThickness,
          m_member.SectionDepth, EndPlateAp());
    }

    /// <summary>
    /// Depth plus the fillet throat projection s/√2. For example, D = 200 mm and s = 8 mm give
    /// about 205.66 mm.
    /// </summary>
    double Dprima()
    {
      return m_member.SectionDepth + m_weldSize / Math.Sqrt(2.0);
    }

    /// <summary>
    /// e1 reduced by the same s/√2. For example, e1 = 40 mm and s = 8 mm give about 34.34 mm.
    /// </summary>
    double E1prima()
    {
      return m_endPlate.E1 - m_weldSize / Math.Sqrt(2.0);
    }

    /// <summary>
    /// Plate overhang beyond the section on one side, minus e3. For example, a 300 mm plate, a 200
    /// mm section and e3 = 40 mm give 50 − 40 = 10 mm.
    /// </summary>
    double EndPlateC()
    {
      return (GetRectangularEndPlateWidth() - m_member.SectionWidth) / 2 - m_endPlate.E3;
    }

    double Weq()
    {
      // With little or no overhang, the full plate width is used and the design code's
      // equivalent-width formula is skipped.
      if (EndPlateC() < DesignTolerances.Length)
        return GetRectangularEndPlateWidth();

      return m_designCode.EndPlateSpliceMomentWeq(EndPlateMyl(), m_member.SectionDepth,
        m_member.WallThickness, m_endPlateThickness, PlateFpl(), m_boltColumns,
        GetEffectiveBoltHolesDiameter(), E1prima(), Dprima());
    }

    double PlateFpl()
    {
      return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
    }

    double EndPlateMyl()
    {
      double e1e2 = m_endPlate.E1 + m_endPlate.E2;
      return m_designCode.EndPlateSpliceMomentMyl(GetRectangularEndPlateWidth(), m_endPlateThickness, PlateFy(),
        Dprima(), E1prima(), m_member.SectionWidth, m_member.SectionDepth,
        m_member.WallThickness, m_endPlate.E2, e1e2, EndPlateC(), GetEffectiveBoltHolesDiameter());
    }

    /// <summary>
    /// The smaller of e2 and twice the plate thickness. For example, e2 = 40 mm and t = 16 mm give
    /// 32 mm.
    /// </summary>
    double EndPlateAp()
    {
      return Math.Min(m_endPlate.E2, 2 * m_endPlateThickness);
    }

    double? MomentDC4WeldsInTension()
    {
      throw new Exception();
    }

    double? MomentDC5EndPlateBending()
    {
      // For four-sided bolting, the design code combines three plate modes (thick, intermediate
      // and thin), each built from the M1p to M5p yield-line moments and the bolt moment Mb.
      if (m_bolts.BoltsOnFourSides)
        return m_designCode.EndPlateSpliceMoment4SidesPlateBending(
          EndPlateMomentThickPlate(),
          EndPlateMomentIntermediatePlate(),
          EndPlateMomentThinPlate());
      else
        return m_designCode.EndPlateSpliceMoment2SidesPlateBending(m_boltColumns, m_bolts.Bolt,
          Dprima(), m_endPlateThickness, PlateFy(), m_endPlate.Fu, Weq(), GetEffectiveBoltHolesDiameter(),
          E1prima(), m_endPlate.E2, m_member.SectionDepth, m_member.WallThickness);
    }

    double EndPlateMomentThickPlate()
    {
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p(), Dprima(),
        E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth,
        m_member.WallThickness, m_bolts.Bolt);
    }

    /// <summary>
    /// Factor depending on section depth, the g distance and e1.
    /// </summary>
    double EndPlateHReductionFactor()
    {
      return m_designCode.EndPlateSpliceFactorH(m_member.SectionDepth,
        Gdistance(), m_endPlate.E1);
    }

    double EndPlateMomentIntermediatePlate()
    {
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p(), M2p(), M4p(),
        Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth,
        m_member.WallThickness, m_bolts.Bolt, EndPlateAp(), Mb());
    }

    double EndPlateFpl()
    {
      return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
    }

    /// <summary>
    /// M1p to M5p share one pattern. A plastic moment comes from plate thickness and Fpl times the
    /// matching equivalent yield-line length, so all of them change with the optimized thickness
    /// and weld size.
    /// </summary>
    double M1p()
    {
      double l = EquivalentYieldLine1();
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(m_endPlateThickness, EndPlateFpl(), l);
    }

    double M2p()
    {
      double l = EquivalentYieldLine2();
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(m_endPlateThickness, EndPlateFpl(), l);
    }

    double M3p()
    {
      double l = EquivalentYieldLine3();
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(m_endPlateThickness, EndPlateFpl(), l);
    }

    double M4p()
    {
      double l = EquivalentYieldLine4();
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(m_endPlateThickness, EndPlateFpl(), l);
    }

    double M5p()
    {
      double l = EquivalentYieldLine5();
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(m_endPlateThickness, EndPlateFpl(), l);
    }

    double EquivalentYieldLine1()
    {
      return BPrima();
    }

    /// <summary>
    /// Width plus s/√2, the width counterpart of Dprima.
    /// </summary>
    double BPrima()
    {
      return m_member.SectionWidth + m_weldSize / Math.Sqrt(2.0);
    }

    double EquivalentYieldLine2()
    {
      return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(BPrima(), E1prima(), m_endPlate.E2);
    }

    double EquivalentYieldLine3()
    {
      return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(BPrima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor());
    }

    /// <summary>
    /// Half the difference between section depth and bolt transverse spacing, taken as an absolute
    /// value. For example, D = 200 mm and spacing = 260 mm give 30 mm.
    /// </summary>
    double Gdistance()
    {
      return Math.Abs((m_member.SectionDepth - m_bolts.TransverseSpacing) / 2.0);
    }

    /// <summary>
    /// Ratio of depth plus both edge distances to depth. For example, (200 + 40 + 40) / 200 = 1.4.
    /// </summary>
    double KFactor()
    {
      return (m_member.SectionDepth + m_endPlate.E1 + m_endPlate.E2) / m_member.SectionDepth;
    }

    double EquivalentYieldLine4()
    {
      return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(Dprima(), E1prima(), m_endPlate.E2);
    }

    double EquivalentYieldLine5()
    {
      return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(Dprima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor(), m_member.SectionDepth);
    }

    double Mb()
    {
      return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(m_bolts.Bolt);
    }

    double EndPlateMomentThinPlate()
    {
      return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p(), M2p(), M3p(), M5p(), Mb(),
        Dprima(), E1prima(), m_member.SectionDepth, m_member.WallThickness);
    }

    /// <summary>
    /// Uses the bolt's width across flats together with plate, wall, g distance and weld size.
    /// </summary>
    double? MomentDC6PunchingShear()
    {
      return m_designCode.EndPlateSpliceMomentPunchingShear(
        PlateFpl(), m_endPlateThickness, m_member.SectionDepth,
        m_member.WallThickness, Gdistance(), m_weldSize, m_bolts.Bolt.WidthAcrossFlats);
    }

    double? MomentDC7BoltsInShear()
    {
      return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Bolt.PitchOfThread, 1);
    }

    double? MomentDC8TearOutEndPlate()
    {
      // Bearing of one bolt on the plate, limited by the e2 edge distance.
      return m_designCode.SingleBoltBearingCapacity(m_bolts.Diameter, m_endPlateThickness, m_endPlate.Fu, m_endPlate.E2);
    }

    double? MomentDC9WeldsInShear()
    {
      throw new Exception();
    }

    /// <summary>
    /// Counts bolts from the optimized fields. For example, 3 columns give 6 bolts on two sides,
    /// and 3 columns with 2 rows give 10 bolts on four sides. Circular sections use the array count
    /// directly.
    /// </summary>
    int TotalNumberOfBolts()
    {
      if (m_member.IsRectangular)
      {
        if (!m_bolts.BoltsOnFourSides)
          return 2 * BoltColumns;
        else
          return 2 * BoltColumns + 2 * BoltRows;
      }
      else
        return BoltsNumberForCircularArray;
    }

    double GetRectangularEndPlateLength()
    {
      return m_endPlate.Length;
    }

    double GetRectangularEndPlateWidth()
    {
      return m_endPlate.Width;
    }

    double BoltsLinePerimeter()
    {
      // This is the circumference of a circle of diameter D + 2·e1. For example, D = 200 and e1 =
      // 40 give about 879.6 mm.
      return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
    }

    double PlateFy()
    {
      // Yield stress depends on plate thickness and plate type, so every thickness tried by the
      // optimizer can change Fy for all plate checks.
      return m_designCode.MinimumYieldStressConnectors(m_endPlateThickness, m_endPlate.Fy, m_endPlate.PlateType);
    }

    double GetBoltsSpacing()
    {
      if (m_member.IsRectangular)
      {
        // For rectangular sections, spacing is the plate's pitch.
        return m_endPlate.Pitch;
      }
      else
      {
        // The closed perimeter is shared over n gaps; 879.6 mm with 8 bolts gives about 110.0 mm.
        // A single bolt uses the whole perimeter, which avoids division by zero.
        if (TotalNumberOfBolts() > 1)
        {
          return BoltsLinePerimeter() / TotalNumberOfBolts();
        }
        else
          return BoltsLinePerimeter();
      }
    }

    double GetEffectiveBoltHolesDiameter()
    {
      // Hole size comes from bolt diameter, hole type and slot direction. It feeds the rectangular
      // bolt, plate and moment formulas.
      return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
    }
    #endregion

    #region Optimization

    void OptimizeWeldSize()
    {
      // Capacities registered here are the checks the optimizer evaluates while trying candidate
      // weld sizes.
      CapacityInfo capacities = new CapacityInfo();
      capacities.Reset();
      capacities.AddCapacity(ReportDC9WeldsInTensionAndBending);
      capacities.AddCapacity(ReportDC4WeldsInTension);
      // Tries 6, 8 and 10 mm. The getter and setter work on m_weldSize directly, and the
      // applicability predicate always returns true.
      m_optimizer.OptimizeWeldSize(null, () => { return m_weldSize; }, (value) => { m_weldSize = value; }, () => { return true; }, capacities, new double[] { 6 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm });
    }

    void OptimizeBoltsColumnsRectangular()
    {
      CapacityInfo capacities = new CapacityInfo();
      capacities.Reset();
      capacities.AddCapacity(ReportDC3BoltsInTension);
      // The integer check adds a count limit alongside the bolt tension capacity.
      capacities.AddCheckInteger(CheckBoltsNumberRectangular);
      m_optimizer.OptimizeNRowBolts(null, () => { return m_boltColumns; }, (value) => { m_boltColumns = value; }, () => { return true; }, capacities);
    }

    IntegerCheckConstrains CheckBoltsNumberRectangular()
    {
      // Bolt columns that fit along the depth, plus one. Math.Round rounds halves to the even
      // value. For example, depth 300 mm and spacing 70 mm give round(4.29) = 4, plus 1, so 5.
      int maxNumber = (int)(Math.Round(m_member.SectionDepth / m_bolts.LongitudinalSpacing)) + 1; //Consider the first column as the same as the edge

      return new IntegerCheckConstrains(m_boltColumns, maxNumber, null);
    }

    void OptimizeBoltsNumberCircular()
    {
      CapacityInfo capacities = new CapacityInfo();
      capacities.Reset();
      capacities.AddCapacity(ReportDC3BoltsInTension);
      capacities.AddCheckInteger(CheckBoltsNumber);
      // Varies m_boltsNumberForCircularArray, which TotalNumberOfBolts returns for circular
      // sections.
      m_optimizer.OptimizeNRowBolts(null, () => { return m_boltsNumberForCircularArray; }, (value) => { m_boltsNumberForCircularArray = value; }, () => { return true; }, capacities);
    }

    IntegerCheckConstrains CheckBoltsNumber()
    {
      // Passes the current total bolt count with 4 as the second argument and no third.
      return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
    }

    void OptimizeEndPlateThickness()
    {
      CapacityInfo capacities = new CapacityInfo();
      capacities.Reset();
      capacities.AddCapacity(ReportDC10EndPlateBendingAndTension);
      capacities.AddCapacity(ReportDC5EndPlateBending);
      // Candidates are plain millimetre values, converted to model units in the setter below. The
      // search is driven by the plate bending capacities DC5 and DC10.
      double[] thickness = { 12, 16, 20, 24 };
      m_optimizer.OptimizeEnumerator<double>(null, (thick) => { m_endPlateThickness = thick * GlobalUnitSystem.Length.mm; }, thickness.GetEnumerator(), capacities);
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the shared design objects and copies the starting optimizable values into mutable
    /// fields, so optimization changes these fields and never writes back to optimizableParamters.
    /// </summary>
    public EndPlateCSDesign(ColumnSpliceDesignLoadsMomentConnectionsNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, DesignParametersNZS designParameters,
      MemberHSSInfo column, BoltDesignInfo bolts, PlateDesignInfo endPlate, EndPlateCSWeldDesignInfo welds, EndPlateCSOptimizableDesignInfo optimizableParamters, int location)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_designParameters = designParameters;
      m_member = column;
      m_bolts = bolts;
      m_endPlate = endPlate;
      m_weld = welds;

      //Optimizable Geometry
      m_endPlateThickness = optimizableParamters.EndPlateThickness;
      m_boltColumns = optimizableParamters.BoltColumns;
      m_boltRows = optimizableParamters.BoltRows;
      m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
      m_weldSize = optimizableParamters.ColumnWeldSize;

      m_location = location;
    }
    #endregion

    #region HSS

    double MemberFy()
    {
      // Yield stress comes from wall thickness and the material's Fy.
      return m_designCode.MinimumYieldStressMembers(m_member.WallThickness, m_member.MaterialFy, false);
    }

    double MemberFu()
    {
      return m_designCode.TensileStrengthMembers(m_member.WallThickness, m_member.MaterialFy, false);
    }

    double GetMemberMomentCapacity()
    {
      double Ze = GetMemberZe();
      return m_designCode.MemberMomentCapacity(MemberFy(), Ze);
    }

    double GetMemberZe()
    {
      double Fy = MemberFy();
      if (m_member.IsRectangular)
        return m_designCode.EffectiveSectionModulusRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, Fy, m_member.SectionZ, m_member.SectionS);
      else
        return m_designCode.EffectiveSectionModulusCHS(m_member.SectionDiameter, m_member.WallThickness, Fy, m_member.SectionZ, m_member.SectionS);
    }

    double GetMemberAxialCapacity()
    {
      // Whether tension or compression capacity is used depends on the design axial tension
      // exceeding the force tolerance.
      return GetAxialCapacity((DesignAxialTension() > DesignTolerances.Force), m_member.SectionArea, GetBeamEffectiveArea(), MemberFy(), MemberFu());
    }

    double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
    {
      // The gross area is passed as both the area and the tension-capacity area argument. MemberFy
      // and MemberFu are read again here.
      double CapacityT = Ag;
      if (isTension)
        return m_designCode.MemberTensionCapacity(Ag, CapacityT, 1, MemberFy(), MemberFu());
      else
      {
        // For compression, a form factor from effective over gross area reduces the capacity.
        double F = m_designCode.ColumnPanelFormFactor(Ae, Ag);
        return m_designCode.MemberCompressionCapacity(F, CapacityT, MemberFy());
      }
    }

    double GetBeamEffectiveArea()
    {
      if (m_member.IsRectangular)
        return m_designCode.SectionEffectiveAreaForRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, m_member.SectionArea, MemberFy());
      else
        return m_designCode.SectionEffectiveAreaForCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy());
    }
    #endregion
    #endregion

    #region Interface_Methods

    #region IDesign
    public void Report()
    {
      // The code description line and a blank line are always written, even when no loads are
      // present.
      m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(String.Empty);

      if (m_loads == null)
        return;

      // Passes this object as the IDesignReport along with the loads' data table, so the template
      // can request the geometry and capacity sections.
      new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
    }

    public void Optimize()
    {
      // Each search is set up and then run before the next one, so the bolt count search sees the
      // plate thickness left by the first run, and the weld search sees both.
      OptimizeEndPlateThickness();
      m_optimizer.Run();

      // Rectangular sections vary bolt columns; circular sections vary the bolt count of the
      // circular array.
      if (m_member.IsRectangular)
      {
        OptimizeBoltsColumnsRectangular();
      }
      else
      {
        OptimizeBoltsNumberCircular();
      }

      m_optimizer.Run();

      OptimizeWeldSize();
      m_optimizer.Run();
    }
    #endregion

    #region IDesignReport
    void IDesignReport.ReportGeometry()
    {
      ReportGeometryBolts();
      ReportGeometryWelds();
      ReportGeometryPlate();
      ReportGeometryMembers();
    }

    void IDesignReport.ReportCapacities()
    {
      // Capacity sections are written as tension, then compression, then combined tension and
      // bending.
      ReportCapacitiesAxialTension();
      ReportCapacitiesAxialCompression();
      ReportCapacitiesAxialTensionAndBending();
    }

    void IDesignReport.CollectWarnings() { }

    void IDesignReport.CollectNotes() { }

    int IDesignReport.Location { get { return m_location; } }
    #endregion

    #region IOptimizationNotification
    /// <summary>
    /// These properties expose the current optimizable values, so after Optimize they return the
    /// sizes the optimizer settled on.
    /// </summary>
    public double EndPlateThickness { get { return m_endPlateThickness; } }
    public int BoltColumns { get { return m_boltColumns; } }
    public int BoltRows { get { return m_boltRows; } }
    public int BoltsNumberForCircularArray { get { return m_boltsNumberForCircularArray; } }
    public double ColumnWeldSize { get { return m_weldSize; } }
    public AfterOptimizationEvent AfterOptimization { get; set; }
    #endregion
    #endregion

    #region ReportTables_4

    void ReportGeometryBolts()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Bolts);
      try
      {
        m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameter, DataType.MilliLength);
        m_designer.ReportCheck(LanguageReport.BoltsSpacing, CheckBoltsSpacing, DataType.MilliLength);
        m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.MilliLength);
        // The vertical edge distance e2 is checked only for rectangular sections. The horizontal
        // edge distance e3 is checked for both shapes.
        if (m_member.IsRectangular)
          m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.MilliLength);
      }
      finally { m_designer.ReportEnd(); }
    }

    void ReportGeometryWelds()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Welds);
      try
      {
        m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.MilliLength);
      }
      finally { m_designer.ReportEnd(); }
    }

    void ReportGeometryPlate()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
      try
      {
        m_designer.ReportCheck(LanguageReport.HSSMK_PlateYieldStress, CheckPlateYieldStress, DataType.MPA);
        m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.MilliLength);
      }
      finally { m_designer.ReportEnd(); }
    }

    void ReportGeometryMembers()
    {
      m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
      try
      {
        m_designer.ReportCheck(LanguageReport.HSSMK_ColumnYieldStress, CheckColumnYieldStress, DataType.MPA);
        m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, CheckColumnEuroCodeClass, DataType.Double);
        // The depth check is added only when m_considerAsMomentEndPlate is true.
        if (m_considerAsMomentEndPlate)
          m_designer.ReportCheck(LanguageReport.HSSMK_ColumnDepth, CheckMemberDepth, DataType.MilliLength);
      }
      finally { m_designer.ReportEnd(); }
    }

    SmallDimensionCheckConstrains CheckPlateThickness()
    {
      return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.EndPlateSpliceMinPlateThickness(), m_designCode.EndPlateSpliceMaxPlateThickness());
    }

    SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
    {
      // Minimum edge distance depends on bolt diameter and the edge type from the design
      // parameters. No upper limit is given.
      return new SmallDimensionCheckConstrains(m_endPlate.E2, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType), null);
    }

    SmallDimensionCheckConstrains CheckBoltDiameter()
    {
      return new SmallDimensionCheckConstrains(m_bolts.Diameter, m_designCode.EndPlateSpliceMinBoltDiameter(), m_designCode.EndPlateSpliceMaxBoltDiameter());
    }

    SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
    {
      return new SmallDimensionCheckConstrains(m_endPlate.E3, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType), null);
    }

    SmallDimensionCheckConstrains CheckBoltsSpacing()
    {
      // For circular sections, spacing is the bolt-line perimeter divided by the bolt count, so
      // adding bolts can fail this minimum spacing check.
      return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), null);
    }

    SmallDimensionCheckConstrains CheckWeldSize()
    {
      // The minimum weld comes from the thinner of plate and wall, and the maximum from plate
      // thickness alone. For example, a 16 mm plate on a 6 mm wall gives a minimum based on 6 mm.
      double minThickness = Math.Min(m_endPlateThickness, m_member.WallThickness);
      return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumFilletWeldSize(minThickness), m_designCode.MaximumFilletWeldSize(m_endPlateThickness));
    }

    SmallDimensionCheckConstrains CheckMemberDepth()
    {
      return SmallDimensionCheckConstrains.Create(m_member.SectionDepth, null, m_designCode.HSSEndPlateSpliceMaxMemberDepth());
    }

    SmallDimensionCheckConstrains CheckColumnYieldStress()
    {
      return SmallDimensionCheckConstrains.Create(MemberFy(), null, m_designCode.HSSSpliceMemberYieldStressMax(m_considerAsMomentEndPlate));
    }

    SmallDimensionCheckConstrains CheckColumnEuroCodeClass()
    {
      double c = GetColumnSlendernessForEuroCodeClass();
      // Compares the section class from the design code, given the slenderness value and yield
      // stress, against the allowed maximum class.
      return SmallDimensionCheckConstrains.Create(m_designCode.GetSectionEuroCodeClass(m_member.IsRectangular, c, MemberFy()), null, GetMaxEuroCodeClass());
    }

    double? GetMaxEuroCodeClass()
    {
      // Class limit is 1 when treated as a moment end plate, otherwise 2.
      return m_considerAsMomentEndPlate ? 1 : 2;
    }

    double GetColumnSlendernessForEuroCodeClass()
    {
      double c = 0.0;
      if (!m_member.IsRectangular)
        c = m_member.SectionDiameter;
      else
      {
        // For rectangular sections, the flat width is the larger side minus two corner allowances
        // of 1.5 times the wall thickness. For example, 200 × 100 × 6 gives 200 − 18 = 182 mm.
        // Circular sections use the diameter.
        double rc = 1.5 * m_member.WallThickness;
        c = Math.Max(m_member.SectionDepth, m_member.SectionWidth) - 2.0 * rc;
      }

      return m_designCode.EndPlateSpliceWidthToThicknessRatio(!m_member.IsRectangular, c, m_member.WallThickness);
    }

    SmallDimensionCheckConstrains CheckPlateYieldStress()
    {
      // Plate yield stress comes from PlateFy, so it reflects the current optimized thickness.
      return SmallDimensionCheckConstrains.Create(PlateFy(), null, m_designCode.HSSSplicePlateYieldStressMax(m_considerAsMomentEndPlate));
    }
    #endregion
  }
}
