using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Bearing type compression base plate stress EN1993-05 7.6.5 (6).
	/// </summary>
	public class EqBearingStress : EqEquation
  {
    #region Methods

    /// <summary>
    /// Wites to log in an equation string
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="N_Ed">absorbed compression axial force</param>
    /// <param name="h_p">base plate height</param>
    /// <param name="b_p">base plate width</param>
    /// <param name="Result">result</param>
    private static void WriteToLog(double TimesFactor, double N_Ed, double h_p, double b_p, double Result)
    {
      // Symbols here come from NomenclatureBasePlate, so these indices refer to that table, not to
      // Nomenclature.
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        // This entry passes an empty string and EQuationPriority.Low, unlike most equations in
        // this set. Values start at {11} and the result is {14}.
        EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.DisplayName(97), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation 
          NomenclatureBasePlate.DisplayName(59), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(13),
          N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "",
          EQuationPriority.Low);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureBasePlate.DisplayName(97), NomenclatureBasePlate.DisplayName(59), NomenclatureBasePlate.DisplayName(45), NomenclatureBasePlate.DisplayName(13),
          N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "",
          EQuationPriority.Low);
      }
    }

    /// <summary>
    /// Calculates Bearing type compression base plate stress EN1993-05 7.6.5 (6)
    /// </summary>
    /// <param name="TimesFactor">times factor</param>
    /// <param name="N_Ed">absorbed compression axial force</param>
    /// <param name="h_p">base plate height</param>
    /// <param name="b_p">base plate width</param>
    /// <returns>Bearing type compression base plate stress + logging</returns>
    public static double Calc(double TimesFactor, double N_Ed, double h_p, double b_p)
    {
      // The stress is the force spread evenly over the full plate area h_p * b_p. Example: 500,000
      // / (400 * 300) ≈ 4.17, where N and mm give N/mm². A zero side gives infinity, or NaN if
      // N_Ed is also zero.
      var Result = TimesFactor * (N_Ed / (h_p * b_p));
      if (EqEquation.IsLogginActive())
      {
        WriteToLog(TimesFactor, N_Ed, h_p, b_p, Result);
      }
      return Result;
    }

    /// <summary>
    /// Calculates Bearing type compression base plate stress EN1993-05 7.6.5 (6)
    /// </summary>
    /// <param name="N_Ed">absorbed compression axial force</param>
    /// <param name="h_p">base plate height</param>
    /// <param name="b_p">base plate width</param>
    /// <returns>Bearing type compression base plate stress + logging</returns>
    public static double Calc(double N_Ed, double h_p, double b_p)
    {
      // Must equal the scaled overload with a factor of 1.0.
      var Result = N_Ed / (h_p * b_p);
      if (EqEquation.IsLogginActive())
      {
        // 1.0 keeps the logged result unscaled.
        WriteToLog(1.0, N_Ed, h_p, b_p, Result);
      }
      return Result;
    }
    #endregion
  }
}
