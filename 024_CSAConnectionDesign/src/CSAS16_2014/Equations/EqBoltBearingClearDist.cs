/*
 * Takes the smaller of 1.2*L_c*t*F_u and 2.4*d_bt*t*F_u, found with MathEx.Min over a two-element
 * array and optionally multiplied by a factor. It logs the equation with reference MCSA Eq. 6.13.
 * Both Calc overloads compute the result first and call WriteToLog only when IsLogginActive() is
 * true. The factor is applied after the minimum is chosen, so it never changes which term governs.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
  public class EqBoltBearingClearDist: EqEquation
  {
    /// <summary>
    /// F_u is formatted as a stress; L_c, t and d_bt as lengths; and the result as a force. The t
    /// and F_u symbols ({9}, {10}) and their values ({13}, {14}) are reused in both Min arguments.
    /// </summary>
    private static void WriteToLog( double TimesFactor, double L_c, double t, double F_u, double d_bt, double Result )
    {
      if( MustApplyTimesFactor( TimesFactor ) )
      {
        AddEquationToLog(
            "{6} = {7} * (Min(1.2*{8}*{9}*{10}, 2.4*{11}*{9}*{10})) = {7} * (Min(1.2*{12}*{13}*{14}, 2.4*{15}*{13}*{14})) = {5}{16}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_vt)
                , TimesFactor.ToSmartString()
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.L_c)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_u)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d)
                , L_c.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , F_u.ToSmartString( DataType.Stress, "{2}[","]{2}")
                , d_bt.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
      else
      {
        AddEquationToLog(
            "{6} = Min(1.2*{7}*{8}*{9}, 2.4*{10}*{8}*{9}) = Min(1.2*{11}*{12}*{13}, 2.4*{14}*{12}*{13}) = {5}{15}{5}",
            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.R_vt)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.L_c)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.t)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.F_u)
                , NomenclatureBEP.DisplayName(NomenclatureBEP.Symbol.d)
                , L_c.ToSmartString( DataType.Length, "{2}[","]{2}")
                , t.ToSmartString( DataType.Length, "{2}[","]{2}")
                , F_u.ToSmartString( DataType.Stress, "{2}[","]{2}")
                , d_bt.ToSmartString( DataType.Length, "{2}[","]{2}")
                , Result.ToSmartString( DataType.Force, "{2}[","]{2}") },
            "MCSA Eq. 6.13", EQuationPriority.Low );
      }
    }

    public static double Calc( double TimesFactor, double L_c, double t, double F_u, double d_bt )
    {
      // Example: L_c = 30, t = 10, F_u = 450, d_bt = 20 gives 162000 and 216000, so the result is
      // 162000. The L_c term governs whenever L_c < 2*d_bt, and the terms tie at equality.
      double Result = TimesFactor * MathEx.Min( new double[] { 1.2 * L_c * t * F_u, 2.4 * d_bt * t * F_u } );

      if( IsLogginActive() )
        WriteToLog( TimesFactor, L_c, t, F_u, d_bt, Result );

      return Result;
    }

    /// <summary>
    /// Same minimum without a factor. It logs 1.0, leaving the template choice to
    /// MustApplyTimesFactor.
    /// </summary>
    public static double Calc( double L_c, double t, double F_u, double d_bt )
    {
      double Result = MathEx.Min( new double[] { 1.2 * L_c * t * F_u, 2.4 * d_bt * t * F_u } );

      if( IsLogginActive() )
        WriteToLog( 1.0, L_c, t, F_u, d_bt, Result );

      return Result;
    }
  }
}
