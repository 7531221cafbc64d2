/*
 * Computes the elastic section modulus of a rectangular plate as thickness times width squared
 * over six, optionally scaled by a factor. When logging is active, it writes the formula to the
 * equation log with symbol names and formatted values. The overload without a factor uses the same
 * formula and passes 1.0 as the factor to WriteToLog. WriteToLog picks the scaled or unscaled log
 * template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqPlateElasticModulus : EqEquation
  {
    private static void WriteToLog(double TimesFactor, double t_i, double d_i, double Result)
    {
      // The scaled template has one extra slot for the factor value, so its argument indexes run
      // one higher than the unscaled template's.
      if (MustApplyTimesFactor(TimesFactor))
      {
        AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/6) = {7} * ({10}*{11}{1}2{1}/6) = {5}{12}{5}", 
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ModulusOfResistanceOfTheNet),
          TimesFactor.ToSmartString(DataType.None),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessPlateUnderConsideration),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_Width),
          t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
          Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}")}, "", EQuationPriority.Medium);
      }
      else
      {
        AddEquationToLog("{6} = {7}*{8}{1}2{1}/6 = {9}*{10}{1}2{1}/6 = {5}{11}{5}",
          new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ModulusOfResistanceOfTheNet),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_ThicknessPlateUnderConsideration),
          NomenclatureMembers.DisplayName(NomenclatureMembers.I_Width),
          t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
          d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
      }
    }

    /// <summary>
    /// This equation is used for snip calculating the elastic modulus of the plate.
    /// </summary>
    /// <param name="t_i">[mm] Element thickness.</param>
    /// <param name="d_i">[mm] Element width.</param>
    public static double Calc(double TimesFactor, double t_i, double d_i) 
    {
      // Example: with t_i = 10 mm and d_i = 200 mm, the result is 10 * 40000 / 6 ≈ 66666.7 mm³,
      // and a factor of 2 gives ≈ 133333.3. Squaring makes a negative width give the same result
      // as a positive one.
      double Result = TimesFactor * (t_i * Math.Pow(d_i, 2.0) / 6.0);
      // Logging runs after the result is computed, so the logged value is the returned value.
      if (IsLogginActive())
        WriteToLog(TimesFactor, t_i, d_i, Result);
      return Result;
    }

    /// <summary>
    /// This equation is used for snip calculating the elastic modulus of the plate.
    /// </summary>
    /// <param name="t_i">[mm] Element thickness.</param>
    /// <param name="d_i">[mm] Element width.</param>
    public static double Calc(double t_i, double d_i)
    {
      double Result = t_i * Math.Pow(d_i, 2.0) / 6.0;
      // The factor is passed as 1.0 because this overload applies no scaling.
      if (IsLogginActive())
        WriteToLog(1.0, t_i, d_i, Result);
      return Result;
    }
  }
}
