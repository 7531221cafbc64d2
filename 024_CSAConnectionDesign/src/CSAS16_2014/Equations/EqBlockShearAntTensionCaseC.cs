/*
 * Computes twice the net length E_v less half a hole diameter d_h, multiplied by thickness t, with
 * an optional outer factor, and writes the worked equation to the log. Both Calc overloads compute
 * the value first. Only when IsLogginActive() is true do they pass all inputs and the result to
 * WriteToLog, which picks one of two text templates. Logging never changes the returned value.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBlockShearAntTensionCaseC: EqEquation
  {
    /// <summary>
    /// Placeholders {0} to {5} are the six fixed tokens, and {6} onward are symbol names followed
    /// by formatted numbers. Each value is wrapped in "{2}[" and "]{2}", so it refers back to the
    /// third token. The result is formatted as an area and the inputs as lengths.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double E_v, double d_h, double t, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * (2*({8} - 0.5*{9})*{10}) = {7} * (2*({11} - 0.5*{12})*{13}) = {5}{14}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.T_block_c)
                , TimesFactor.ToSmartString()
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.E_v)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.d_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)
                , E_v.ToSmartString( DataType.Length, "{2}[","]{2}")
                , d_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Area, "{2}[","]{2}") },
            string.Empty, EQuationPriority.Medium );

      }
      else
      {
        // Without the factor there is no TimesFactor entry at {7}, so every later index shifts
        // down by one.
        AddEquationToLog(
            "{6} = 2*({7} - 0.5*{8})*{9} = 2*({10} - 0.5*{11})*{12} = {5}{13}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.T_block_c)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.E_v)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.d_h)
                , NomenclatureBracing.DisplayName(NomenclatureBracing.Symbol.t)
                , E_v.ToSmartString( DataType.Length, "{2}[","]{2}")
                , d_h.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Area, "{2}[","]{2}") },
            string.Empty, EQuationPriority.Medium );
      }
    }

    public static double Calc( double TimesFactor, double E_v, double d_h, double t )
    {
      // Example: E_v = 40, d_h = 22, t = 10 gives 2*(40 - 11)*10 = 580. A TimesFactor of 0.9 turns
      // that into 522.
      double Result = TimesFactor * ( 2 * ( E_v - 0.5 * d_h ) * t );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, E_v, d_h, t, Result );

      return Result;
    }

    /// <summary>
    /// Passes 1.0 as the factor, so MustApplyTimesFactor alone decides which template is logged.
    /// </summary>
    public static double Calc( double E_v, double d_h, double t )
    {
      double Result = 2 * ( E_v - 0.5 * d_h ) * t;

      if( IsLogginActive() )
        WriteToLog( 1.0, E_v, d_h, t, Result );

      return Result;
    }
  }
}
