/*
 * Computes a T-stub resistance that combines the moment M_pl2Rd with the summed force SumF_tRd
 * acting over lengths n and m, optionally scaled by TimesFactor. Each Calc overload evaluates
 * (2*M_pl2Rd + n*SumF_tRd)/(m+n) and returns it. Only when IsLogginActive returns true does it
 * also pass every input and the result to WriteToLog. The overload without a factor behaves as the
 * factored one with TimesFactor 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqFTRdOfTstubPryingMode2 : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double M_pl2Rd,
      double n,
      double SumF_tRd,
      double m,
      double Result)
    {
      // Index 9 (n) appears twice in each template, once as a multiplier and once in the
      // denominator. The array therefore lists each name and value once, in Calc's argument order,
      // after the six fixed leading tokens.
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ((2*{8} + {9}*{10})/({11} + {9})) = {7} * ((2*{12} + {13}*{14})/({15} + {13})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT2), TimesFactor.ToSmartString(DataType.Dimensionless), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl2Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.SumFtRd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), M_pl2Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumF_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = (2*{7} + {8}*{9})/({10} + {8}) = (2*{11} + {12}*{13})/({14} + {12}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT2), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl2Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.SumFtRd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), M_pl2Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), SumF_tRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
    }

    public static double Calc(
      double TimesFactor,
      double M_pl2Rd,
      double n,
      double SumF_tRd,
      double m)
    {
      // Example: M_pl2Rd=1000, n=30, SumF_tRd=50 and m=40 give (2000 + 30*50)/(40+30) = 3500/70 =
      // 50 before scaling. If m+n is zero, the double division gives Infinity or NaN instead of
      // throwing.
      double result = TimesFactor * ((2.0 * M_pl2Rd + n * SumF_tRd) / (m + n));
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode2.WriteToLog(TimesFactor, M_pl2Rd, n, SumF_tRd, m, result);
      return result;
    }

    public static double Calc(
      double M_pl2Rd,
      double n,
      double SumF_tRd,
      double m)
    {
      double result = (2.0 * M_pl2Rd + n * SumF_tRd) / (m + n);
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode2.WriteToLog(1.0, M_pl2Rd, n, SumF_tRd, m, result);
      return result;
    }
  }
}
