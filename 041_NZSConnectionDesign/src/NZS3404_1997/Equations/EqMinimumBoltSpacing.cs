/*
 * Computes the minimum bolt spacing as 2.5 times the diameter d_f, optionally scaled by a factor,
 * and logs the working when logging is active. Each Calc overload computes its result first and
 * then hands the inputs and the result to WriteToLog.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using System.Numerics;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqMinimumBoltSpacing : EqEquation
  {
    /// <summary>
    /// Both log forms show d_f and the result as length strings; the factor appears only when
    /// MustApplyTimesFactor accepts it.
    /// </summary>
    static private void WriteToLog( double TimesFactor, double d_f, double Result )    
    {
      if (MustApplyTimesFactor( TimesFactor ))
      {
        AddEquationToLog( "{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName( NomenclatureBolts.S_b_min ), TimesFactor.ToSmartString(), NomenclatureBolts.DisplayName( NomenclatureBolts.d_f ), d_f.ToSmartString( DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) }, "Cl. 9.6.1", EQuationPriority.Low );
      }
      else      
      {
        AddEquationToLog( "{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName( NomenclatureBolts.S_b_min ), NomenclatureBolts.DisplayName( NomenclatureBolts.d_f ), d_f.ToSmartString( DataType.Length, "{2}[", "]{2}" ), Result.ToSmartString( DataType.Length, "{2}[", "]{2}" ) }, "Cl. 9.6.1", EQuationPriority.Low );
      }
    }

    static public double Calc( double TimesFactor, double d_f )
    {
      
      // No unit conversion is applied here, so d_f must already be in the internal length unit.
      // For example, d_f = 20 mm gives 50 mm, and a factor of 1.2 then gives 60 mm.
      double Result = ( TimesFactor * ( 2.5 * d_f ) );

      if (IsLogginActive())
        WriteToLog( TimesFactor, d_f, Result );

      return Result;
    }
    static public double Calc( double d_f )
    {
      
      double Result = ( 2.5 * d_f );

      // Passing 1.0 lets MustApplyTimesFactor choose the log form for an unscaled spacing.
      if (IsLogginActive())
        WriteToLog( 1.0, d_f, Result );

      return Result;
    }
  }

}
