/*
 * Computes phi·0.4·t_wcd²·(1 + (4·b_sc/d_c − 0.2)·(t_wcd/t_fc)^1.5)·√(200 GPa·f_ycw·t_fc/t_wcd) as
 * a force and logs the formula with the inputs substituted. The only difference from the
 * 3·b_sc/d_c form in the neighbouring arrangement is the bracket. There are two Calc overloads,
 * with and without a TimesFactor multiplier. Each computes the value, then calls WriteToLog only
 * if IsLogginActive returns true. WriteToLog chooses between a factored and an unfactored
 * template. Nothing is stored between calls.
 */
using System;
using Bentley.Structural.Units;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Eq. 7.2a [1] p.146
  /// </summary>
  public class EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII :
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// Builds the log line from a template whose slot numbers index the string array. Entries 0 to
    /// 5 are fixed tokens, so symbols begin at {6} and values follow the symbols. Reordering the
    /// array without renumbering the template would show the wrong quantities in the log.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double phi, double t_wcd, double b_sc, double d_c,
      double t_fc, double f_ycw, double Result)
    {
      // The factored template puts TimesFactor's text at {7}. This shifts every symbol and value
      // up by one compared with the else branch.
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}*0.4*{9}{1}2{1}*(1 + ((4.0*{10})/{11} - 0.2)*({9}/{12}){1}1.5{1})*((200 {2}[GPa]{2}*{13}*{12})/{9}){1}1/2{1}) = {7} * ({14}*0.4*{15}{1}2{1}*(1 + ((4.0*{16})/{17} - 0.2)*({15}/{18}){1}1.5{1})*((200 {2}[GPa]{2}*{19}*{18})/{15}){1}1/2{1}) = {5}{20}{5}",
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
        "DG. 12 p. 56", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
      else
      {

        // In this template phi's value lands in {13}, because the TimesFactor entry is absent from
        // the array. The bracket text (4.0·b/d − 0.2) must be kept the same as the bracket in both
        // Calc overloads.
        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}*0.4*{8}{1}2{1}*(1 + ((4.0*{9})/{10} - 0.2)*({8}/{11}){1}1.5{1})*((200 {2}[GPa]{2}*{12}*{11})/{8}){1}1/2{1} = {13}*0.4*{14}{1}2{1}*(1 + ((4.0*{15})/{16} - 0.2)*({14}/{17}){1}1.5{1})*((200 {2}[GPa]{2}*{18}*{17})/{14}){1}1/2{1} = {5}{19}{5}",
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
        "DG. 12 p. 56", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
    }








    /// <summary>
    /// Multiplies the whole expression by TimesFactor after the bracket and the root are evaluated,
    /// so a factor of 2 doubles both the returned and the logged force. The bracket here equals the
    /// 3·b/d bracket of the other arrangement when b_sc/d_c is 0.2. Above that ratio this form
    /// gives more capacity, and below it gives less.
    /// </summary>
    public static double Calc(double TimesFactor, double phi, 
      double t_wcd, double b_sc, double d_c,
      double t_fc, double f_ycw)
    {


      // Example with the same inputs as Arrangement II: 4·100/300 − 0.2 = 1.133, and 1 + 1.133 ×
      // 0.544 = 1.617, so 36 × 1.617 × 9487 ≈ 552 kN. When b_sc/d_c is below 0.05 the bracket
      // turns negative and lowers the capacity.
      double result = TimesFactor * (phi * 0.4d * Math.Pow(t_wcd, 2) * 
        (1 + (4 * b_sc / d_c - 0.2) * Math.Pow(t_wcd / t_fc, 1.5))
        * Math.Sqrt(200 * GlobalUnitSystem.Force.kN / 
        Bentley.Structural.Units.GlobalUnitSystem.Length.mm / 
        GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wcd));

      // The check comes after the computation, so the logged result is the same value that is
      // returned.
      if (ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.
        IsLogginActive() == true)
      {
        ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.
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

      // Zero t_wcd or t_fc gives NaN and zero d_c gives infinity. The 200 kN/mm² comes from
      // GlobalUnitSystem so the root stays in the internal pressure unit.
      double result = phi * 0.4d * Math.Pow(t_wcd, 2) * (1 + (4 * b_sc / d_c - 0.2) * 
        Math.Pow(t_wcd / t_fc, 1.5))
        * Math.Sqrt(200 * GlobalUnitSystem.Force.kN / 
        Bentley.Structural.Units.GlobalUnitSystem.Length.mm / 
        GlobalUnitSystem.Length.mm * f_ycw * t_fc / t_wcd);

      // Only computes the unfactored value, so the log call below passes a factor of 1.
      if (ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.
        IsLogginActive() == true)
      {
        // WriteToLog receives a factor of 1 and uses MustApplyTimesFactor to decide which template
        // to write.
        ASConnectionDesign.AS4100_1998.Equations.EqCripplingOfColumnWebWithDoublerAtBeamCompressionFlangeArrangeIII.
        WriteToLog(1, phi, t_wcd, b_sc, d_c, t_fc, f_ycw, result);
      }

      return result;
    }



  }




}
