/*
 * Computes the yield line pattern value for an unstiffened end plate with eight bolts from nine
 * plate dimensions, and can also log the evaluated formula. It has the same shape as the six-bolt
 * unstiffened equation, with d_13 in place of d_12 and s_p3 coefficients of 1.5 and 0.5 instead of
 * 0.75 and 0.25. Each Calc overload computes the result, then, when logging is active, passes the
 * inputs and the result to the private WriteToLog. The overload without TimesFactor passes 1.0.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// EQUATION: DESIGN GUIDE 12, SECTION 9.6
  /// Yield line pattern of an unstiffened end plate with eight bolts
  /// </summary>
  public class EqYieldLinePattern_8BoltsUnstiffened : EqEquation
  { 
    #region Login

    /// <summary>
    /// This parameter order puts d_10 and s_po after a_h, although d_10/s_po is the third ratio. It
    /// must match both the Calc call sites and the value entries in the arrays, since only position
    /// links a value to its symbol name.
    /// </summary>
    private static void WriteToLog(double TimesFactor, 
                                   double b_i, double d_11, double s_pi, double d_13, double a_h, double d_10, double s_po, double s_g, double s_p3, 
                                   double Result)
    {
      // With the factor in slot {7}, names take {8}-{16}, values {17}-{25} and the result {26}.
      // The else branch has no factor slot, so these become {7}-{15}, {16}-{24} and {25}. The 1.5
      // and 0.5 coefficients are written into both strings as text and must be kept in step with
      // the code.
      if(EqEquation.MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} "+ 
                         "= {7} * "+
                      "(0.5*{8}"+
                        "*({9}/{10} + {11}/{12} + {13}/{14} - 0.5) "+ 
                        "+ 2/{15}*({9}*({10} + 1.5*{16}) + {11}*({12} + 0.5*{16})) + 0.5*{15}) "+ 
                      "= {7} * "+
                      "(0.5*{17}"+
                        "*({18}/{19} + {20}/{21} + {22}/{23} - 0.5) "+ 
                        "+ 2/{24}*({18}*({19} + 1.5*{25}) + {20}*({21} + 0.5*{25})) + 0.5*{24}) "+ 
                      "= {5}{26}{5}",
                         new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(668),
                         TimesFactor.ToSmartString(DataType.None),
                         Nomenclature.DisplayName(77),
                         Nomenclature.DisplayName(117),
                         Nomenclature.DisplayName(553),
                         Nomenclature.DisplayName(119),
                         Nomenclature.DisplayName(32),
                         Nomenclature.DisplayName(116),
                         Nomenclature.DisplayName(555),
                         Nomenclature.DisplayName(539),
                         Nomenclature.DisplayName(550),
                         b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                         d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_g.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_p3.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[","]{2}") },
                         "DG12 Sec. 9.6", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} "+ 
                         "= 0.5*{7}"+
                      "*({8}/{9} + {10}/{11} + {12}/{13} - 0.5) "+ 
                      "+ 2/{14}*({8}*({9} + 1.5*{15}) + {10}*({11} + 0.5*{15})) + 0.5*{14}" + 
                      " = 0.5*{16}"+
                      "*({17}/{18} + {19}/{20} + {21}/{22} - 0.5) "+ 
                      "+ 2/{23}*({17}*({18} + 1.5*{24}) + {19}*({20} + 0.5*{24})) + 0.5*{23}" +
                      " = {5}{25}{5}",
                       new string[] {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(668),
                       Nomenclature.DisplayName(77),
                       Nomenclature.DisplayName(117),
                       Nomenclature.DisplayName(553),
                       Nomenclature.DisplayName(119),
                       Nomenclature.DisplayName(32),
                       Nomenclature.DisplayName(116),
                       Nomenclature.DisplayName(555),
                       Nomenclature.DisplayName(539),
                       Nomenclature.DisplayName(550),
                       b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                       d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_g.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_p3.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       Result.ToSmartString(DataType.Length, "{2}[","]{2}") },
                       "DG12 Sec. 9.6", EQuationPriority.Medium);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Calculate the yield line pattern value
    /// </summary>
    public static double Calc(double TimesFactor, 
                              double b_i, double d_11, double s_pi, double d_13, double a_h, double d_10, double s_po, double s_g, double s_p3)
    {
      // Example: b_i=200, d_11=400, s_pi=50, d_13=300, a_h=50, d_10=500, s_po=50, s_g=100, s_p3=80
      // gives 0.5*200*(8+6+10-0.5)=2350, plus 2/100*(400*170+300*90)=1900, plus 0.5*100=50, for
      // 4300; TimesFactor 2 gives 8600. A zero divisor yields infinity or NaN, not an exception.
      var result = TimesFactor * (
        0.5 * b_i * (d_11 / s_pi + d_13 / a_h + d_10 / s_po - 0.5) + 2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3))
        + 0.5 * s_g);
      
      // The log call comes after the result is computed and only reads it, so logging does not
      // affect the returned value.
      if(EqEquation.IsLogginActive())
        WriteToLog(TimesFactor, b_i, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, result);

      return result;
    }
    
    /// <summary>
    /// Calculate the yield line pattern value
    /// </summary>
    public static double Calc(double b_i, double d_11, double s_pi, double d_13, double a_h, double d_10, double s_po, double s_g, double s_p3)
    {
      // Same expression without the multiplier; the sample inputs above return 4300.
      var result = (0.5 * b_i * (d_11 / s_pi + d_13 / a_h + d_10 / s_po - 0.5) +
                    2.0 / s_g * (d_11 * (s_pi + 1.5 * s_p3) + d_13 * (a_h + 0.5 * s_p3)) + 0.5 * s_g);

      // A factor of 1.0 lets this overload share WriteToLog; MustApplyTimesFactor decides whether
      // the factor is printed.
      if(EqEquation.IsLogginActive())
        WriteToLog(1.0, b_i, d_11, s_pi, d_13, a_h, d_10, s_po, s_g, s_p3, result);

      return result;
    }
    
    #endregion
  }
}
