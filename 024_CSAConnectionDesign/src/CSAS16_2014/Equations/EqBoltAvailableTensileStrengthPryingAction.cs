/*
 * Multiplies a bolt value B_bolts by a dimensionless Q, optionally scaled by a factor, and logs
 * the equation with an AISC Manual page as its reference at low priority. Symbols come from
 * EquationNomenclatureAISC360 rather than the NomenclatureBracing or NomenclatureBEP sets used by
 * the other equations here. Both Calc overloads compute first and log only when IsLogginActive()
 * is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBoltAvailableTensileStrengthPryingAction: EqEquation
  {
    /// <summary>
    /// B_bolts and the result are formatted as forces, while Q prints as a bare number.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double B_bolts, double Q, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_tb)
                , TimesFactor.ToSmartString()
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q)
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bolts)
                , B_bolts.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                , Q.ToSmartString()
                , Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
            "AISC Manual 15th Ed. p. 9-10", EQuationPriority.Low );
      }
      else
      {
        // In this template {7} is the Q symbol and {8} the B_bolts symbol, while {9} and {10} hold
        // the B_bolts and Q values in that order.
        AddEquationToLog(
            "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_tb)
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Q)
                , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.B_bolts)
                , B_bolts.ToSmartString( DataType.Force, "{2}[", "]{2}" )
                , Q.ToSmartString()
                , Result.ToSmartString( DataType.Force, "{2}[", "]{2}" ) },
            "AISC Manual 15th Ed. p. 9-10", EQuationPriority.Low );
      }
    }

    public static double Calc( double TimesFactor, double B_bolts, double Q )
    {
      // Example: B_bolts = 100 and Q = 0.8 give 80. A Q of zero gives zero whatever the bolt
      // value.
      double Result = TimesFactor * ( B_bolts * Q );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, B_bolts, Q, Result );

      return Result;
    }

    /// <summary>
    /// Passes 1.0 as the factor, so MustApplyTimesFactor picks the template.
    /// </summary>
    public static double Calc( double B_bolts, double Q )
    {
      double Result = B_bolts * Q;

      if( IsLogginActive() )
        WriteToLog( 1.0, B_bolts, Q, Result );

      return Result;
    }
  }
}
