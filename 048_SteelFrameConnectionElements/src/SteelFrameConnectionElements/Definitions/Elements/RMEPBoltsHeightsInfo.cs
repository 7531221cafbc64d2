/*
 * Turns end-plate bolt lever arms into bolt row heights. The constructor builds an
 * RMEPBoltsLeverArmsInfo from the inside and outside bolt groups, the beam depth at the plate and
 * both flange thicknesses. Each height getter adds half the compression flange thickness to the
 * matching arm. Rows that do not exist for the plate type or the inside row count report 0.
 */
#region Using Directives

using ConnectionDesignFramework.Database;

using ConnectionGraphics;

using MathExtensions;

#endregion


namespace SteelFrameConnectionElements.Definitions.Elements
{

  public struct RMEPBoltsHeightsInfo
  {

    private RMEPBoltsLeverArmsInfo FBoltsLeverArms;
    private readonly bool FIsFlushEndPlate;
    private double FBeamTfAtTensionFlange;
    private readonly double FBeamTfAtCompressionFlange;
    private readonly int FInsideBoltGroupRowCount;

    /// <summary>
    /// Row 0 exists only on non-flush plates; a flush plate gives 0.
    /// </summary>
    private double GetBoltHeight0()
    {
      return FIsFlushEndPlate ? 0 : FBoltsLeverArms.BoltArm0 + 0.5 * FBeamTfAtCompressionFlange;
    }

    /// <summary>
    /// For example, arm 400 with a compression flange tf of 20 gives 410; with no inside rows the
    /// height is 0.
    /// </summary>
    private double GetBoltHeight1()
    {
      return FInsideBoltGroupRowCount >= 1 ? FBoltsLeverArms.BoltArm1 + 0.5 * FBeamTfAtCompressionFlange : 0;
    }

    private double GetBoltHeight2()
    {
      return FInsideBoltGroupRowCount > 1 ? FBoltsLeverArms.BoltArm2 + 0.5 * FBeamTfAtCompressionFlange : 0;
    }

    /// <summary>
    /// Rows 3 and 4 need a non-flush plate and at least three or four inside rows respectively.
    /// </summary>
    private double GetBoltHeight3()
    {
      return !FIsFlushEndPlate && FInsideBoltGroupRowCount > 2 ? FBoltsLeverArms.BoltArm3 + 0.5 * FBeamTfAtCompressionFlange : 0;
    }

    private double GetBoltHeight4()
    {
      return !FIsFlushEndPlate && FInsideBoltGroupRowCount > 3 ? FBoltsLeverArms.BoltArm4 + 0.5 * FBeamTfAtCompressionFlange : 0;
    }

    /// <summary>
    /// Both bolt groups go to the lever-arm calculation, but only the inside group's row count is
    /// kept here to decide which rows exist.
    /// </summary>
    public RMEPBoltsHeightsInfo(RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo, double TotalBeamDepthAtPlate, double BeamTfAtTensionFlange, double BeamTfAtCompressionFlange, bool IsFLushEndPlate)
    {
      FBoltsLeverArms = new RMEPBoltsLeverArmsInfo(InsideBoltGroupInfo, OutsideBoltGroupInfo, TotalBeamDepthAtPlate, BeamTfAtTensionFlange, BeamTfAtCompressionFlange, IsFLushEndPlate);
      FIsFlushEndPlate = IsFLushEndPlate;
      FBeamTfAtTensionFlange = BeamTfAtTensionFlange;
      FBeamTfAtCompressionFlange = BeamTfAtCompressionFlange;
      FInsideBoltGroupRowCount = InsideBoltGroupInfo.RowCount;
    }


    public double BoltHeight0
    {
      get { return GetBoltHeight0(); }
    }
    public double BoltHeight1
    {
      get { return GetBoltHeight1(); }
    }
    public double BoltHeight2
    {
      get { return GetBoltHeight2(); }
    }
    public double BoltHeight3
    {
      get { return GetBoltHeight3(); }
    }
    public double BoltHeight4
    {
      get { return GetBoltHeight4(); }
    }

  }
}
