/*
 * Computes the yield line pattern value for an unstiffened end plate with six bolts from nine
 * plate dimensions, and can also write the evaluated formula to the equation log. Both public Calc
 * overloads evaluate the same expression; the first multiplies the whole bracket by TimesFactor,
 * the second passes a factor of 1.0 to the log. Each Calc computes its result first. Only then, if
 * logging is active, does it hand the inputs and the result to the private WriteToLog, so logging
 * never changes the returned value.
 */
using General.Core;

using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
  /// <summary>
  /// EQUATION: DESIGN GUIDE 12, SECTION 9.6
  /// Yield line pattern of an unstiffened end plate with six bolts
  /// </summary>
  public class EqYieldLinePattern_6BoltsUnstiffened : EqEquation
  { 
    #region Login

    /// <summary>
    /// Builds the logged text in three stages: the symbolic formula, the same formula with the
    /// input values put in, and the result. Placeholders {0} to {5} take the six marker strings at
    /// the head of the array and {6} takes the result's display name. Every later placeholder
    /// number must therefore match its array position.
    /// </summary>
    private static void WriteToLog(double TimesFactor, 
                                   double b_i, double d_11, double s_pi, double d_12, double a_h, double d_10, double s_po, double s_g, double s_p3, 
                                   double Result)
    {
      // When the factor is written it takes slot {7}, so symbol names sit at {8}-{16}, values at
      // {17}-{25} and the result at {26}. The else branch has no factor slot and every index is
      // one lower: symbols {7}-{15}, values {16}-{24}, result {25}. Adding or reordering a
      // parameter means renumbering both strings and both arrays, and the 0.75 and 0.25 written in
      // the text must follow any change in Calc.
      if(EqEquation.MustApplyTimesFactor(TimesFactor))
        AddEquationToLog("{6} "+ 
                         "= {7} * "+
                      "(0.5*{8}"+
                        "*({9}/{10} + {11}/{12} + {13}/{14} - 0.5) "+ 
                        "+ 2/{15}*({9}*({10} + 0.75*{16}) + {11}*({12} + 0.25*{16})) + 0.5*{15}) "+ 
                      "= {7} * "+
                      "(0.5*{17}"+
                        "*({18}/{19} + {20}/{21} + {22}/{23} - 0.5) "+ 
                        "+ 2/{24}*({18}*({19} + 0.75*{25}) + {20}*({21} + 0.25*{25})) + 0.5*{24}) "+ 
                      "= {5}{26}{5}",
                         new string[] {
                         "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                         Nomenclature.DisplayName(668),
                         TimesFactor.ToSmartString(DataType.None),
                         Nomenclature.DisplayName(77),
                         Nomenclature.DisplayName(117),
                         Nomenclature.DisplayName(553),
                         Nomenclature.DisplayName(118),
                         Nomenclature.DisplayName(32),
                         Nomenclature.DisplayName(116),
                         Nomenclature.DisplayName(555),
                         Nomenclature.DisplayName(539),
                         Nomenclature.DisplayName(550),
                         b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                         d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                         d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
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
                      "+ 2/{14}*({8}*({9} + 0.75*{15}) + {10}*({11} + 0.25*{15})) + 0.5*{14}" + 
                      " = 0.5*{16}"+
                      "*({17}/{18} + {19}/{20} + {21}/{22} - 0.5) "+ 
                      "+ 2/{23}*({17}*({18} + 0.75*{24}) + {19}*({20} + 0.25*{24})) + 0.5*{23}" +
                      " = {5}{25}{5}",
                       new string[] {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                       Nomenclature.DisplayName(668),
                       Nomenclature.DisplayName(77),
                       Nomenclature.DisplayName(117),
                       Nomenclature.DisplayName(553),
                       Nomenclature.DisplayName(118),
                       Nomenclature.DisplayName(32),
                       Nomenclature.DisplayName(116),
                       Nomenclature.DisplayName(555),
                       Nomenclature.DisplayName(539),
                       Nomenclature.DisplayName(550),
                       b_i.ToSmartString(DataType.Length, "{2}[","]{2}"), 
                       d_11.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       s_pi.ToSmartString(DataType.Length, "{2}[","]{2}"),
                       d_12.ToSmartString(DataType.Length, "{2}[","]{2}"),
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
                              double b_i, double d_11, double s_pi, double d_12, double a_h, double d_10, double s_po, double s_g, double s_p3)
    {
      // Example: b_i=200, d_11=400, s_pi=50, d_12=300, a_h=50, d_10=500, s_po=50, s_g=100, s_p3=80
      // gives 0.5*200*(8+6+10-0.5)=2350, plus 2/100*(400*110+300*70)=1300, plus 0.5*100=50, for
      // 3700; with TimesFactor 2 the result is 7400. A zero s_pi, a_h, s_po or s_g gives infinity
      // or NaN rather than an exception, since these are double divisions.
      var result = TimesFactor * (
        0.5 * b_i * (d_11 / s_pi + d_12 / a_h + d_10 / s_po - 0.5) + 2.0 / s_g * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3))
        + 0.5 * s_g);
      
      // Logging runs after the value is fixed and only reads it, so switching it off leaves the
      // result unchanged.
      if(EqEquation.IsLogginActive())
        WriteToLog(TimesFactor, b_i, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, result);

      return result;
    }
    
    /// <summary>
    /// Calculate the yield line pattern value
    /// </summary>
    public static double Calc(double b_i, double d_11, double s_pi, double d_12, double a_h, double d_10, double s_po, double s_g, double s_p3)
    {
      // Same expression as the factored overload without the multiplier; for the sample inputs
      // above it returns 3700.
      var result = (0.5 * b_i * (d_11 / s_pi + d_12 / a_h + d_10 / s_po - 0.5) +
                    2.0 / s_g * (d_11 * (s_pi + 0.75 * s_p3) + d_12 * (a_h + 0.25 * s_p3)) + 0.5 * s_g);

      // A factor of 1.0 lets this overload use the same log routine; MustApplyTimesFactor decides
      // whether the factor appears in the text.
      if(EqEquation.IsLogginActive())
        WriteToLog(1.0, b_i, d_11, s_pi, d_12, a_h, d_10, s_po, s_g, s_p3, result);

      return result;
    }
    
    #endregion
  }
}
