/*
 * Sums two groups of per-bolt values, each multiplied by the same phi_n, with an optional outer
 * factor. In the inner group n_i - 1 bolts take r_ni and one takes r_i; in the outer group n_o - 1
 * bolts take r_no and one takes r_o. It logs the result under P_bm with reference MCSA Eq. 6.13.
 * Each Calc overload computes first and logs only when IsLogginActive() is true.
 * EqBoltBearingFailureInner computes the first group on its own.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBoltBearingFailure: EqEquation
  {
    /// <summary>
    /// phi_n, n_i and n_o print as bare numbers, while the four resistances and the result print as
    /// forces. The phi symbol {8} and its value {15} are each shown twice, once before each group.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double phi_n, double n_i, double r_ni, double r_i, double n_o, double r_no, double r_o, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * ({8}*(({9} - 1)*{10} + {11}) + {8}*(({12} - 1)*{13} + {14})) = {7} * ({15}*(({16} - 1)*{17} + {18}) + {15}*(({19} - 1)*{20} + {21})) = {5}{22}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_bm)
                , TimesFactor.ToSmartString()
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.phi)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uni)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_ui)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n_o)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uno)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uo)
                , phi_n.ToSmartString()
                , n_i.ToSmartString()
                , r_ni.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_i.ToSmartString( DataType.Force, "{2}[","]{2}")
                , n_o.ToSmartString()
                , r_no.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_o.ToSmartString( DataType.Force, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
      else
      {
        // Unfactored template: phi moves to {7} and its value to {14}, so every index is one lower
        // than in the factored branch.
        AddEquationToLog(
            "{6} = {7}*(({8} - 1)*{9} + {10}) + {7}*(({11} - 1)*{12} + {13}) = {14}*(({15} - 1)*{16} + {17}) + {14}*(({18} - 1)*{19} + {20}) = {5}{21}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.P_bm)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.phi)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uni)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_ui)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.n_o)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uno)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_uo)
                , phi_n.ToSmartString()
                , n_i.ToSmartString()
                , r_ni.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_i.ToSmartString( DataType.Force, "{2}[","]{2}")
                , n_o.ToSmartString()
                , r_no.ToSmartString( DataType.Force, "{2}[","]{2}")
                , r_o.ToSmartString( DataType.Force, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
    }

    public static double Calc( double TimesFactor, double phi_n, double n_i, double r_ni, double r_i, double n_o, double r_no, double r_o )
    {
      // Example: phi_n = 0.8, n_i = 3, r_ni = 50, r_i = 40, n_o = 2, r_no = 60, r_o = 45 gives
      // inner 140 and outer 105, so 0.8*245 = 196. With n_i = 1 the inner group is just phi_n*r_i.
      double Result = TimesFactor * ( phi_n * ( ( n_i - 1 ) * r_ni + r_i ) + phi_n * ( ( n_o - 1 ) * r_no + r_o ) );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, phi_n, n_i, r_ni, r_i, n_o, r_no, r_o, Result );

      return Result;
    }

    /// <summary>
    /// Same sum without a factor. It passes 1.0 to WriteToLog, so MustApplyTimesFactor decides
    /// whether the factor is shown.
    /// </summary>
    public static double Calc( double phi_n, double n_i, double r_ni, double r_i, double n_o, double r_no, double r_o )
    {
      double Result = phi_n * ( ( n_i - 1 ) * r_ni + r_i ) + phi_n * ( ( n_o - 1 ) * r_no + r_o );

      if( IsLogginActive() )
        WriteToLog( 1.0, phi_n, n_i, r_ni, r_i, n_o, r_no, r_o, Result );

      return Result;
    }
  }
}
