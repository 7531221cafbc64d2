/*
 * Computes the smaller of 0.9·3.2·d_f·t_fc·f_uc and 0.9·a_ey·t_fc·f_uc as a force and logs the Min
 * expression with the values substituted. Both terms share t_fc·f_uc, so the second term governs
 * whenever a_ey is less than 3.2·d_f. One Calc overload scales the minimum by TimesFactor and the
 * other does not. Each calls WriteToLog at High priority only when IsLogginActive returns true,
 * after the result is computed.
 */
using System.Linq;
using Bentley.Structural.Units;
using General.Core;


namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// Eq. 9.5.1 [1] p.264
  /// </summary>
  public class EqDesignCapacityLocalBearingColumnFlange : 
    ConnectionDesignFramework.Design.EqEquation
  {




    /// <summary>
    /// The templates reuse the t_fc and f_uc slots in both Min terms, in the same way the code
    /// does. The factored template puts TimesFactor at {7} and moves every later slot up one.
    /// </summary>
    private static void WriteToLog(double TimesFactor, double d_f, double t_fc, double f_uc, double a_ey,
      double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {

        ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (Min(0.9*3.2*{8}*{9}*{10}, 0.9*{11}*{9}*{10})) = {7} * (Min(0.9*3.2*{12}*{13}*{14}, 0.9*{15}*{13}*{14})) = {5}{16}{5}",
          new string[] {
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
            Nomenclature.DisplayName(NomenclatureResource.PHI_Ncf_symbol),
            TimesFactor.ToSmartString(General.Core.DataType.Dimensionless), 
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_d),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_f),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_u),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_a),
            
            d_f.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_fc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_uc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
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
            Nomenclature.DisplayName(NomenclatureResource.PHI_Ncf_symbol),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_d),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_t_f),
            Nomenclature.DisplayName(BaseNomenclature.FORMATED_SYMBOL_f_u),
            Nomenclature.DisplayName(BaseNomenclature.SYMBOL_a),
            
            d_f.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            t_fc.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
            f_uc.ToSmartString(General.Core.DataType.Pressure, "{2}[", "]{2}"),
            a_ey.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
                        
            Result.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}")
          },
        "DG12 Sec. 9.5", ConnectionDesignFramework.Design.EQuationPriority.High);
      }
    }














    public static double Calc(double TimesFactor, double d_f, double t_fc, double f_uc, double a_ey)
    {

      // TimesFactor is applied after the minimum is taken, so it cannot change which term governs.
      // For example, d_f 20 mm, t_fc 15 mm, f_uc 430 MPa and a_ey 50 mm give 371,520 N and 290,250
      // N. Because 50 < 64, the second term governs and the result is about 290 kN.
      double result = TimesFactor * (MathExtensions.MathEx.Min(0.9 * 3.2 * d_f * t_fc * f_uc, 0.9 * a_ey * t_fc * f_uc));

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingColumnFlange.
        IsLogginActive() == true)      
      {
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingColumnFlange.
        WriteToLog(TimesFactor, d_f, t_fc, f_uc, a_ey, result);
      }

      return result;
    }



    public static double Calc(double d_f, double t_fc, double f_uc, double a_ey)
    {

      // Unfactored form of the same minimum. If a_ey is zero or negative, the second term makes
      // the result zero or negative.
      double result = MathExtensions.MathEx.Min(0.9 * 3.2 * d_f * t_fc * f_uc, 0.9 * a_ey * t_fc * f_uc);

      if (ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingColumnFlange.
        IsLogginActive() == true)      
      {
        // Passes 1 as the factor because this overload applies none.
        ASConnectionDesign.AS4100_1998.Equations.EqDesignCapacityLocalBearingColumnFlange.
        WriteToLog(1, d_f, t_fc, f_uc, a_ey, result);
      }

      return result;
    }



  }




}
