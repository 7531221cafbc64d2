/*
 * Computes 0.9·f_yi·t_i²·Y_p and logs it as a moment, using symbols and substituted values. The
 * 0.9 is fixed in the code rather than passed in. One Calc overload scales the value by
 * TimesFactor and the other applies no factor. Both call WriteToLog only after computing, and only
 * when IsLogginActive returns true.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Eq. 9.6.2 [1] p.265
  /// fi = end plate or bolt
  /// </summary>
  public class EqDesignCapacityEndPlateTensionFlange : 
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// Logs the result as a moment at Low priority. The symbols written are the same whichever
    /// member the inputs describe. In the factored template TimesFactor takes {7}, and the values
    /// start at {11} instead of {10}.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double f_yi, double t_i, double Y_p, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (0.9*{8}*{9}{1}2{1}*{10}) = {7} * (0.9*{11}*{12}{1}2{1}*{13}) = {5}{14}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(NomenclatureResource.PHI_Nt_symbol),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_fy),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_p),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_Y_p),
            
            f_yi.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            t_i.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            Y_p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        
            Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}")
          },
        "DG12 Sec. 9.6", ConnectionDesignFramework.Design.EQuationPriority.Low);
      }
      else
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 0.9*{7}*{8}{1}2{1}*{9} = 0.9*{10}*{11}{1}2{1}*{12} = {5}{13}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(NomenclatureResource.PHI_Nt_symbol),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_fy),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_p),
            Nomenclature.DisplayName(NomenclatureResource.SYMBOL_Y_p),
            
            f_yi.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            t_i.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            Y_p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        
            Result.ToSmartString(General.Core.DataType.Moment, "{2}[", "]{2}")
          },
        "DG12 Sec. 9.6", ConnectionDesignFramework.Design.EQuationPriority.Low);
      }
    }









    public static double Calc(double TimesFactor, double f_yi, double t_i, double Y_p)
    {

      // No unit conversion is applied, so the result is in the product of the input units. For
      // example, f_yi 250 MPa, t_i 20 mm and Y_p 100 mm give 0.9·250·400·100 = 9,000,000 N·mm,
      // which is 9 kN·m. Because of the t_i² term, doubling the thickness quadruples the result.
      double result = TimesFactor * (0.9 * f_yi * Math.Pow(t_i, 2) * Y_p);

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityEndPlateTensionFlange.
        IsLogginActive() == true)
      {
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityEndPlateTensionFlange.
        WriteToLog(TimesFactor, f_yi, t_i, Y_p, result);
      }

      return result;
    }




    public static double Calc(double f_yi, double t_i, double Y_p)
    {

      // Unfactored form. A zero thickness or a zero Y_p gives zero rather than an error.
      double result = 0.9 * f_yi * Math.Pow(t_i, 2) * Y_p;

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityEndPlateTensionFlange.
        IsLogginActive() == true)
      {
        // Passes 1 as the factor because none is applied here.
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityEndPlateTensionFlange.
        WriteToLog(1, f_yi, t_i, Y_p, result);
      }

      return result;
    }






  }




}
