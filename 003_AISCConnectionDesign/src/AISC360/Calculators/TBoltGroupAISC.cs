/*
 * Finds the load a rectangular bolt group can carry when that load acts eccentrically out of
 * plane, and exposes coefficients of the group from a bolt-group engine. The engine is built
 * lazily from the bolt grid plus a unit force placed by DistXCgP and ForceAngle, and rebuilt only
 * after one of those setters marks it invalid. GetBoltFt turns a load P and DistOutOfPlane into a
 * bolt tension stress by the elastic or plastic method. BoltsOutOfPlaneC uses a Newton solver to
 * find the P at which that tension meets the bearing or slip limit from the design code.
 */
using System;
using MathExtensions.Solvers;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using AISCConnectionDesign.AISC360.DesignCode;
namespace AISCConnectionDesign.AISC360.Calculators
{
  public class TBoltGroupAISC
  {
    private readonly TDesignCodeAISC FDesignCode;
    private double FDistXCgP;
    private CalculusMethod FMethod;
    private double FDistOutOfPlane;
    private double FPryingb;
    private double FPryingp;
    private double FForceAngle;
    private HoleTypes FHoleType;
    private bool FBoltLineVertical;
    private readonly TBoltGroupEngine FBoltGroupEngine;
    private readonly CNewton FSolver;
    /// <summary>
    /// False until the first query and after any effective change of DistXCgP or ForceAngle;
    /// UpdateEngineData rebuilds the engine only while it is false.
    /// </summary>
    private bool FEngineDataValid;
    /// <summary>
    /// Convergence tolerance and iteration limit passed to the Newton solver in BoltsOutOfPlaneC.
    /// </summary>
    public const double TOLERANCE = 0.0001;
    public const int MAXITERATIONS = 100;
    private readonly int m_ncol;
    private readonly int m_nrow;
    private readonly double m_spaH;
    private readonly double m_spaV;
    private readonly Bolt m_bolt;
    private readonly HoleTypes m_holeType;
    private readonly SlotDirection m_vertSlot;
    private int GetTotalBoltNumber()
    {
      return m_ncol * m_nrow;
    }
    private double GetFv(double P)
    {
      return FDesignCode.GetBoltRequiredShearStress(P, m_bolt.Area, GetTotalBoltNumber());
    }
    /// <summary>
    /// Residual for non-pretensioned bolts: the available tensile stress, reduced by the shear
    /// stress P causes, minus the tension stress P causes; the root is the P where they match. The
    /// reference storage is cleared on each solver evaluation.
    /// </summary>
    private double Bearing(double P)
    {
      ReferencesStorage.Clear();
      return (FDesignCode.PhiOmega * FDesignCode.GetNominalTensileStressCombined(m_bolt, GetFv(P))) - GetBoltFt(P);
    }
    /// <summary>
    /// Residual for pretensioned bolts: P minus the group slip resistance, which is reduced by the
    /// tension force GetBoltFt(P) times the bolt area. Both the constructor hole type and the
    /// HoleType property feed the slip level and hsc.
    /// </summary>
    private double GetSlipResistance(double P)
    {
      ReferencesStorage.Clear();
      return P - FDesignCode.BoltGroupSlipResistance(GetTotalBoltNumber(), FDesignCode.GetSlipResistance(m_bolt, FDesignCode.GetSlipStrengthLevel(m_holeType, FHoleType, true, m_vertSlot), FDesignCode.GetHsc(m_holeType, FHoleType), GetBoltFt(P) * m_bolt.Area));
    }

