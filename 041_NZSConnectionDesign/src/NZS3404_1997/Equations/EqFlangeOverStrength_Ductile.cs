using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Class for cl X.D.2.
  /// </summary>
  public class EqFlangeOverStrength_Ductile : EqEquation
  {
    /// <summary>
    /// Writes the equation and current calculation values to log
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="phi_oms"></param>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yf"></param>
    /// <param name="Result"></param>
    private static void WriteToLog(double TimesFactor, double phi_oms, double b_f, double t_f, double f_yf, double Result)
    {
      // The two templates differ only in whether TimesFactor and its brackets are shown. Both must
      // index the same value entries.
      if (MustApplyTimesFactor(TimesFactor))
      {

        // Array entries 0 to 5 are the formatting tokens used as {0} to {5}. Values start at {6},
        // so inserting an entry shifts every later placeholder.
        AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(58), TimesFactor.ToSmartString(DataType.None), NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(4), NomenclatureBEP.DisplayName(93), NomenclatureBEP.DisplayName(20), phi_oms.ToSmartString(DataType.None), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCNZ X.D.2", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(58), NomenclatureBEP.DisplayName(64), NomenclatureBEP.DisplayName(4), NomenclatureBEP.DisplayName(93), NomenclatureBEP.DisplayName(20), phi_oms.ToSmartString(DataType.None), b_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_yf.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCNZ X.D.2", EQuationPriority.High);
      }

    }


    /// <summary>
    /// Calculation for equation X.D.2.(2)
    /// </summary>
    /// <param name="TimesFactor"></param>
    /// <param name="phi_oms"></param>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yf"></param>
    /// <returns>Compression demand</returns>
    public static double Calc(double TimesFactor, double phi_oms, double b_f, double t_f, double f_yf)
    {
      // Example: phi_oms 1.2, b_f 200, t_f 10, f_yf 300 gives 1.2*200*10*300 = 720000. With
      // TimesFactor 0.5 the result is 360000. Units follow the caller's inputs.
      double PB_f = TimesFactor*(phi_oms*b_f*t_f*f_yf);

      if (IsLogginActive())
      {
        // The log receives the already computed PB_f, so the logged result always matches the
        // returned one.
        WriteToLog(TimesFactor, phi_oms, b_f, t_f, f_yf, PB_f);
      }
      return PB_f;
    }
    /// <summary>
    /// Calculation for equation X.D.2.(2)
    /// </summary>
    /// <param name="phi_oms"></param>
    /// <param name="b_f"></param>
    /// <param name="t_f"></param>
    /// <param name="f_yf"></param>
    /// <returns>Compression demand</returns>
    public static double Calc(double phi_oms, double b_f, double t_f, double f_yf)
    {
      // Passing 1 leaves the result unscaled. The logged template still depends on
      // MustApplyTimesFactor(1).
      return Calc(1, phi_oms, b_f, t_f, f_yf);
    }

  }
}
