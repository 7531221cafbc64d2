/*
 * Computes a fixed minimum length of 90 mm, optionally scaled by a factor, and records the
 * equation when logging is active. Each Calc overload computes its result first and then passes it
 * to WriteToLog, so logging never changes the returned value.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using System.Numerics;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqMinFor_df_24 : EqEquation
  {
    /// <summary>
    /// When MustApplyTimesFactor accepts the factor, the log uses the full "factor * (90 mm) =
    /// result" form; otherwise it shows only the constant, without the result.
    /// </summary>
    static private void WriteToLog( double TimesFactor, double Result )    
    {
      if (MustApplyTimesFactor( TimesFactor ))
      {
        AddEquationToLog( "{6} = {7} * (90 {2}[mm]{2}) = {7} * (90 {2}[mm]{2}) = {5}{8}{5}",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName( NomenclatureBEP.e_d_Min_forWeld ), TimesFactor.ToSmartString(), Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) }, "SCNZ X.D.1", EQuationPriority.High );
      }
      else      
      {
        AddEquationToLog( "{6} = 90 {2}[mm]{2}",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName( NomenclatureBEP.e_d_Min_forWeld ) }, "SCNZ X.D.1", EQuationPriority.High );
      }
    }

    static public double Calc( double TimesFactor )
    {
      
      // Multiplying by GlobalUnitSystem.Length.mm puts 90 into the internal length unit; for
      // example, a factor of 1.5 gives the equivalent of 135 mm.
      double Result = ( TimesFactor * ( 90.0 * GlobalUnitSystem.Length.mm  ) );

      if (IsLogginActive())
        WriteToLog( TimesFactor, Result );

      return Result;
    }
    static public double Calc( )
    {
      
      // Passing 1.0 lets MustApplyTimesFactor choose the log form for an unscaled value.
      double Result = ( 90.0 * GlobalUnitSystem.Length.mm  );

      if (IsLogginActive())
        WriteToLog( 1.0, Result );

      return Result;
    }
  }

}