    private void AssignBoltsToEngine()
    {
      FBoltGroupEngine.Clear();
      for (int C = 0; C < m_ncol; C += 1)
      {
        for (int R = 0; R < m_nrow; R += 1)
        {
          // Bolts sit on a grid with its origin at the first bolt, so the group centroid is at
          // ((ncol-1)*spaH/2, (nrow-1)*spaV/2).
          FBoltGroupEngine.AddBolt(C * m_spaH, R * m_spaV);
        }
      }
    }
    private void UpdateEngineData()
    {
      if (FEngineDataValid)
      {
        return;
      }
      AssignBoltsToEngine();
      // Unit force at the centroid height, shifted in negative x by DistXCgP; for example ncol=3,
      // spaH=3, DistXCgP=1 puts it at x=3-1=2.
      FBoltGroupEngine.AddForce(((m_ncol - 1) * m_spaH / 2) - FDistXCgP, (m_nrow - 1) * m_spaV / 2, 1.0, FForceAngle);
      FEngineDataValid = true;
    }
    private void SetDistXCgP(double Value)
    {
      // Changes smaller than MathEx.ZERO keep the cached engine.
      if (Math.Abs(FDistXCgP - Value) < MathExtensions.MathEx.ZERO)
      {
        return;
      }
      FDistXCgP = Value;
      InvalidateEngineData();
    }
    private void SetForceAngle(double Value)
    {
      if (Math.Abs(FForceAngle - Value) < MathExtensions.MathEx.ZERO)
      {
        return;
      }
      FForceAngle = Value;
      InvalidateEngineData();
    }
    //creación
    public TBoltGroupAISC(int nrow, int ncol, double spaH, double spaV, HoleTypes holeType, SlotDirection vertSlot, Bolt bolt, TDesignCodeAISC DesignCode)
    {
      m_nrow = nrow;
      m_ncol = ncol;
      m_spaH = spaH;
      m_spaV = spaV;
      m_holeType = holeType;
      m_vertSlot = vertSlot;
      m_bolt = bolt;
      FSolver = new CNewton();
      FBoltGroupEngine = new TBoltGroupEngine();
      FDesignCode = DesignCode;
      FPryingb = 0;
      FPryingp = 0;
    }
    public double DistXCgP
    {
      get
      {
        return FDistXCgP;
      }
      set
      {
        SetDistXCgP(value);
      }
    }
    public double ForceAngle
    {
      get
      {
        return FForceAngle;
      }
      set
      {
        SetForceAngle(value);
      }
    }
    public CalculusMethod Method
    {
      get
      {
        return FMethod;
      }
      set
      {
        FMethod = value;
      }
    }
    public double DistOutOfPlane
    {
      get
      {
        return FDistOutOfPlane;
      }
      set
      {
        FDistOutOfPlane = value;
      }
    }
    public double Pryingb
    {
      get
      {
        return FPryingb;
      }
      set
      {
        FPryingb = value;
      }
    }
    public double Pryingp
    {
      get
      {
        return FPryingp;
      }
      set
      {
        FPryingp = value;
      }
    }
    public HoleTypes HoleType
    {
      get
      {
        return FHoleType;
      }

      set
      {
        FHoleType = value;
      }
    }
    public bool BoltLineVertical
    {
      get
      {
        return FBoltLineVertical;
      }
      set
      {
        FBoltLineVertical = value;
      }
    }
    public double BoltGroupCFactor()
    {
      UpdateEngineData();
      return FBoltGroupEngine.GetBoltGroupShearCapacity();
    }
    public double GetBoltFt(double P)
    {
      double Result;
      int boltNumber;
      double J;
      double sumR;
      double maxR;
      UpdateEngineData();
      FBoltGroupEngine.GetBoltGroupProperties(out boltNumber, out maxR, out sumR, out J);
      switch (FMethod)
      {
        case CalculusMethod.Elastic:
          // Elastic: the moment P*DistOutOfPlane times maxR over J from the engine, divided by the
          // bolt area.
          Result = P * FDistOutOfPlane * maxR / J / m_bolt.Area;
          break;
        case CalculusMethod.Plastic:
          // Plastic method: the moment is shared by the tension bolts (boltNumber) at the lever
          // arm between their mean distances (sumR).
          Result = P * FDistOutOfPlane / boltNumber / sumR / m_bolt.Area;
          break;
        // Any other method gives zero tension, so the residuals reduce to shear or slip alone.
        default:
          Result = 0;
          break;
      }
      return Result;
    }
    public double BoltsOutOfPlaneC()
    {
      double Result, Pt, MinPt;
      UpdateEngineData();
      if (!m_bolt.IsPreStressed)
      {
        Pt = FDesignCode.GetBearingInitialValue(m_bolt, m_nrow, m_ncol);
        // The handler is reassigned on each call because one solver serves both branches.
        FSolver.onGetFunctionY = Bearing;
        // Pushed before solving and popped in finally, so the storage is restored even when Root
        // throws.
        ReferencesStorage.Push();
        try
        {
          FSolver.Root(ref Pt, TOLERANCE, MAXITERATIONS);
        }
        finally
        {
          ReferencesStorage.Pop(true);
        }
        Result = Pt;
      }
      else
      {
        Pt = FDesignCode.GetBoltTm(m_bolt);
        FSolver.onGetFunctionY = GetSlipResistance;
        ReferencesStorage.Push();
        try
        {
          FSolver.Root(ref Pt, TOLERANCE, MAXITERATIONS);
        }
        finally
        {
          ReferencesStorage.Pop(true);
        }
        // GetBoltFt is linear in P, so when the tension stress at the slip root exceeds PhiV times
        // the bolt's Ft, P is scaled down in proportion: Pt=100, MinPt=60 and a limit of 45 give
        // 75.
        MinPt = GetBoltFt(Pt);
        if (MinPt > FDesignCode.PhiV * FDesignCode.GetBoltFt(m_bolt))
        {
          Result = Pt * FDesignCode.GetBoltFt(m_bolt) * FDesignCode.PhiV / MinPt;
        }
        else
        {
          Result = Pt;
        }
      }
      return Result;
    }
    public double BoltGroupC1Factor()
    {
      UpdateEngineData();
      return FBoltGroupEngine.GetC1Factor();
    }
    public double GetInertia()
    {
      UpdateEngineData();
      return FBoltGroupEngine.GetInertia();
    }
    /// <summary>
    /// Public so callers can force a rebuild; here only the DistXCgP and ForceAngle setters call
    /// it.
    /// </summary>
    public void InvalidateEngineData()
    {
      FEngineDataValid = false;
    }
  }
}
