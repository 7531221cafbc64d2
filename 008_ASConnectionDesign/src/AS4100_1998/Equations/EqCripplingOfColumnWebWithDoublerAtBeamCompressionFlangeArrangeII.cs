/*
 * Computes phi·0.4·t_wcd²·(1 + 3·(b_sc/d_c)·(t_wcd/t_fc)^1.5)·√(200 GPa·f_ycw·t_fc/t_wcd) as a
 * force and records the substituted formula in the equation log. There are two Calc overloads: one
 * multiplies the result by TimesFactor and the other applies no factor. Each computes first, then
 * checks IsLogginActive, and only then passes the inputs and the result to WriteToLog. WriteToLog
 * picks one of two templates. No state is kept between calls, so the overloads can be called in
 * any order.
 */
using System;
using Bentley.Structural.Units;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Eq. 7.1 [1] p.146
  /// </summary>
  public class EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII : 
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// Writes the formula twice, once with symbols and once with formatted input values, and ends
    /// with the result formatted as a force. The first six array entries are fixed tokens that fill
    /// slots {0} to {5}, so the symbols start at {6}. Every slot number in a template must match
    /// the position of its entry in the array, or the log will show the wrong quantity.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double t_wcd, double b_sc, double d_c,
    double t_fc, double f_ycw, double Result)
    {
      // When MustApplyTimesFactor accepts the factor, the template wraps the expression as
      // {7}·(...), with the factor's text at {7}. Every later slot therefore sits one higher than
      // in the else branch.
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.4*{9}{1}2{1}*(1 + 3*({10}/{11})*({9}/{12}){1}1.5{1})*((200 {2}[GPa]{2}*{13}*{12})/{9}){1}1/2{1}) = {7} * ({14}*0.4*{15}{1}2{1}*(1 + 3*({16}/{17})*({15}/{18}){1}1.5{1})*((200 {2}[GPa]{2}*{19}*{18})/{15}){1}1/2{1}) = {5}{20}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(BaseNomenclature.SUFFIX_PHI_INDEX),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            Nomenclature.DisplayName(412),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_t_wcd),
            Nomenclature.DisplayName(88),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_d_c),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_f),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_cy),

            phi.ToSmartString(General.Core.DataType.Dimensionless),

            t_wcd.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            b_sc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_fc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ycw.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
          },
        "DG. 12 p. 55", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
      else
      {

        // Without the factor entry the values start one slot earlier. For example, phi's value is
        // {13} here but {14} in the branch above. The two arrays differ only by the TimesFactor
        // string.
        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*0.4*{8}{1}2{1}*(1 + 3*({9}/{10})*({8}/{11}){1}1.5{1})*((200 {2}[GPa]{2}*{12}*{11})/{8}){1}1/2{1} = {13}*0.4*{14}{1}2{1}*(1 + 3*({15}/{16})*({14}/{17}){1}1.5{1})*((200 {2}[GPa]{2}*{18}*{17})/{14}){1}1/2{1} = {5}{19}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(BaseNomenclature.SUFFIX_PHI_INDEX),
            Nomenclature.DisplayName(412),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_t_wcd),
            Nomenclature.DisplayName(88),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_d_c),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_f),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_cy),

            phi.ToSmartString(General.Core.DataType.Dimensionless),              
      
            t_wcd.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            b_sc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            d_c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_fc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ycw.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
          },
        "DG. 12 p. 55", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
    }






    /// <summary>
    /// [kN]
    /// </summary>
    public static double Calc(double TimesFactor, double phi, 
      double t_wcd, double b_sc, double d_c,
      double t_fc, double f_ycw)
    {


      // Example: phi 0.9, t_wcd 10 mm, b_sc 100 mm, d_c 300 mm, t_fc 15 mm, f_ycw 300 MPa gives 36
      // mm² × 1.544 × 9487 MPa ≈ 527 kN. The 200 kN/mm² is built from GlobalUnitSystem so it is in
      // the same units as f_ycw.
      double result = TimesFactor * (phi * 0.4d * Math.Pow(t_wcd, 2) 
        * (1 + 3 * (b_sc / d_c) * Math.Pow(t_wcd / t_fc, 1.5))
        * Math.Sqrt(200 * GlobalUnitSystem.Force.kN / 
        Bentley.Structural.Units.GlobalUnitSystem.Length.mm /          
        GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wcd));

      // Logging runs after the result is computed, so the logged result is exactly the value
      // returned. When logging is off, no strings are formatted.
      if (ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.
        IsLogginActive() == true)
      {
        ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.
        WriteToLog(TimesFactor, phi, t_wcd, b_sc, d_c, t_fc, f_ycw, result);
      }

      return result;
    }



    /// <summary>
    /// [kN]
    /// </summary>
    public static double Calc(double phi,
      double t_wcd, double b_sc, double d_c,
      double t_fc, double f_ycw)
    {

      // This is the same expression as the factored overload without the outer multiplier. If
      // t_wcd is zero, zero is multiplied by an infinite root, which gives NaN. If d_c is zero and
      // b_sc is positive, the result is infinity. A negative f_ycw puts a negative value under the
      // square root, which gives NaN.
      double result = phi * 0.4d * Math.Pow(t_wcd, 2) * (1 + 3 * (b_sc / d_c) * Math.Pow(t_wcd / t_fc, 1.5))
        * Math.Sqrt(200 * GlobalUnitSystem.Force.kN / 
        Bentley.Structural.Units.GlobalUnitSystem.Length.mm /
        GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wcd);

      if (ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.
        IsLogginActive() == true)
      {
        // Passes a factor of 1 because this overload applies none. WriteToLog still asks
        // MustApplyTimesFactor which template to use.
        ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeII.
        WriteToLog(1, phi, t_wcd, b_sc, d_c, t_fc, f_ycw, result);
      }

      return result;
    }



  }




}
