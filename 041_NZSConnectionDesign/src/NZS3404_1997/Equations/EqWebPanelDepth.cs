/*
 * Computes the clear web depth between flanges as d minus twice t_f, optionally scaled by a times
 * factor, and records the substituted equation at low priority when logging is on. Both Calc
 * overloads compute the result first and then pass it to WriteToLog, so the logged value is the
 * returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

using NomenclatureMembers=NZSConnectionDesign.NomenclatureMembers;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  ///   Depth of web panel
  ///   = d - 2tf
  /// </summary>
  public class EqWebPanelDepth : EqEquation
  {
    /// <summary>
    /// Chooses the factored or plain template by MustApplyTimesFactor. Array entries after the six
    /// fixed tokens start at {6}, the t_p display name, followed by the factor (factored form
    /// only), the d and t_f names, and their formatted values.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d, double t_f, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog(
          "{6} = {7} * ({8} - 2*{9}) = {7} * ({10} - 2*{11}) = {5}{12}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureMembers.DisplayName(NomenclatureMembers.Id.t_p),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.Id.d), NomenclatureMembers.DisplayName(NomenclatureMembers.Id.t_f),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "ASI DG3 Sec. 10.5",
          EQuationPriority.Low);
      else
        AddEquationToLog(
          "{6} = {7} - 2*{8} = {9} - 2*{10} = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          NomenclatureMembers.DisplayName(NomenclatureMembers.Id.t_p),
          NomenclatureMembers.DisplayName(NomenclatureMembers.Id.d), NomenclatureMembers.DisplayName(NomenclatureMembers.Id.t_f),
          d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
          "ASI DG3 Sec. 10.5",
          EQuationPriority.Low);
    }

    public static double Calc(double TimesFactor, double d, double t_f)
    {
      // Example: d = 400 and t_f = 16 with a factor of 2 give 2 * 368 = 736. Nothing stops a
      // negative result when t_f exceeds d/2.
      double Result = TimesFactor * (d - 2 * t_f);
      if (IsLogginActive())
        WriteToLog(TimesFactor, d, t_f, Result);
      return Result;
    }

    public static double Calc(double d, double t_f)
    {
      double Result = d - 2 * t_f;
      // Passes 1.0 so the shared writer runs as it does for a caller-supplied factor, and
      // MustApplyTimesFactor decides which template appears.
      if (IsLogginActive())
        WriteToLog(1.0, d, t_f, Result);
      return Result;
    }

  }
}
