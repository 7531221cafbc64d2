/*
 * Computes (E_h + (n_r - 1)*s - (n_r - 0.5)*d_h)*t, which is the case A expression without the
 * leading 2, with an optional outer factor, and logs the worked equation. For equal inputs the
 * result is half of EqBlockShearAnvTensionCaseA's. Each Calc overload computes first, then calls
 * WriteToLog only when IsLogginActive() is true, and returns the computed value either way.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBlockShearAnvTensionCaseB: EqEquation
  {
    /// <summary>
    /// The factored template shows TimesFactor at {7}, followed by the symbol names and then the
    /// values. n_r prints as a bare number, the lengths with units, and the result as an area. The
    /// n symbol and its value are each referenced twice.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double E_h, double n_r, double s, double d_h, double t, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * (({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = {7} * (({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.T_block_a)
                , TimesFactor.ToSmartString()
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.E_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.s)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.d_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)
                , E_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , n_r.ToSmartString()
                , s.ToSmartString( DataType.Length, "{2}[","]{2}")
                , d_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Area, "{2}[","]{2}") },
            string.Empty, EQuationPriority.Medium );
      }
      else
      {
        // Without the factor every index from {7} onward is one lower than in the factored
        // template.
        AddEquationToLog(
            "{6} = ({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = ({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.T_block_a)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.E_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.n)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.s)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.d_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)
                , E_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , n_r.ToSmartString()
                , s.ToSmartString( DataType.Length, "{2}[","]{2}")
                , d_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Area, "{2}[","]{2}") },
            string.Empty, EQuationPriority.Medium );
      }
    }

    public static double Calc( double TimesFactor, double E_h, double n_r, double s, double d_h, double t )
    {
      // Example: E_h = 35, n_r = 3, s = 75, d_h = 22, t = 10 gives (35 + 150 - 55)*10 = 1300. A
      // TimesFactor of 0.75 scales that to 975.
      double Result = TimesFactor * ( ( E_h + ( n_r - 1 ) * s - ( n_r - 0.5 ) * d_h ) * t );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, E_h, n_r, s, d_h, t, Result );

      return Result;
    }

    /// <summary>
    /// Passes 1.0 to WriteToLog, so MustApplyTimesFactor decides whether the factor appears in the
    /// log.
    /// </summary>
    public static double Calc( double E_h, double n_r, double s, double d_h, double t )
    {
      double Result = ( E_h + ( n_r - 1 ) * s - ( n_r - 0.5 ) * d_h ) * t;

      if( IsLogginActive() )
        WriteToLog( 1.0, E_h, n_r, s, d_h, t, Result );

      return Result;
    }
  }
}
