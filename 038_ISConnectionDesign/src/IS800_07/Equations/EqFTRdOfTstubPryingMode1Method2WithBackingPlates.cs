/*
 * Computes a T-stub tension resistance from the lengths n, e_w and m and the moments M_pl1Rd and
 * M_bpRd, optionally scaled by TimesFactor. Each Calc overload evaluates the closed-form
 * expression first. Only when IsLogginActive returns true does it pass every input and the result
 * to WriteToLog, which writes a symbolic line, a line with the numbers substituted, and the final
 * value. The overload without a factor computes the same expression with TimesFactor fixed at 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqFTRdOfTstubPryingMode1Method2WithBackingPlates : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double n,
      double e_w,
      double M_pl1Rd,
      double M_bpRd,
      double m,
      double Result)
    {
      // The two templates differ only by the TimesFactor term, so every later placeholder index
      // shifts by one between them. Indices 0 to 5 are the fixed tokens at the head of each array,
      // so the names and values that follow must stay in exactly the order the template references
      // them.
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * (((8*{8} - 2*{9})*{10} + 4*{8}*{11})/(2*{12}*{8} - {9}*({12} + {8}))) = {7} * (((8*{13} - 2*{14})*{15} + 4*{13}*{16})/(2*{17}*{13} - {14}*({17} + {13}))) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT), TimesFactor.ToSmartString(DataType.Dimensionless), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.e_w), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl1Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.MbpRd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_bpRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = ((8*{7} - 2*{8})*{9} + 4*{7}*{10})/(2*{11}*{7} - {8}*({11} + {7})) = ((8*{12} - 2*{13})*{14} + 4*{12}*{15})/(2*{16}*{12} - {13}*({16} + {12})) = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.e_w), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl1Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.MbpRd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), M_bpRd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
    }

    public static double Calc(
      double TimesFactor,
      double n,
      double e_w,
      double M_pl1Rd,
      double M_bpRd,
      double m)
    {
      // Example: n=30, e_w=10, M_pl1Rd=1000, M_bpRd=200 and m=40 give ((240-20)*1000 +
      // 4*30*200)/(2400 - 10*70) = 244000/1700 ≈ 143.5 before scaling. When 2*m*n equals
      // e_w*(m+n), as with m=n=e_w, the double division yields Infinity or NaN instead of
      // throwing.
      double result = TimesFactor * (((8.0 * n - 2.0 * e_w) * M_pl1Rd + 4.0 * n * M_bpRd) / (2.0 * m * n - e_w * (m + n)));
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode1Method2WithBackingPlates.WriteToLog(TimesFactor, n, e_w, M_pl1Rd, M_bpRd, m, result);
      return result;
    }

    public static double Calc(
      double n,
      double e_w,
      double M_pl1Rd,
      double M_bpRd,
      double m)
    {
      double result = ((8.0 * n - 2.0 * e_w) * M_pl1Rd + 4.0 * n * M_bpRd) / (2.0 * m * n - e_w * (m + n));
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode1Method2WithBackingPlates.WriteToLog(1.0, n, e_w, M_pl1Rd, M_bpRd, m, result);
      return result;
    }
  }
}
