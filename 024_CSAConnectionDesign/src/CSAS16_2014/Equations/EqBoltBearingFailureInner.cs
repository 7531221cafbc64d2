/*
 * Computes only the inner-group term of EqBoltBearingFailure, phi_n*((n_i - 1)*r_ni + r_i), with
 * an optional outer factor. It logs the result under the same P_bm symbol and MCSA Eq. 6.13
 * reference. Each Calc overload computes first and calls WriteToLog only when IsLogginActive() is
 * true, returning the value unchanged by logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBoltBearingFailureInner: EqEquation
  {
    /// <summary>
    /// phi_n and n_i are formatted without a DataType and show no unit; r_ni, r_i and the result
    /// are forces. The factored template inserts TimesFactor at {7}, pushing every later index up
    /// by one.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double phi_n, double n_i, double r_ni, double r_i, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * ({8}*(({9} - 1)*{10} + {11})) = {7} * ({12}*(({13} - 1)*{14} + {15})) = {5}{16}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_bm)
                , TimesFactor.ToSmartString()
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.phi)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uni)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_ui)
                , phi_n.ToSmartString()
                , n_i.ToSmartString()
                , r_ni.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_i.ToSmartString( DataType.Force, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
      else
      {
        AddEquationToLog(
            "{6} = {7}*(({8} - 1)*{9} + {10}) = {11}*(({12} - 1)*{13} + {14}) = {5}{15}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_bm)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.phi)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uni)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_ui)
                , phi_n.ToSmartString()
                , n_i.ToSmartString()
                , r_ni.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_i.ToSmartString( DataType.Force, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
    }

    public static double Calc( double TimesFactor, double phi_n, double n_i, double r_ni, double r_i )
    {
      // Example: phi_n = 0.8, n_i = 3, r_ni = 50, r_i = 40 gives 0.8*(2*50 + 40) = 112. With n_i =
      // 1 only phi_n*r_i remains.
      double Result = TimesFactor * ( phi_n * ( ( n_i - 1 ) * r_ni + r_i ) );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, phi_n, n_i, r_ni, r_i, Result );

      return Result;
    }

    /// <summary>
    /// Same term without a factor. It logs 1.0 so the unfactored or factored template is chosen by
    /// MustApplyTimesFactor.
    /// </summary>
    public static double Calc( double phi_n, double n_i, double r_ni, double r_i )
    {
      double Result = phi_n * ( ( n_i - 1 ) * r_ni + r_i );

      if( IsLogginActive() )
        WriteToLog( 1.0, phi_n, n_i, r_ni, r_i, Result );

      return Result;
    }
  }
}
