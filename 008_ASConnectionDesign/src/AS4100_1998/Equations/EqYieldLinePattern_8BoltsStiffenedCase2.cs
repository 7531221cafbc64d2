/*
 * Computes the yield line pattern value for a stiffened (Case 2) end plate with eight bolts from
 * eleven plate dimensions, and can also log the evaluated formula. The expression matches Case 1
 * except that a_h takes the place of a_e. So d_10 is divided by a_h alone, and a_h also appears in
 * the d_10 and d_13 brackets. Both Calc overloads compute the result first and then, if logging is
 * active, hand the inputs and the result to the private WriteToLog; the overload without
 * TimesFactor passes 1.0.
 */
using System;

using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// EQUATION: DESIGN GUIDE 12, SECTION 9.6
  /// Yield line pattern of a stiffened (Case 2) end plate with eight bolts
  /// </summary>
  public class EqYieldLinePattern_8BoltsStiffenedCase2 : EqEquation
  { 
    #region Login

    /// <summary>
    /// Because a_h occurs in four places, the format strings reuse its single slot ({10} and {21}
    /// with the factor, {9} and {20} without) instead of listing it again. That is why the arrays
    /// hold eleven names and eleven values.
    /// </summary>
    private static void WriteToLog(double TimesFactor, 
                                   double b_i, double d_10, double a_h, double d_11, double s_po, double d_12, 
                                   double s_pi, double d_13, double s_g, double s_p1, double s_p3, 
                                   double Result)
    {
      // With the factor in slot {7}, names take {8}-{18}, values {19}-{29} and the result {30}.
      // Without the factor each index drops by one, so an edit to one branch must be repeated,
      // with shifted numbers, in the other.
      if(EqEquation.MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} "+ 
                         "= {7} * "+
                         "(0.5*{8}*({9}/{10} + {11}/{12} + {13}/{14} + {15}/{10}) "+ 
                         "+ 2/{16}*({9}*({10} + 0.25*{17}) + {11}*({12} + 0.75*{17})) "+ 
                         "+ 2/{16}*({13}*({14} + 0.25*{18}) + {15}*({10} + 0.75*{18}) + {18}{1}2{1}) + {16}) "+ 
                         "= {7} * "+
                         "(0.5*{19}*({20}/{21} + {22}/{23} + {24}/{25} + {26}/{21}) "+ 
                         "+ 2/{27}*({20}*({21} + 0.25*{28}) + {22}*({23} + 0.75*{28})) "+ 
                         "+ 2/{27}*({24}*({25} + 0.25*{29}) + {26}*({21} + 0.75*{29}) + {29}{1}2{1}) + {27}) "+ 
                         "= {5}{30}{5}",
                         new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(668),
                         TimesFactor.ToSmartString(DataType.None),
                         Nomenclature.DisplayName(77),
                         Nomenclature.DisplayName(116),
                         Nomenclature.DisplayName(32),
                         Nomenclature.DisplayName(117),
                         Nomenclature.DisplayName(555),
                         Nomenclature.DisplayName(118),
                         Nomenclature.DisplayName(553),
                         Nomenclature.DisplayName(119),
                         Nomenclature.DisplayName(539),
                         Nomenclature.DisplayName(548),
                         Nomenclature.DisplayName(550),
                         b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                         d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_g.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_p1.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_p3.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[","]{2}") },
                         "DG12 Sec. 9.6", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} "+ 
                         "= 0.5*{7}*({8}/{9} + {10}/{11} + {12}/{13} + {14}/{9}) "+ 
                         "+ 2/{15}*({8}*({9} + 0.25*{16}) + {10}*({11} + 0.75*{16})) "+ 
                         "+ 2/{15}*({12}*({13} + 0.25*{17}) + {14}*({9} + 0.75*{17}) + {17}{1}2{1}) + {15}" + 
                         " = 0.5*{18}*({19}/{20} + {21}/{22} + {23}/{24} + {25}/{20}) "+ 
                         "+ 2/{26}*({19}*({20} + 0.25*{27}) + {21}*({22} + 0.75*{27})) "+ 
                         "+ 2/{26}*({23}*({24} + 0.25*{28}) + {25}*({20} + 0.75*{28}) + {28}{1}2{1}) + {26}" +
                         " = {5}{29}{5}",
                       new string[] {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(668),
                       Nomenclature.DisplayName(77),
                       Nomenclature.DisplayName(116),
                       Nomenclature.DisplayName(32),
                       Nomenclature.DisplayName(117),
                       Nomenclature.DisplayName(555),
                       Nomenclature.DisplayName(118),
                       Nomenclature.DisplayName(553),
                       Nomenclature.DisplayName(119),
                       Nomenclature.DisplayName(539),
                       Nomenclature.DisplayName(548),
                       Nomenclature.DisplayName(550),
                       b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                       d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_g.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_p1.ToSmartString(DataType.Length, "{2}[","]{2}"),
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
                              double b_i, double d_10, double a_h,
                              double d_11, double s_po, double d_12, double s_pi, double d_13,
                              double s_g, double s_p1, double s_p3)
    {
      // Example: b_i=200, d_10=500, a_h=50, d_11=400, s_po=50, d_12=300, s_pi=50, d_13=200,
      // s_g=100, s_p1=80, s_p3=80 gives 100*(10+8+6+4)=2800, plus 0.02*(500*70+400*110)=1580, plus
      // 0.02*(300*70+200*110+6400)=988, plus 100, for 5468. TimesFactor 2 gives 10936. A zero a_h
      // is a divisor twice here and yields infinity or NaN without an exception.
      var result = (
        TimesFactor * (0.5 * b_i * (d_10 / a_h + d_11 / s_po + d_12 / s_pi + d_13 / a_h) +
        2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1)) +
        2.0 / s_g * (d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + Math.Pow(s_p3, 2.0)) + s_g));
      
      // Logging only reads the computed result, so it never alters what is returned.
      if(EqEquation.IsLogginActive())
        WriteToLog(TimesFactor,
                   b_i, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3,
                   result);

      return result;
    }
    
    /// <summary>
    /// Calculate the yield line pattern value
    /// </summary>
    public static double Calc(double b_i, double d_10, double a_h,
                              double d_11, double s_po, double d_12, double s_pi, double d_13,
                              double s_g, double s_p1, double s_p3)
    {
      // Identical expression without the multiplier; the sample inputs above return 5468.
      var result = (
        0.5 * b_i * (d_10 / a_h + d_11 / s_po + d_12 / s_pi + d_13 / a_h) +
        2.0 / s_g * (d_10 * (a_h + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1)) +
        2.0 / s_g * (d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + Math.Pow(s_p3, 2.0)) + s_g);

      // A factor of 1.0 lets this overload share WriteToLog; MustApplyTimesFactor decides whether
      // it is shown in the text.
      if(EqEquation.IsLogginActive())
        WriteToLog(1.0, b_i, d_10, a_h, d_11, s_po, d_12, s_pi, d_13, s_g, s_p1, s_p3,
                   result);

      return result;
    }
    
    #endregion
  }
}
