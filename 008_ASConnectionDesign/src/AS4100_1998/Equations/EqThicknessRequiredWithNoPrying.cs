/*
 * Computes a required plate thickness as the square root of 4*B*b1Prying over
 * PhiOmega*pPrying*F_u, optionally scaled by TimesFactor. Both Calc overloads compute the value
 * themselves and, only when IsLogginActive is true, pass every input and the result to WriteToLog,
 * which records the equation in one of two layouts.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Define a class for equations.             - User generated comment -
  /// </summary>
  public class EqThicknessRequiredWithNoPrying : EqEquation
  {
    #region Private Methods

    /// <summary>
    /// MustApplyTimesFactor picks the layout. The factored string puts TimesFactor at {7} and moves
    /// every later placeholder up by one. Entries 0 to 5 are fixed marker tokens, so symbols start
    /// at {6}. Values are formatted as kips, inches and ksi.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double B, double b1Prying, double PhiOmega, double pPrying, double F_u, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * (((4*{8}*{9})/({10}*{11}*{12})){1}0.5{1}) = {7} * (((4*{13}*{14})/({15}*{16}*{17})){1}0.5{1}) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(705), TimesFactor.ToSmartString(), Nomenclature.DisplayName(56), Nomenclature.DisplayName(92), Nomenclature.DisplayName(568), Nomenclature.DisplayName(610), Nomenclature.DisplayName(239), B.ToSmartString(DataType.Force_kips), b1Prying.ToSmartString(DataType.Length_in), PhiOmega.ToSmartString(), pPrying.ToSmartString(DataType.Length_in), F_u.ToSmartString(DataType.Pressure_ksi), Result.ToSmartString(DataType.Length_in)
          }, "p. 9-13", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = ((4*{7}*{8})/({9}*{10}*{11})){1}0.5{1} = ((4*{12}*{13})/({14}*{15}*{16})){1}0.5{1} = {5}{17}{5}",
new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
          Nomenclature.DisplayName(705), Nomenclature.DisplayName(56), Nomenclature.DisplayName(92), Nomenclature.DisplayName(568), Nomenclature.DisplayName(610), Nomenclature.DisplayName(239), B.ToSmartString(DataType.Force_kips), b1Prying.ToSmartString(DataType.Length_in), PhiOmega.ToSmartString(), pPrying.ToSmartString(DataType.Length_in), F_u.ToSmartString(DataType.Pressure_ksi), Result.ToSmartString(DataType.Length_in)
          }, "p. 9-13", EQuationPriority.Medium);
      }
    }

    #endregion

    #region Public Methods

    public static double Calc(double TimesFactor, double B, double b1Prying, double PhiOmega, double pPrying, double F_u)
    {
      // Example: B = 10, b1Prying = 2, PhiOmega = 0.75, pPrying = 4 and F_u = 65 give 80 / 195 =
      // 0.410, whose root is 0.641; TimesFactor 2 makes 1.281. A zero denominator yields infinity
      // or NaN, and a negative ratio yields NaN from Math.Pow.
      double ret = TimesFactor * Math.Pow((4 * B * b1Prying / (PhiOmega * pPrying * F_u)), 0.5);
      
      if (IsLogginActive())
        WriteToLog(TimesFactor, B, b1Prying, PhiOmega, pPrying, F_u, ret);
      
      return ret;
    }

    public static double Calc(double B, double b1Prying, double PhiOmega, double pPrying, double F_u)
    {
      // This is the same formula without scaling, and the log receives a factor of 1.
      double ret = Math.Pow((4 * B * b1Prying / (PhiOmega * pPrying * F_u)), 0.5);
      
      if (IsLogginActive())
        WriteToLog(1, B, b1Prying, PhiOmega, pPrying, F_u, ret);
      
      return ret;
    }

    #endregion
  }
}
