/*
 * Computes the yield line pattern value for a stiffened (Case 1) end plate with eight bolts from
 * twelve plate dimensions, and can also write the evaluated formula to the equation log. The
 * expression has four parts: a b_i term over four ratios, a bracket for the d_10 and d_11 rows
 * using s_p1, a bracket for the d_12 and d_13 rows using s_p3 plus s_p3 squared, and s_g itself.
 * The two Calc overloads differ only in the TimesFactor multiplier. Each computes the result, then
 * passes the inputs and the result to the private WriteToLog when logging is active.
 */
using System;

using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// EQUATION: DESIGN GUIDE 12, SECTION 9.6
  /// Yield line pattern of a stiffened (Case 1) end plate with eight bolts
  /// </summary>
  public class EqYieldLinePattern_8BoltsStiffenedCase1 : EqEquation
  { 
    #region Login

    /// <summary>
    /// This parameter order must match the order in which Calc passes values and the order of the
    /// value entries in the arrays below, since only position ties a value to its symbol name.
    /// </summary>
    private static void WriteToLog(
      double TimesFactor, 
      double b_i, double d_10, double a_e, 
      double d_11, double s_po, double d_12, double s_pi, double d_13, 
      double a_h, double s_g, double s_p1, double s_p3, 
      double Result)
    {
      // With the factor in slot {7}, the twelve symbol names take {8}-{19}, the values {20}-{31}
      // and the result {32}. The else branch has no factor slot, which shifts these to {7}-{18},
      // {19}-{30} and {31}. The squared s_p3 term from the code is written in both strings as the
      // s_p3 slot followed by {1}2{1}.
      if(EqEquation.MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} "+ 
                         "= {7} * "+
                         "(0.5*{8}*({9}/(2*{10}) + {11}/{12} + {13}/{14} + {15}/{16}) "+ 
                         "+ 2/{17}*({9}*({10} + 0.25*{18}) + {11}*({12} + 0.75*{18})) "+ 
                         "+ 2/{17}*({13}*({14} + 0.25*{19}) + {15}*({16} + 0.75*{19}) + {19}{1}2{1}) + {17}) "+ 
                         "= {7} * "+
                         "(0.5*{20}*({21}/(2*{22}) + {23}/{24} + {25}/{26} + {27}/{28}) "+ 
                         "+ 2/{29}*({21}*({22} + 0.25*{30}) + {23}*({24} + 0.75*{30})) "+ 
                         "+ 2/{29}*({25}*({26} + 0.25*{31}) + {27}*({28} + 0.75*{31}) + {31}{1}2{1}) + {29}) "+ 
                         "= {5}{32}{5}",
                         new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(668),
                         TimesFactor.ToSmartString(DataType.None),
                         Nomenclature.DisplayName(77),
                         Nomenclature.DisplayName(116),
                         Nomenclature.DisplayName(6),
                         Nomenclature.DisplayName(117),
                         Nomenclature.DisplayName(555),
                         Nomenclature.DisplayName(118),
                         Nomenclature.DisplayName(553),
                         Nomenclature.DisplayName(119),
                         Nomenclature.DisplayName(32),
                         Nomenclature.DisplayName(539),
                         Nomenclature.DisplayName(548),
                         Nomenclature.DisplayName(550),
                         b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                         d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         a_e.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_g.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_p1.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_p3.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         Result.ToSmartString(DataType.Length, "{2}[","]{2}") },
                         "DG12 Sec. 9.6", EQuationPriority.Medium);
      else
        AddEquationToLog("{6} "+ 
                         "= 0.5*{7}*({8}/(2*{9}) + {10}/{11} + {12}/{13} + {14}/{15}) "+ 
                         "+ 2/{16}*({8}*({9} + 0.25*{17}) + {10}*({11} + 0.75*{17})) "+ 
                         "+ 2/{16}*({12}*({13} + 0.25*{18}) + {14}*({15} + 0.75*{18}) + {18}{1}2{1}) + {16}" + 
                         " = 0.5*{19}*({20}/(2*{21}) + {22}/{23} + {24}/{25} + {26}/{27}) "+ 
                         "+ 2/{28}*({20}*({21} + 0.25*{29}) + {22}*({23} + 0.75*{29})) "+ 
                         "+ 2/{28}*({24}*({25} + 0.25*{30}) + {26}*({27} + 0.75*{30}) + {30}{1}2{1}) + {28}" +
                         " = {5}{31}{5}",
                       new string[] {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(668),
                       Nomenclature.DisplayName(77),
                       Nomenclature.DisplayName(116),
                       Nomenclature.DisplayName(6),
                       Nomenclature.DisplayName(117),
                       Nomenclature.DisplayName(555),
                       Nomenclature.DisplayName(118),
                       Nomenclature.DisplayName(553),
                       Nomenclature.DisplayName(119),
                       Nomenclature.DisplayName(32),
                       Nomenclature.DisplayName(539),
                       Nomenclature.DisplayName(548),
                       Nomenclature.DisplayName(550),
                       b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                       d_10.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       a_e.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_po.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_13.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       a_h.ToSmartString(DataType.Length, "{2}[","]{2}"),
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
                              double b_i, double d_10, double a_e,
                              double d_11, double s_po, double d_12, double s_pi, double d_13,
                              double a_h, double s_g, double s_p1, double s_p3)
    {
      // Unlike the other three ratios, d_10 is divided by 2*a_e. Example: b_i=200, d_10=500,
      // a_e=50, d_11=400, s_po=50, d_12=300, s_pi=50, d_13=200, a_h=50, s_g=100, s_p1=80, s_p3=80
      // gives 100*(5+8+6+4)=2300, plus 0.02*(500*70+400*110)=1580, plus
      // 0.02*(300*70+200*110+6400)=988, plus 100, for 4968. A TimesFactor of 2 doubles it to 9936.
      var result = TimesFactor * (
        0.5 * b_i * (d_10 / (2.0 * a_e) + d_11 / s_po + d_12 / s_pi + d_13 / a_h) +
        2.0 / s_g * (d_10 * (a_e + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1)) +
        2.0 / s_g * (d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + Math.Pow(s_p3, 2.0)) + s_g);
      
      // The log call follows the calculation and only reads result, so the return value is the
      // same with logging on or off.
      if(EqEquation.IsLogginActive())
        WriteToLog(TimesFactor, 
                   b_i, d_10, a_e, 
                   d_11, s_po, d_12, s_pi, d_13, 
                   a_h, s_g, s_p1, s_p3, 
                   result);

      // A zero a_e, s_po, s_pi, a_h or s_g is not checked; double arithmetic then yields infinity
      // or NaN, which is returned as is.
      return result;
    }
    
    /// <summary>
    /// Calculate the yield line pattern value
    /// </summary>
    public static double Calc(double b_i, double d_10, double a_e,
                              double d_11, double s_po, double d_12, double s_pi, double d_13,
                              double a_h, double s_g, double s_p1, double s_p3)
    {
      // Same four-part expression without the multiplier; the sample inputs above give 4968.
      var result = (
        0.5 * b_i * (d_10 / (2.0 * a_e) + d_11 / s_po + d_12 / s_pi + d_13 / a_h) +
        2.0 / s_g * (d_10 * (a_e + 0.25 * s_p1) + d_11 * (s_po + 0.75 * s_p1)) +
        2.0 / s_g * (d_12 * (s_pi + 0.25 * s_p3) + d_13 * (a_h + 0.75 * s_p3) + Math.Pow(s_p3, 2.0)) + s_g);

      // Passing 1.0 lets the shared WriteToLog serve this overload; MustApplyTimesFactor decides
      // whether that factor appears in the text.
      if(EqEquation.IsLogginActive())
        WriteToLog(1.0, 
                   b_i, d_10, a_e, 
                   d_11, s_po, d_12, s_pi, d_13,
                   a_h, s_g, s_p1, s_p3, 
                   result);

      return result;
    }
    
    #endregion
  }
}
