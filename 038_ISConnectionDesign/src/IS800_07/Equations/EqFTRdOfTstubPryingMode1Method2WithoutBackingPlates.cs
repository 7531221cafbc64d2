/*
 * Computes a T-stub tension resistance from n, e_w, m and the single moment M_pl1Rd, with an
 * optional TimesFactor scale. It uses the backing-plate form with the 4*n*M_bpRd term dropped from
 * the numerator. Each Calc overload computes first and returns the value. It logs only when
 * IsLogginActive returns true, and logging only reads values that are already computed.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
  public class EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates : EqEquation
  {
    private static void WriteToLog(
      double TimesFactor,
      double n,
      double e_w,
      double M_pl1Rd,
      double m,
      double Result)
    {
      // The factored template inserts TimesFactor at index 7, so all following indices are one
      // higher than in the unfactored template. Indices 0 to 5 are the fixed leading tokens, and
      // the array order must match the template numbering.
      if (MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} = {7} * ((8*{8} - 2*{9})*{10}/(2*{11}*{8} - {9}*({11} + {8}))) = {7} * ((8*{12} - 2*{13})*{14}/(2*{15}*{12} - {13}*({15} + {12}))) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT), TimesFactor.ToSmartString(DataType.Dimensionless), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.e_w), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl1Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} = (8*{7} - 2*{8})*{9}/(2*{10}*{7} - {8}*({10} + {7})) = (8*{11} - 2*{12})*{13}/(2*{14}*{11} - {12}*({14} + {11})) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.FT), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.n), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.e_w), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.Mpl1Rd), NomenclatureMEP.DisplayName(NomenclatureMEP.VariableName.m), n.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), M_pl1Rd.ToSmartString(DataType.Moment, "{2}[", "]{2}"), m.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "[EC3-8] Table 6.2", EQuationPriority.Medium);
    }

    public static double Calc(
      double TimesFactor,
      double n,
      double e_w,
      double M_pl1Rd,
      double m)
    {
      // Example: n=30, e_w=10, M_pl1Rd=1000 and m=40 give (240-20)*1000/(2400-700) = 220000/1700 ≈
      // 129.4. The same inputs with backing plates add 24000 to the numerator. If 2*m*n equals
      // e_w*(m+n), the double division returns Infinity or NaN rather than raising an exception.
      double result = TimesFactor * ((8.0 * n - 2.0 * e_w) * M_pl1Rd / (2.0 * m * n - e_w * (m + n)));
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates.WriteToLog(TimesFactor, n, e_w, M_pl1Rd, m, result);
      return result;
    }

    public static double Calc(
      double n,
      double e_w,
      double M_pl1Rd,
      double m)
    {
      double result = (8.0 * n - 2.0 * e_w) * M_pl1Rd / (2.0 * m * n - e_w * (m + n));
      if (IsLogginActive())
        EqFTRdOfTstubPryingMode1Method2WithoutBackingPlates.WriteToLog(1.0, n, e_w, M_pl1Rd, m, result);
      return result;
    }
  }
}
