/*
 * Returns the smaller of S_s and 1.5*Z_s, optionally scaled by TimesFactor, and logs the step when
 * logging is on. S_s uses display index 298, the index EqSingleWebCopedBeam_Ss gives its result,
 * so the Ss output feeds this cap.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqSingleWebCopedBeam_Ze : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double S_s, double Z_s, double Result)
    {
      if (EqEquation.MustApplyTimesFactor(TimesFactor))
      {
        EqEquation.AddEquationToLog("{6} = {7} * (Min({8}, 1.5*{9})) = {7} * (Min({10}, 1.5*{11})) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(372), TimesFactor.ToSmartString(DataType.Factor), NomenclatureMembers.DisplayName(298), NomenclatureMembers.DisplayName(380), S_s.ToSmartString(DataType.Ze, "{2}[", "]{2}"), Z_s.ToSmartString(DataType.Ze, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
      else
      {
        EqEquation.AddEquationToLog("{6} = Min({7}, 1.5*{8}) = Min({9}, 1.5*{10}) = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(372), NomenclatureMembers.DisplayName(298), NomenclatureMembers.DisplayName(380), S_s.ToSmartString(DataType.Ze, "{2}[", "]{2}"), Z_s.ToSmartString(DataType.Ze, "{2}[", "]{2}"), Result.ToSmartString(DataType.Ze, "{2}[", "]{2}") }, "ASI Handbook 1 Sec. 6.4", EQuationPriority.High);
      }
    }

    public static double Calc(double TimesFactor, double S_s, double Z_s)
    {
      // The factor multiplies the chosen minimum. Example: S_s = 128221 and Z_s = 80000 give
      // Min(128221, 120000) = 120000, and TimesFactor = 0.9 then gives 108000.
      double result = TimesFactor * MathEx.Min(S_s, 1.5 * Z_s);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Ze.WriteToLog(TimesFactor, S_s, Z_s, result);
      return result;
    }

    public static double Calc(double S_s, double Z_s)
    {
      // When S_s equals 1.5*Z_s, the common value is returned, whichever argument MathEx.Min
      // picks.
      double result = MathEx.Min(S_s, 1.5 * Z_s);
      if (EqEquation.IsLogginActive())
        EqSingleWebCopedBeam_Ze.WriteToLog(1.0, S_s, Z_s, result);
      return result;
    }
  }
}
