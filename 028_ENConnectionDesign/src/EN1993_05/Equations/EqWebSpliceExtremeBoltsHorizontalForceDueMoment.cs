/*
 * Adds the two moments M_w and M_ecc, multiplies the sum by the distance z_cgmax and divides by
 * I_bg, optionally scaled, and logs the working when logging is active. It matches the
 * vertical-force equation below except that it uses z_cgmax where that one uses x_cgmax.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
  public class EqWebSpliceExtremeBoltsHorizontalForceDueMoment : EqEquation
  {
    #region Methods

    /// <summary>
    /// The factored array has 17 entries and the plain one 16. Each placeholder in the plain
    /// template is one lower than its counterpart once past the TimesFactor position, so the two
    /// templates must be edited together.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double M_w, double M_ecc, double z_cgmax, double I_bg, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor) == true)
        AddEquationToLog("{6} = {7} * (({8} + {9})*{10}/{11}) = {7} * (({12} + {13})*{14}/{15}) = {5}{16}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_HBoltbeam), TimesFactor.ToSmartString(DataType.CoeffVerySmall), Nomenclature.DisplayName(Symbol.EM_M_w_Ed), Nomenclature.DisplayName(Symbol.EM_M_ecc), Nomenclature.DisplayName(Symbol.EM_z_cgmax), Nomenclature.DisplayName(Symbol.EM_I_bg), M_w.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_ecc.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z_cgmax.ToSmartString(DataType.Distance, "{2}[", "]{2}"), I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
      else
        AddEquationToLog("{6} = ({7} + {8})*{9}/{10} = ({11} + {12})*{13}/{14} = {5}{15}{5}",
                         new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.EM_HBoltbeam), Nomenclature.DisplayName(Symbol.EM_M_w_Ed), Nomenclature.DisplayName(Symbol.EM_M_ecc), Nomenclature.DisplayName(Symbol.EM_z_cgmax), Nomenclature.DisplayName(Symbol.EM_I_bg), M_w.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_ecc.ToSmartString(DataType.Moment, "{2}[", "]{2}"), z_cgmax.ToSmartString(DataType.Distance, "{2}[", "]{2}"), I_bg.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P398 p.54", EQuationPriority.Low);
    }

    /// <summary>
    ///     (M_w_Ed + M_ecc)*z_cgmax/I_bg
    /// </summary>
    public static double Calc(double TimesFactor, double M_w, double M_ecc, double z_cgmax, double I_bg)
    {
      // Evaluated as ((M_w + M_ecc)·z_cgmax)/I_bg and then scaled: M_w = 20, M_ecc = 4, z_cgmax =
      // 150, I_bg = 36000 give 24·150/36000 = 0.1, and TimesFactor 1.5 gives 0.15. An I_bg of 0
      // yields infinity or NaN.
      double Result = TimesFactor * ((M_w + M_ecc) * z_cgmax / I_bg);
      if (IsLogginActive() == true)
        WriteToLog(TimesFactor, M_w, M_ecc, z_cgmax, I_bg, Result);
      return Result;
    }

    /// <summary>
    ///     (M_w_Ed + M_ecc)*z_cgmax/I_bg
    /// </summary>
    public static double Calc(double M_w, double M_ecc, double z_cgmax, double I_bg)
    {
      // Unscaled form; a negative M_ecc reduces the summed moment and can flip the sign of the
      // result.
      double Result = (M_w + M_ecc) * z_cgmax / I_bg;
      if (IsLogginActive() == true)
        WriteToLog(1, M_w, M_ecc, z_cgmax, I_bg, Result);
      return Result;
    }

    #endregion
  }
}
