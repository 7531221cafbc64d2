/*
 * Computes min(0.9·3.2·d_f·t_i·f_ui, 0.9·a_ey·t_i·f_ui) as a force and logs the Min expression
 * with the values substituted. The arithmetic is the same as the column-flange bearing class; only
 * the names and the logged symbols differ. The first term governs when 3.2·d_f is smaller than
 * a_ey. There are two Calc overloads, with and without a TimesFactor multiplier. Each calls
 * WriteToLog at High priority only when IsLogginActive returns true, after computing.
 */
using System.Linq;
using Bentley.Structural.Units;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Eq. 9.5.1 [1] p.264
  /// Table 1.5.1 [1] p.15
  /// </summary>
  public class EqDesignCapacityLocalBearingEndPlate : 
    ConnectionDesignFramework.Design.EqEquation
  {


    

    
    /// <summary>
    /// Templates reuse the t_i and f_ui slots in both Min terms. With the factor, TimesFactor takes
    /// {7} and the values start at {12}; without it, they start at {11}.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d_f, double t_i, double f_ui, double a_ey,
      double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (Min(0.9*3.2*{8}*{9}*{10}, 0.9*{11}*{9}*{10})) = {7} * (Min(0.9*3.2*{12}*{13}*{14}, 0.9*{15}*{13}*{14})) = {5}{16}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(NomenclatureResource.PHI_Npb_symbol),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_d),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_p),
            Nomenclature.DisplayName(205),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_a),
            
            d_f.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_i.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ui.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            a_ey.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        
            Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
          },
        "DG12 Sec. 9.5", ConnectionDesignFramework.Design.EQuationPriority.High);
      }
      else
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = Min(0.9*3.2*{7}*{8}*{9}, 0.9*{10}*{8}*{9}) = Min(0.9*3.2*{11}*{12}*{13}, 0.9*{14}*{12}*{13}) = {5}{15}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(NomenclatureResource.PHI_Npb_symbol),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_d),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_p),
            Nomenclature.DisplayName(205),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_a),
            
            d_f.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_i.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_ui.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            a_ey.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        
            Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
          },
        "DG12 Sec. 9.5", ConnectionDesignFramework.Design.EQuationPriority.High);
      }
    }









    public static double Calc(double TimesFactor, double d_f, double t_i, double f_ui, double a_ey)
    {

      // The factor multiplies the minimum after the smaller term is chosen. For example, d_f 24
      // mm, t_i 16 mm, f_ui 410 MPa and a_ey 90 mm give 453,427 N and 531,360 N. Because 76.8 <
      // 90, the first term governs and the result is about 453 kN.
      double result = TimesFactor * (MathExtensions.MathEx.Min(0.9 * 3.2 * d_f * t_i * f_ui, 0.9 * a_ey * t_i * f_ui));

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingEndPlate.IsLogginActive() == true)
      {
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingEndPlate.
        WriteToLog(TimesFactor, d_f, t_i, f_ui, a_ey, result);
      }

      return result;
    }



    public static double Calc(double d_f, double t_i, double f_ui, double a_ey)
    {

      // Unfactored form. If any input is zero, both terms become zero or one term does, so the
      // result is zero or less.
      double result = MathExtensions.MathEx.Min(0.9 * 3.2 * d_f * t_i * f_ui, 0.9 * a_ey * t_i * f_ui);

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingEndPlate.IsLogginActive() == true)
      {
        // Passes 1 as the factor because none is applied here.
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingEndPlate.
        WriteToLog(1, d_f, t_i, f_ui, a_ey, result);
      }

      return result;
    }



  }




}
