/*
 * Supplies the numeric checks for a steel-connection design code. It covers bolt strengths and
 * reduction factors, end-plate splice moment and punching checks, bolt shear and bearing,
 * uniform-force-method gusset edge forces, brace and connector force components, and concrete base
 * and base-plate resistances. Nearly every public method gathers or derives a few inputs and
 * forwards them to a static Calc on an Equations type, returning that value unchanged. Private
 * helpers supply fixed factors, grade-based strengths and thread-reduced bolt areas, which the
 * bolt and end-plate methods combine before calling an equation. By their signatures, the
 * four-sided end-plate checks chain: yield-line lengths feed the M1p–M5p plate moments, which feed
 * the thick, intermediate and thin-plate capacities that EndPlateSpliceMoment4SidesPlateBending
 * combines.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using System;
using Equations = ENConnectionDesign.EN1993_05.Equations;
namespace ENConnectionDesign.EN1993_05.DesignCode
{
  /// <summary>
  /// EC3 Design code
  /// </summary>
  public partial class DesignCodeEN : SteelFrameConnectionElements.Analysis.IEffectiveLengths
  {
    /// <summary>
    /// Design parameters
    /// </summary>
    private readonly DesignParametersEN m_designParameters;

    /// <summary>
    /// K factor
    /// </summary>
    private const double CONST_K_FACTOR = 1.0;

    /// <summary>
    /// Maximum C1 factor
    /// </summary>
    private const double DEFAULT_MAX_C1_FACTOR = 2.6;

    /// <summary>
    /// Minimum C1 factor
    /// </summary>
    private const double DEFAULT_MIN_C1_FACTOR = 1.0;

    /// <summary>
    /// Bolt tension
    /// </summary>
    private double PhiBoltTensionFromAS()
    {
      // Fixed 0.8 reduction factor for bolt tension. SingleBoltTensionCapacityFromAS applies it,
      // and the end-plate methods divide by it again to get Tt.
      return .8;
    }

    /// <summary>
    /// Yileding part
    /// </summary>
    /// <returns></returns>
    private double PhiYieldingFromAS()
    {
      // Fixed 0.9 factor. Within this class only the punching-shear check reads it.
      return .9;
    }

    /// <summary>
    /// Bending resistance of section
    /// </summary>
    /// <returns></returns>
    private double PhiBendingFromAS()
    {
      // Fixed 0.9 factor shared by the two-sided and four-sided plate bending checks.
      return .9;
    }

    /// <summary>
    /// Bolt shears
    /// </summary>
    /// <returns></returns>
    private double PhiBoltShearForAS()
    {
      // Fixed 0.8 factor passed to both single-bolt shear equations, with threads included or
      // excluded.
      return .80;
    }

    /// <summary>
    /// For bearing
    /// </summary>
    /// <returns></returns>
    private double PhiPlyBearingForAS()
    {
      // Fixed 0.9 factor read only by SingleBoltBearingCapacityForAS.
      return .9;
    }
    /// <summary>
    /// Apendix A
    /// </summary>
    /// <param name="Grade"></param>
    /// <returns></returns>
    private double BoltMinimumYieldingStrengthFromAS(BoltGrade Grade)
    {
      // Grade labels stacked on one case share a value. Every result is multiplied by the unit
      // system's MPa, so callers receive a stress in internal units rather than a bare number.
      switch (Grade)
      {
        case BoltGrade.CLASS_4_6:
        case BoltGrade.BoltGrade_4T:
          return 240.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_5_6:
        case BoltGrade.BoltGrade_5T:
          return 240.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_8_8:
        case BoltGrade.BoltGrade_8TB:
          return 660.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_10_9:
        case BoltGrade.BoltGrade_Bc:
          return 660.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.BoltGrade_Bd:
          return 240.0 * GlobalUnitSystem.Stress.MPa;
        default:
          // Any grade not matched above, including the default enum value, gets 830 MPa.
          return 830.0 * GlobalUnitSystem.Stress.MPa;
      }
    }
    /// <summary>
    /// Tensile strength by grade. It is used as FnC in single-bolt tension and as Fnv in bolt
    /// shear. It groups cases the same way as the yield table, and unmatched grades again get 830
    /// MPa.
    /// </summary>
    private double BoltMinimumTensileStrengthForAS(BoltGrade grade)
    {
      switch (grade)
      {
        case BoltGrade.CLASS_4_6:
        case BoltGrade.BoltGrade_4T:
          return 400.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_5_6:
        case BoltGrade.BoltGrade_5T:
          return 500.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_8_8:
        case BoltGrade.BoltGrade_8TB:
          return 830.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.CLASS_10_9:
        case BoltGrade.BoltGrade_Bc:
          return 1000.0 * GlobalUnitSystem.Stress.MPa;
        case BoltGrade.BoltGrade_Bd:
          return 500.0 * GlobalUnitSystem.Stress.MPa;
        default:
          return 830.0 * GlobalUnitSystem.Stress.MPa;
      }
    }
    /// <summary>
    /// Thread-reduced stress area π/4·(d − 0.9382·p)². For d = 20 mm and p = 2.5 mm, this is
    /// π/4·17.6545² ≈ 244.8 mm². A zero pitch gives the full shank area.
    /// </summary>
    private double BoltTensileStressAreaFromAS(double diameter, double pitch)
    {
      double ans = System.Math.PI / 4.0 * System.Math.Pow(diameter - .9382 * pitch, 2.0);
      return ans;
    }
    /// <summary>
    /// Combines the grade's tensile strength, the thread-reduced stress area and the 0.8 tension
    /// factor through EqSingleBoltTensionCapacity.
    /// </summary>
    private double SingleBoltTensionCapacityFromAS(Bolt Bolt)
    {
      // The strength comes from the tensile table.
      double FnC = BoltMinimumTensileStrengthForAS(Bolt.Grade);
      // The area depends on Bolt.PitchOfThread as well as the diameter, so a bolt with a wrong or
      // zero pitch changes the capacity.
      double Ac = BoltTensileStressAreaFromAS(Bolt.Diameter, Bolt.PitchOfThread);
      double ans = Equations.EqSingleBoltTensionCapacity.Calc(PhiBoltTensionFromAS(), Ac, FnC);
      return ans;
    }
    /// <summary>
    /// EndPlate2SideHorTen
    /// </summary>
    /// <param name="NTensionBolts"></param>
    /// <param name="Bolt"></param>
    /// <param name="EndPlateThickness"></param>
    /// <param name="PlateFpl"></param>
    /// <param name="e1prima"></param>
    /// <param name="dprima"></param>
    /// <param name="weq"></param>
    /// <param name="SectionWallThickness"></param>
    /// <param name="SectionDepth"></param>
    /// <param name="aP"></param>
    /// <returns></returns>
    public double EndPlateSpliceMoment2SidesBoltsInTension(int NTensionBolts, Bolt Bolt,
                                                         double EndPlateThickness, double PlateFpl, double e1prima, double dprima,
                                                         double weq, double SectionWallThickness, double SectionDepth, double aP)
    {
      double Phi = PhiBoltTensionFromAS();
      // FnC here comes from the yield table, whereas the single-bolt capacity used for Tt comes
      // from the tensile table.
      double FnC = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
      // Tt is the single-bolt capacity divided by the same 0.8 factor that is passed to the
      // equation as Phi. A capacity of 100 kN gives Tt = 125 kN.
      double Tt = SingleBoltTensionCapacityFromAS(Bolt) / Phi;
      double ans = Equations.EqEndPlateSpliceMoment2SideBoltsAxialTension.Calc(Phi, NTensionBolts, Tt, aP, Bolt.Diameter, FnC, dprima, weq, e1prima, EndPlateThickness, PlateFpl, SectionDepth, SectionWallThickness);

      return ans;
    }
    /// <summary>
    /// Moment capacity for rigid-Plastic at intersection Mob
    /// </summary>
    /// <param name="PlateFyp"></param>
    /// <param name="PlateFup"></param>
    /// <returns></returns>
    public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
    {
      // Blends yield and ultimate strength with weights 1:2. For Fyp = 250 MPa and Fup = 410 MPa,
      // this gives (250 + 820)/3 ≈ 356.7 MPa. The same value is fed as Fpl to the two-sided
      // bending check.
      double ans = ((PlateFyp + 2.0 * PlateFup) / 3.0);
      return ans;
    }
    /// <summary>
    /// 4 sides in tension
    /// EndPlate4SideVerTen
    /// </summary>
    /// <param name="Bolt"></param>
    /// <param name="e2"></param>
    /// <param name="dPrima"></param>
    /// <param name="e1Prima"></param>
    /// <returns></returns>
    public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt, double e2, double dPrima, double e1Prima)
    {
      double Phi = PhiBoltTensionFromAS();
      // Same Tt derivation as the two-sided case: the capacity divided by the 0.8 tension factor.
      double Tt = SingleBoltTensionCapacityFromAS(Bolt) / Phi;
      double ans = Equations.EqEndPlateSpliceMoment4SideBoltsAxialTension.Calc(Phi, Tt, dPrima, e1Prima, e2);
      return ans;
    }
    /// <summary>
    /// EndPlate2Side21Ten
    /// </summary>
    /// <param name="Myl"></param>
    /// <param name="SectionDepth"></param>
    /// <param name="SectionWallThickness"></param>
    /// <param name="EndPlateThickness"></param>
    /// <param name="PlateFpl"></param>
    /// <param name="NTensionBolts"></param>
    /// <param name="BoltHoleDiameter"></param>
    /// <param name="e1prima"></param>
    /// <param name="dPrima"></param>
    /// <returns></returns>
    public double EndPlateSpliceMomentWeq(double Myl, double SectionDepth, double SectionWallThickness,
      double EndPlateThickness, double PlateFpl, int NTensionBolts, double BoltHoleDiameter, double e1prima, double dPrima)
    {
      // Pure pass-through. The equation receives the arguments in the method's own order.
      double ans = Equations.EqEndPlateSpliceMoment2SideWeq.Calc(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
      return ans;
    }
    /// <summary>
    /// 2 sides in tension
    /// EndPlate2Side
    /// </summary>
    /// <param name="EndPlateWidth"></param>
    /// <param name="EndPlateThickness"></param>
    /// <param name="PlateFyp"></param>
    /// <param name="dprima"></param>
    /// <param name="e1prima"></param>
    /// <param name="SectionWidth"></param>
    /// <param name="SectionDepth"></param>
    /// <param name="SectionWallThickness"></param>
    /// <param name="e2"></param>
    /// <param name="u"></param>
    /// <param name="c"></param>
    /// <param name="BoltHoleDiameter"></param>
    /// <returns></returns>
    public double EndPlateSpliceMomentMyl(double EndPlateWidth, double EndPlateThickness, double PlateFyp, double dprima, double e1prima, double SectionWidth, double SectionDepth, double SectionWallThickness, double e2, double u, double c, double BoltHoleDiameter)
    {

      #region Mf2
      // a = d′ + e1′. For example, 40 + 35 gives 75.
      double a = dprima + e1prima;

      // b = e2 + e1′ − u. With e2 = 50, e1′ = 35 and u = 10, b is 75.
      double b = e2 + e1prima - u;
      // The fourth argument is the same expression stored in d on the next line. So e and the
      // final equation see one value of 2·b·c − SectionWidth·d′.
      double e = Equations.EqEndPlateSpliceMoment2Sided34.Calc(e2, b, a, 2.0 * b * c - SectionWidth * dprima, BoltHoleDiameter);
      double d = 2.0 * b * c - SectionWidth * dprima;
      #endregion
      // M is t²·fy/4. A 20 mm plate with fy = 250 MPa gives 400·250/4 = 25 000 N·mm per unit
      // width.
      double M = EndPlateThickness * EndPlateThickness * PlateFyp / 4.0;
      double ans = Equations.EqEndPlateSpliceMoment2SideMyl.Calc(EndPlateWidth, dprima, a, SectionWidth, b, d, e, u, c, e1prima, SectionDepth, SectionWallThickness, M);

      return ans;
    }
    /// <summary>
    /// Yield Line As4100
    /// </summary>
    /// <param name="NTensionBolts"></param>
    /// <param name="Bolt"></param>
    /// <param name="dPrima"></param>
    /// <param name="EndPlateThickness"></param>
    /// <param name="EndPlateFy"></param>
    /// <param name="EndPlateFu"></param>
    /// <param name="Weq"></param>
    /// <param name="BoltHoleDiameter"></param>
    /// <param name="e1Prima"></param>
    /// <param name="e2"></param>
    /// <param name="SectionDepth"></param>
    /// <param name="SectionWallThickness"></param>
    /// <returns></returns>
    public double EndPlateSpliceMoment2SidesPlateBending(int NTensionBolts, Bolt Bolt, double dPrima, double EndPlateThickness,
      double EndPlateFy, double EndPlateFu, double Weq, double BoltHoleDiameter, double e1Prima, double e2, double SectionDepth, double SectionWallThickness)
    {
      // Bending uses the 0.9 factor. The plate strength passed on is the blended Fpl from
      // EndPlateSpliceMomentFpl, not the raw yield strength.
      double PhiBending = PhiBendingFromAS();
      // As in the two-sided tension check, the bolt strength here comes from the yield table.
      double FnC = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
      double Fpl = EndPlateSpliceMomentFpl(EndPlateFy, EndPlateFu);
      double ans = Equations.EqEPSpliceM2sBending.Calc(PhiBending, NTensionBolts, Bolt.Diameter, FnC, dPrima, EndPlateThickness, Fpl, Weq, e1Prima, BoltHoleDiameter, SectionDepth, SectionWallThickness);
      return ans;
    }
    /// <summary>
    /// 4 sides in tension
    /// </summary>
    /// <param name="McThickPlate"></param>
    /// <param name="McIntermediatePlate"></param>
    /// <param name="McThinPlate"></param>
    /// <returns></returns>
    public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
    {
      // The caller supplies the three capacities, normally from the thick, intermediate and
      // thin-plate methods. The equation takes them together with the 0.9 bending factor.
      double ans = Equations.EqEPSpliceM4sBending.Calc(PhiBendingFromAS(), McThickPlate, McIntermediatePlate, McThinPlate);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p, double dPrima, double e1Prima, double h, double SectionDepth,
      double SectionWallThickness, Bolt Bolt)
    {
      // Tt is the single-bolt capacity with the 0.8 factor divided back out. Here h is expected
      // from EndPlateSpliceFactorH.
      double Tt = SingleBoltTensionCapacityFromAS(Bolt) / PhiBoltTensionFromAS();
      double ans = Equations.EqEPSpliceM4sThickPlate.Calc(M1p, Tt, dPrima, e1Prima, h, SectionDepth, SectionWallThickness);
      return ans;
    }
    /// <summary>
    /// For Bolt
    /// </summary>
    /// <param name="Bolt"></param>
    /// <returns></returns>
    public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
    {
      // Bolt plastic moment from the diameter and the yield-table strength. The result is the Mb
      // that the intermediate and thin-plate methods take.
      double FnC = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
      double ans = Equations.EqEPSpliceM4sMb.Calc(Bolt.Diameter, FnC);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p, double M2p, double M4p, double dPrima,
      double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt, double aP, double Mb)
    {
      // Same Tt as in the thick-plate check.
      double Tt = SingleBoltTensionCapacityFromAS(Bolt) / PhiBoltTensionFromAS();

      double ans1 = Equations.EqEPSpliceM4sIntPlate1.Calc(M2p, dPrima, e1Prima, M1p, Mb, M4p, SectionDepth, SectionWallThickness);
      double ans2 = Equations.EqEPSpliceM4sIntPlate2.Calc(Tt, aP, M2p, Mb, e1Prima, h, M4p, M1p, dPrima, SectionDepth, SectionWallThickness);
      // The lower of the two mechanisms governs. For example, 18 and 22 kN·m give 18 kN·m.
      double ans = Math.Min(ans1, ans2);
      return ans;
    }
    public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
    {
      // The result is the h argument of the thick-plate and intermediate-plate methods.
      double ans = Equations.EqEPSpliceM4sH.Calc(SectionDepth, DistanceGtoColumn, e1);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p, double M2p, double M3p, double M5p, double Mb,
      double dPrima, double e1Prima, double SectionDepth, double SectionWallThickness)
    {
      // Unlike the thick and intermediate cases, no bolt tension enters here, only plate moments
      // and the bolt moment Mb.
      double ans = Equations.EqEPSpliceM4sThinPlate.Calc(M1p, M2p, dPrima, M5p, Mb, e1Prima, M3p, SectionDepth, SectionWallThickness);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingM1p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      // M1p to M5p each pass the plate thickness, Fpl and one equivalent yield-line length to
      // their own equation. The lengths come from the yield-line helpers below or from the caller.
      double ans = Equations.EqEPSpliceM4sM1p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingM2p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      double ans = Equations.EqEPSpliceM4sM2p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingM3p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      double ans = Equations.EqEPSpliceM4sM3p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingM4p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      double ans = Equations.EqEPSpliceM4sM4p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
      return ans;
    }
    public double EndPlateSpliceMoment4SidesPlateBendingM5p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
    {
      double ans = Equations.EqEPSpliceM4sM5p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
      return ans;
    }
    public double EndPlateSpliceMomentEquivalentYieldLine2(double bPrima, double e1Prima, double e2)
    {
      double ans = Equations.EqEPSpliceM4sL2.Calc(bPrima, e1Prima, e2);
      return ans;
    }
    public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
    {
      // The equation takes its arguments in a different order from this method: bPrima, g, e2,
      // e1Prima, k.
      double ans = Equations.EqEPSpliceM4sL3.Calc(bPrima, g, e2, e1Prima, k);
      return ans;
    }
    public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
    {
      // Uses d′ in place of the b′ that the L2 and L3 helpers take.
      double ans = Equations.EqEPSpliceM4sL4.Calc(dPrima, e1Prima, e2);
      return ans;
    }
    public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
    {
      // Arguments are reordered for the equation: e1Prima, SectionDepth, g, k, e2, dPrima.
      double ans = Equations.EqEPSpliceM4sL5.Calc(e1Prima, SectionDepth, g, k, e2, dPrima);
      return ans;
    }
    /// <summary>
    /// check 3.9.4
    /// </summary>
    /// <param name="Fpl"></param>
    /// <param name="EndPlateThickness"></param>
    /// <param name="SectionDepth"></param>
    /// <param name="SectionWallThickness"></param>
    /// <param name="g"></param>
    /// <param name="t_weld"></param>
    /// <param name="BoltHeadSize"></param>
    /// <returns></returns>
    public double EndPlateSpliceMomentPunchingShear(double Fpl, double EndPlateThickness, double SectionDepth,
      double SectionWallThickness, double g, double t_weld, double BoltHeadSize)
    {
      // The local variable shares the helper's name and holds its 0.9 factor.
      double PhiYieldingFromAS = this.PhiYieldingFromAS();
      // Ftp is derived only from the blended plate strength Fpl.
      double Ftp = Equations.EqEPSpliceMFtp.Calc(Fpl);
      // Two shear lengths are computed. Lsf comes from depth, wall, weld and plate thickness. Lsw
      // comes from g, wall thickness, bolt head size, weld and plate thickness.
      double Lsf = Equations.EqEPSpliceMLsf.Calc(SectionDepth, SectionWallThickness, t_weld, EndPlateThickness);
      double Lsw = Equations.EqEPSpliceMLsw.Calc(g, SectionWallThickness, BoltHeadSize, t_weld, EndPlateThickness);
      // Combines the factor, Ftp, the plate thickness and both lengths into the punching-shear
      // capacity.
      double ans = Equations.EqEPSpliceMPunchingShear.Calc(PhiYieldingFromAS, Ftp, EndPlateThickness, Lsf, SectionDepth, SectionWallThickness, Lsw, g);
      return ans;
    }
    #region AS4100
    public double BoltGroupShearCapacityForAS(BoltGrade boltGrade, double boltDiameter,
      double pitch, int boltNumber, double kr, bool ThreadsIncludedInShearPlane)
    {
      // Computes the resistance of one bolt with connectorNumber fixed at 1. The group equation
      // then applies boltNumber and kr, with 1.0 as its first argument.
      double VBolt = BoltShearResistanceForAS(boltGrade, boltDiameter, pitch, kr, 1, ThreadsIncludedInShearPlane);
      double ans = Equations.EqBoltGroupShearCapacityForAS.Calc(1.0, VBolt, boltNumber, kr);
      return ans;
    }
    private double BoltShearResistanceForAS(BoltGrade boltGrade, double boltDiameter,
      double pitch, double kr, int connectorNumber, bool ThreadsIncludedInShearPlane)
    {
      // The tensile-table strength serves as Fnv for shear.
      double Fnv = BoltMinimumTensileStrengthForAS(boltGrade);
      double a;
      double VBolt;
      // Threads in the shear plane use the smaller core area; otherwise the gross shank area is
      // used. For d = 20 mm and p = 2.5 mm, that is about 225 mm² against 314 mm².
      if (ThreadsIncludedInShearPlane)
      {
        a = BoltCoreAreaForAS(boltDiameter, pitch);
        // The literal 1 is passed as nn, and connectorNumber is passed through as received.
        VBolt = SingleBoltShearCapacityThreadsIncludedForAS(Fnv, kr, 1, a, connectorNumber);
      }
      else
      {
        a = BoltGrossAreaForAS(boltDiameter);
        VBolt = SingleBoltShearCapacityThreadsExcludedForAS(Fnv, kr, 1, a, connectorNumber);
      }

      return VBolt;
    }
    private double BoltCoreAreaForAS(double diameter, double pitch)
    {
      // Core area π/4·(d − 1.23·p)². For d = 20 mm and p = 2.5 mm, this is π/4·16.925² ≈ 225.0
      // mm², smaller than the 244.8 mm² stress area.
      double ans = System.Math.PI / 4.0 * System.Math.Pow(diameter - 1.23 * pitch, 2.0);
      return ans;
    }
    private double BoltGrossAreaForAS(double diameter)
    {
      // Full shank area π·d²/4. For d = 20 mm this is ≈ 314.2 mm².
      double ans = System.Math.PI / 4.0 * System.Math.Pow(diameter, 2.0);
      return ans;
    }
    /// <summary>
    /// AS4100-1998: 9.2.1.2-c
    /// </summary>
    public double SingleBoltShearCapacityThreadsIncludedForAS(double fuf, double kr, double nn, double Ac, int connectorNumber)
    {
      double PhiBoltShear = PhiBoltShearForAS();
      // connectorNumber goes to the equation first, ahead of the 0.8 shear factor.
      double ans = Equations.EqSingleBoltShearCapacityThreadsIncluded.Calc(connectorNumber, PhiBoltShear, fuf, kr, nn, Ac);
      return ans;
    }
    /// <summary>
    /// AS4100-1998: 9.2.1.2-d
    /// </summary>
    public double SingleBoltShearCapacityThreadsExcludedForAS(double fuf, double kr, double nx, double Ao, int connectorNumber)
    {
      double PhiBoltShear = PhiBoltShearForAS();
      // Mirrors the threads-included method, differing only in the equation and in receiving the
      // gross area.
      double ans = Equations.EqSingleBoltShearCapacityThreadsExcluded.Calc(connectorNumber, PhiBoltShear, fuf, kr, nx, Ao);
      return ans;
    }
    /// <summary>
    /// BS5950
    /// </summary>
    /// <param name="df"></param>
    /// <param name="tp"></param>
    /// <param name="fup"></param>
    /// <param name="ae"></param>
    /// <returns></returns>
    public double SingleBoltBearingCapacityForAS(double df, double tp, double fup, double ae)
    {
      double PhiPlyBearingFromAS = PhiPlyBearingForAS();
      // Forwards with the 0.9 bearing factor. The first four arguments after it keep the method's
      // order.
      double ans = Equations.EqSingleBoltBearingCapacity.Calc(PhiPlyBearingFromAS, df, tp, fup, ae);
      return ans;
    }
    #endregion
    #region Calculations
    public void EdgeForces(SteelFrameConnectionElements.UFMMomentAppliedToInterface Option, double TanTheta, double eb, double ec,
      double BetaBar, double AlphaBar, double Fx, double dV, out double Hb, out double Hc, out double Vb, out double Vc,
      out double Mb, out double Mc)
    {
      // Locals declared without values. The C# compiler's definite assignment guarantees every
      // case below sets Alpha and Beta before use.
      double Alpha;
      double Beta;
      double LRatio;
      double dW;
      // Option selects how Alpha and Beta are found. ToBoth solves both from K, Kp and D. ToBeam
      // fixes Beta from BetaBar, then derives Alpha. ToColumn fixes Alpha from AlphaBar, then
      // derives Beta. Any other value throws ArgumentException before any out parameter is
      // written.
      switch (Option)
      {
        case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToBoth:
          double K = Equations.EqUFMFactorK.Calc(eb, TanTheta, ec);
          double Kp = Equations.EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);
          double D = Equations.EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);
          Alpha = Equations.EqUFMFactorAlpha.Calc(Kp, TanTheta, K, AlphaBar, BetaBar, D);
          Beta = Equations.EqUFMFactorBeta.Calc(Kp, K, TanTheta, D);
          break;
        case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToBeam:
          Beta = Equations.EqUFMFactorBetaRigidBeam.Calc(BetaBar);
          Alpha = Equations.EqUFMFactorAlphaRigidBeam.Calc(Beta, eb, TanTheta, ec);
          break;
        case SteelFrameConnectionElements.UFMMomentAppliedToInterface.ToColumn:
          Alpha = Equations.EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);
          Beta = Equations.EqUFMFactorBetaRigidColumn.Calc(Alpha, ec, TanTheta, eb);
          break;
        default: throw new ArgumentException("Invalid option to calculate the forces");
      }
      // LRatio uses 0 as its first input together with Alpha, Beta, ec and eb. All four edge
      // forces below depend on it.
      LRatio = Equations.EqGussetForceDistributionR.Calc(0, Alpha, ec, Beta, eb);
      // dW carries dV with the sign of Fx. Fx = −50 and dV = 10 give dW = −10. Fx = 0 gives dW =
      // 0.
      dW = Math.Sign(Fx) * dV;
      Hb = Equations.EqGussetForceDistributionHb.Calc(Fx, Alpha, LRatio);
      Hc = Equations.EqGussetForceDistributionHc.Calc(Fx, ec, LRatio);
      Vb = Equations.EqGussetForceDistributionVb.Calc(Fx, eb, LRatio, dW);
      Vc = Equations.EqGussetForceDistributionVc.Calc(Fx, Beta, LRatio, dW);
      // Scaling by the sign of Fx makes Mb zero whenever Fx is exactly zero, whatever the equation
      // returns.
      Mb = Math.Sign(Fx) * Equations.EqGussetForceDistributionMb.Calc(Vb, Alpha, AlphaBar, dW);
      // Beyond the length tolerance, Mb also takes the sign of Alpha − AlphaBar. For example,
      // Alpha = 300 and AlphaBar = 320 multiply Mb by −1. Within the tolerance the sign is left as
      // is.
      if (Math.Abs(Alpha - AlphaBar) > ToleranceForLengths())
      {
        Mb = Mb * Math.Sign(Alpha - AlphaBar);
      }

      // Mc takes the sign of Fx, like Mb.
      Mc = (Math.Sign(Fx)) * Equations.EqGussetForceDistributionMc.Calc(Hc, Beta, BetaBar);
      // Beyond the length tolerance, Mc also flips with the sign of Beta − BetaBar.
      if (Math.Abs(Beta - BetaBar) > ToleranceForLengths())
      {
        Mc = Mc * Math.Sign(Beta - BetaBar);
      }
    }
    #region GroupForces
    /// <summary>
    /// GussetForceDistributionHb
    /// </summary>
    /// <param name="P"></param>
    /// <param name="CosTheta"></param>
    /// <returns></returns>
    public double BeamConnectorEdgeForceHb(double P, double CosTheta)
    {
      // The caller passes cos θ, not the angle itself.
      double ans = Equations.EqBeamConnectorHb.Calc(P, CosTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionVb
    /// </summary>
    /// <param name="P"></param>
    /// <param name="SinTheta"></param>
    /// <returns></returns>
    public double BeamConnectorEdgeForceVb(double P, double SinTheta)
    {
      // The caller passes sin θ, not the angle itself.
      double ans = Equations.EqBeamConnectorVb.Calc(P, SinTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionMb
    /// </summary>
    /// <param name="Vb"></param>
    /// <param name="e"></param>
    /// <returns></returns>
    public double BeamConnectorEdgeForceMb(double Vb, double e)
    {
      // Beam-side moment from Vb and the eccentricity e.
      double ans = Equations.EqBeamConnectorMb.Calc(Vb, e);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionHc
    /// </summary>
    /// <param name="P"></param>
    /// <param name="CosTheta"></param>
    /// <returns></returns>
    public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
    {
      // Column-side counterpart of BeamConnectorEdgeForceHb.
      double ans = Equations.EqColumnConnectorHc.Calc(P, CosTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionVc
    /// </summary>
    /// <param name="P"></param>
    /// <param name="SinTheta"></param>
    /// <returns></returns>
    public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
    {
      // Column-side counterpart of BeamConnectorEdgeForceVb.
      double ans = Equations.EqColumnConnectorVc.Calc(P, SinTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionMc
    /// </summary>
    /// <param name="Hc"></param>
    /// <param name="e"></param>
    /// <returns></returns>
    public double ColumnConnectorEdgeForceMc(double Hc, double e)
    {
      // The column moment uses the horizontal force Hc, whereas the beam moment uses the vertical
      // force Vb.
      double ans = Equations.EqColumnConnectorMc.Calc(Hc, e);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionAxialHorizontalComponent
    /// </summary>
    /// <param name="Axial"></param>
    /// <param name="CosTheta"></param>
    /// <returns></returns>
    public double AxialHorizontalComponent(double Axial, double CosTheta)
    {
      // Horizontal component of the brace axial force from the supplied cosine.
      double ans = Equations.EqBraceHorizontalComponent.Calc(Axial, CosTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionAxialVerticalComponent
    /// </summary>
    /// <param name="Axial"></param>
    /// <param name="SinTheta"></param>
    /// <returns></returns>
    public double AxialVerticalComponent(double Axial, double SinTheta)
    {
      // Vertical component of the brace axial force from the supplied sine.
      double ans = Equations.EqBraceVerticalComponent.Calc(Axial, SinTheta);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionTotalHorizontalForce
    /// </summary>
    /// <param name="BeamHorizontalForce"></param>
    /// <param name="TopGussetHorizontalForce"></param>
    /// <param name="BottomGussetHorizontalForce"></param>
    /// <returns></returns>
    public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
    {
      // Combines the beam's horizontal force with those of the top and bottom gussets.
      double ans = Equations.EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionTotalVerticalForce
    /// </summary>
    /// <param name="BeamVerticalForce"></param>
    /// <param name="TopGussetVerticalForce"></param>
    /// <param name="BottomGussetVerticalForce"></param>
    /// <returns></returns>
    public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
    {
      // Vertical counterpart of BeamToColumnTotalHorizontalForce.
      double ans = Equations.EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
      return ans;
    }
    /// <summary>
    /// GussetForceDistributionMoment
    /// </summary>
    /// <param name="BeamMoment"></param>
    /// <param name="TopGussetMoment"></param>
    /// <param name="BottomGussetMoment"></param>
    /// <returns></returns>
    public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
    {
      // Combines the beam moment with the moments of the top and bottom gussets.
      double ans = Equations.EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
      return ans;
    }
    #endregion
    #region ForcesChordGusset
    /// <summary>
    /// Gusset distribution
    /// </summary>
    /// <param name="V1"></param>
    /// <param name="V2"></param>
    /// <param name="V3"></param>
    /// <returns></returns>
    public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
    {
      // Axial force at the chord interface from the three vertical components.
      double ans = Equations.EqChordGussetInterfaceAxial.Calc(V1, V2, V3);
      return ans;
    }
    public double ChordGussetInterfaceShear(double H1, double H2, double H3)
    {
      // Shear at the chord interface from the three horizontal components.
      double ans = Equations.EqChordGussetInterfaceShear.Calc(H1, H2, H3);
      return ans;
    }
    public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      // The equation receives the arguments interleaved: H1, e, V1, delta, H2, V2, H3, V3.
      double ans = Equations.EqChordGussetInterfaceMoment.Calc(H1, e, V1, delta, H2, V2, H3, V3);
      return ans;
    }
    public double ChordUpperGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      // Unlike the general interface moment, the upper and lower variants receive the arguments
      // grouped: H values, then e, then V values, then delta.
      double ans = Equations.EqChordUpperGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
      return ans;
    }
    public double ChordLowerGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
    {
      double ans = Equations.EqChordLowerGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
      return ans;
    }
    #endregion
    #region Base eqs
    /// <summary>
    /// EqSec2Symm
    /// </summary>
    /// <param name="hp"></param>
    /// <param name="bp"></param>
    /// <param name="fjd"></param>
    /// <param name="fcd"></param>
    /// <returns></returns>
    public double ConcreteBaseCompressionDesignResistance(double hp, double bp, double fjd, double fcd)
    {
      // Compression resistance from the plate dimensions hp and bp, fjd and fcd.
      double ans = Equations.EqBaseCompressionDesignResistance.Calc(hp, bp, fjd, fcd);
      return ans;
    }
    /// <summary>
    /// EqSec3Secc3
    /// </summary>
    /// <param name="betai"></param>
    /// <param name="alpha"></param>
    /// <param name="fcd"></param>
    /// <returns></returns>
    public double ConcreteBaseBearingDesignStrength(double betai, double alpha, double fcd)
    {
      // Bearing strength from the beta and alpha factors and fcd. Those factors come from the two
      // methods below.
      double ans = Equations.EqBaseBearingDesignStrength.Calc(betai, alpha, fcd);
      return ans;
    }
    public double ConcreteCompressiveStrength(double fck)
    {
      // Design compressive strength from fck, using the class-level alphacc and gammaMc.
      double ans = Equations.EqBaseConcreteCompressiveStrength.Calc(alphacc, fck, gammaMc);
      return ans;
    }
    public double ConcreteBaseBearingBetaFactor()
    {
      // Takes no inputs, so the beta factor does not vary with geometry or material.
      double ans = Equations.EqBaseBearingBeta.Calc();
      return ans;
    }
    public double ConcreteBaseBearingAlphaFactor(double AreaRatio)
    {
      // Alpha depends only on the area ratio the caller forms, normally from the distribution and
      // loaded areas below.
      double ans = Equations.EqBaseBearingAlpha.Calc(AreaRatio);
      return ans;
    }
    public double ConcreteBaseBearingLoadedArea(double hp, double bp)
    {
      // Loaded area from the plate dimensions hp and bp.
      double ans = Equations.EqBaseBearingLoadedArea.Calc(hp, bp);
      return ans;
    }
    public double ConcreteBaseBearingDistributionArea(double b2, double d2)
    {
      // Distribution area from the two dimensions b2 and d2.
      double ans = Equations.EqBaseBearingDistributionArea.Calc(b2, d2);
      return ans;
    }
    public double ConcreteBaseBearingDistributionAreaWidth(double b2, double bp)
    {
      // Passes the widened width bp + 2·b2 and the plate width. With bp = 300 and b2 = 100, the
      // equation gets 500 and 300.
      double ans = Equations.EqBaseBearingDistributionAreaWidth.Calc(bp + 2.0 * b2, bp);
      return ans;
    }
    public double ConcreteBaseBearingDistributionAreaHeigth(double d2, double hp)
    {
      // Same widening in the other direction. With hp = 400 and d2 = 50, the equation gets 500 and
      // 400.
      double ans = Equations.EqBaseBearingDistributionAreaHeigth.Calc(hp + 2.0 * d2, hp);
      return ans;
    }
    public double ConcreteBaseEffectiveAreaBearingDesingResistance(double Aeff, double fjd)
    {
      // Resistance from the effective area and the bearing strength fjd.
      double ans = Equations.EqBasePlateEffectiveAreaBearingDesignResistance.Calc(Aeff, fjd);
      return ans;
    }
    public double BasePlateEffectiveAreaForISection(double c, double h, double b, double tf, double Pcol, double Acol)
    {
      // The condition on c, h and tf chooses the formula. The true branch uses geometry (c, h, b).
      // The false branch uses column load and area.
      if (Equations.EqBasePlateEffectiveAreaForISection.Condition(c, h, tf))
      {
        return Equations.EqBasePlateEffectiveAreaForISection.CalcTrue(c, h, b);
      }
      else
      {
        return Equations.EqBasePlateEffectiveAreaForISection.CalcFalse(c, Pcol, Acol);
      }
    }
    /// <summary>
    /// BasePlateEffectiveAreaForBuiltUpISection
    /// </summary>
    /// <param name="c"></param>
    /// <param name="h"></param>
    /// <param name="b"></param>
    /// <param name="tf1"></param>
    /// <param name="tf2"></param>
    /// <param name="Pcol"></param>
    /// <param name="Acol"></param>
    /// <returns></returns>
    public double BasePlateEffectiveAreaForBuiltUpISection(double c, double h, double b, double tf1, double tf2, double Pcol, double Acol)
    {
      // Both flange thicknesses enter only the condition. Neither branch's formula uses them.
      if (Equations.EqBasePlateEffectiveAreaForBuiltUpISection.Condition(c, h, tf1, tf2))
      {
        return Equations.EqBasePlateEffectiveAreaForBuiltUpISection.CalcTrue(c, h, b);
      }
      else
      {
        return Equations.EqBasePlateEffectiveAreaForBuiltUpISection.CalcFalse(c, Pcol, Acol);
      }
    }
    /// <summary>
    /// EqSec4Sec42
    /// </summary>
    /// <param name="c"></param>
    /// <param name="h"></param>
    /// <param name="b"></param>
    /// <param name="t"></param>
    /// <param name="Pcol"></param>
    /// <returns></returns>
    public double BasePlateEffectiveAreaForRectangularSection(double c, double h, double b, double t, double Pcol)
    {
      // The condition tests c against b and t. The false branch uses Pcol, t and c, not the plate
      // dimensions.
      if (Equations.EqBasePlateEffectiveAreaForRectangularSection.Condition(c, b, t))
      {
        return Equations.EqBasePlateEffectiveAreaForRectangularSection.CalcTrue(c, h, b);
      }
      else
      {
        return Equations.EqBasePlateEffectiveAreaForRectangularSection.CalcFalse(Pcol, t, c);
      }
    }
    /// <summary>
    /// EqSec4Sec41
    /// </summary>
    /// <param name="c"></param>
    /// <param name="d"></param>
    /// <param name="t"></param>
    /// <returns></returns>
    public double BasePlateEffectiveAreaForCircularSection(double c, double d, double t)
    {
      // Both branches use diameter d and c. Only the false branch also uses the wall thickness t.
      if (Equations.EqBasePlateEffectiveAreaForCircularSection.Condition(c, d, t))
      {
        return Equations.EqBasePlateEffectiveAreaForCircularSection.CalcTrue(d, c);
      }
      else
      {
        return Equations.EqBasePlateEffectiveAreaForCircularSection.CalcFalse(d, t, c);
      }
    }
    /// <summary>
    /// EqSec42Cal
    /// </summary>
    /// <param name="tp"></param>
    /// <param name="fyp"></param>
    /// <param name="fjd"></param>
    /// <returns></returns>
    public double BasePlateLimitingWidth(double tp, double fyp, double fjd)
    {
      // Applies the class-level gammaM0 together with tp, fyp and fjd.
      double ans = Equations.EqBasePlateLimitingWidth.Calc(tp, fyp, fjd, gammaM0);
      return ans;
    }
    public double BasePlateFlangeEffectiveWidth(double bf, double c)
    {
      // Effective flange width from bf and c.
      double ans = Equations.EqBasePlateFlangeEffectiveWidth.Calc(bf, c);
      return ans;
    }
    public double BasePlateFlangeEffectiveLength(double tf, double c)
    {
      // Effective flange length from tf and c.
      double ans = Equations.EqBasePlateFlangeEffectiveLength.Calc(tf, c);
      return ans;
    }
    /// <summary>
    /// EqSec421
    /// </summary>
    /// <param name="fyp"></param>
    /// <param name="tp"></param>
    /// <returns></returns>
    public double BasePlateYieldingAtBearingInterfaceDesignResistance(double fyp, double tp)
    {
      // Also uses gammaM0, like the limiting-width check.
      double ans = Equations.EqBasePlateYieldingAtBearingInterfaceResistance.Calc(fyp, tp, gammaM0);
      return ans;
    }
    public double BasePlateMomentAtBearingInterface(double fjd, double c)
    {
      // Moment at the bearing interface from the bearing strength fjd and the cantilever c.
      double ans = Equations.EqBasePlateMomentAtBearingInterface.Calc(fjd, c);
      return ans;
    }
    public double BasePlateWeldEffectiveLength(double l, double s)
    {
      // Weld length reduced from the gross length l using s.
      double ans = Equations.EqBasePlateWeldEffectiveLength.Calc(l, s);
      return ans;
    }
    public double BasePlateWeldEffectiveLengthForCircularSections(double d)
    {
      // For circular sections the weld length depends only on the diameter d.
      double ans = Equations.EqBasePlateWeldEffectiveLengthForCircularSection.Calc(d);
      return ans;
    }
    public double BasePlateColumnFlangeWeldEffectiveLength(double bf, double s, double tw)
    {
      // Flange weld length from bf, s and tw.
      double ans = Equations.EqBasePlateColumnFlangeWeldEffectiveLength.Calc(bf, s, tw);
      return ans;
    }
    /// <summary>
    /// EqSec63
    /// </summary>
    /// <param name="MEd"></param>
    /// <param name="hc"></param>
    /// <param name="tf"></param>
    /// <param name="NEd"></param>
    /// <param name="bf"></param>
    /// <param name="tfc"></param>
    /// <param name="A"></param>
    /// <returns></returns>
    public double BasePlateColumnFlangeWeldTension(double MEd, double hc, double tf, double NEd, double bf, double tfc, double A)
    {
      // Flange weld tension combines the moment MEd, the axial force NEd and the section
      // dimensions, with A as the column area.
      double ans = Equations.EqBasePlateColumnFlangeWeldTension.Calc(MEd, hc, tf, NEd, bf, tfc, A);
      return ans;
    }
    /// <summary>
    /// EqSec6311
    /// </summary>
    /// <param name="McRd"></param>
    /// <param name="hc"></param>
    /// <param name="tfc"></param>
    /// <returns></returns>
    public double BasePlateColumnFlangeAndWebCompressionResistance(double McRd, double hc, double tfc)
    {
      // Converts the moment resistance McRd into a flange force using hc and tfc.
      double ans = Equations.EqBasePlateColumnFlangeAndWebCompressionResistance.Calc(McRd, hc, tfc);
      return ans;
    }
    /// <summary>
    /// EqSec631
    /// </summary>
    /// <param name="Wplyc"></param>
    /// <param name="fyc"></param>
    /// <returns></returns>
    public double BasePlateColumnBendingResistance(double Wplyc, double fyc)
    {
      // Arguments are passed to the equation in swapped order: fyc before Wplyc.
      double ans = Equations.EqBasePlateColumnSectionBendingResistance.Calc(fyc, Wplyc);
      return ans;
    }
    /// <summary>
    /// mx, My, and n are cantiliver lenght of base plate
    /// EqSec641 
    /// </summary>
    /// <param name="n"></param>
    /// <param name="mx"></param>
    /// <returns></returns>
    public double BasePlateEffectiveLengthForIndividualCircularYielding(double n, double mx)
    {
      // Effective length for individual circular yielding from the cantilever lengths n and mx.
      double ans = Equations.EqBasePlateEffectiveLengthForIndividualCircularYielding.Calc(n, mx);
      return ans;
    }
    public double BasePlateEffectiveLengthForIndividualCircularEndYielding(double n, double mx, double e)
    {
      // End-bolt variant that adds the edge distance e.
      double ans = Equations.EqBasePlateEffectiveLengthForIndividualCircularEndYielding.Calc(n, mx, e);
      return ans;
    }

    #endregion
    #endregion
  }
}
