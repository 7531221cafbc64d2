/*
 * Computes a stiffener width of 17.5 * t_wc / sqrt(f_ycw / 250 N/mm²), optionally scaled by
 * TimesFactor. Both Calc overloads compute first and then hand the inputs and result to WriteToLog
 * when IsLogginActive is true. WriteToLog prints a symbolic and a substituted form of the
 * equation.
 */
using ConnectionDesignFramework.Design;
using System;
using Bentley.Structural.Units;
using General.Core;


namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  /// <summary>
  /// Table 1.5.1 [1] p.15
  /// </summary>
  public class EqCruciformWidthOfStiffener : 
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// Slots 0 to 5 are style markers. The result is logged as a length wrapped in the bold marker.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double t_wc, double f_ycw,
      double Result)
    {
      // The factor branch adds the multiplier at slot 7, so its value indices run one higher than
      // in the else branch.
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ((17.5*{8})/({9}/(250 {2}[MPa]{2})){1}1/2{1}) = {7} * ((17.5*{10})/({11}/(250 {2}[MPa]{2})){1}1/2{1}) = {5}{12}{5}",
          new string[] {
						EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
            NomenclatureMembers.DisplayName("SYMBOL_b"),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            NomenclatureMembers.DisplayName(602),
            NomenclatureMembers.DisplayName("FORMATED_SYMBOL_f_cy"),
                        
            t_wc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ycw.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
          },
        "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
      else
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = (17.5*{7})/({8}/(250 {2}[MPa]{2})){1}1/2{1} = (17.5*{9})/({10}/(250 {2}[MPa]{2})){1}1/2{1} = {5}{11}{5}",
          new string[] {
						EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
            NomenclatureMembers.DisplayName("SYMBOL_b"),
            NomenclatureMembers.DisplayName(602),
            NomenclatureMembers.DisplayName("FORMATED_SYMBOL_f_cy"),
                        
            t_wc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ycw.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
          },
        "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
      }
    }







    /// <summary>
    /// [mm]
    /// </summary>
    public static double Calc(double TimesFactor, double t_wc, double f_ycw)
    {


      // The 250 reference stress is built from GlobalUnitSystem N and mm factors so it is in the
      // same units as f_ycw. For t_wc = 10 mm, f_ycw = 250 MPa gives 175 mm, and f_ycw = 360 MPa
      // gives 17.5*10/1.2 ≈ 145.8 mm. Higher yield stress therefore shortens the width. A zero
      // f_ycw divides by zero and yields infinity.
      double result = TimesFactor * (17.5 * t_wc / 
        Math.Sqrt(f_ycw / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm)));


      // Skipped when logging is off, so no strings are built.
      if (NZSConnectionDesign.NZS3404_1997.Equations.EqCruciformWidthOfStiffener.
        IsLogginActive() == true)
      {
        NZSConnectionDesign.NZS3404_1997.Equations.EqCruciformWidthOfStiffener.
        WriteToLog(TimesFactor, t_wc, f_ycw, result);
      }
      return result;

    }


    /// <summary>
    /// [mm]
    /// </summary>
    public static double Calc(double t_wc, double f_ycw)
    {


      // Same as the factored overload with TimesFactor = 1.
      double result = 17.5 * t_wc / Math.Sqrt(f_ycw / (250 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm));


      if (NZSConnectionDesign.NZS3404_1997.Equations.EqCruciformWidthOfStiffener.
        IsLogginActive() == true)
      {
        // Passes 1, leaving the template choice to MustApplyTimesFactor.
        NZSConnectionDesign.NZS3404_1997.Equations.EqCruciformWidthOfStiffener.
        WriteToLog(1, t_wc, f_ycw, result);
      }
      return result;

    }






  }




}
