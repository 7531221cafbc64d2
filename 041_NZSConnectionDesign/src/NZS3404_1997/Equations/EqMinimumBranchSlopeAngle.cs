/*
 * Returns a constant minimum branch slope angle of 30, optionally scaled by a factor, and logs the
 * equation when logging is active. Unlike the length equations, the value is a bare number with no
 * unit conversion applied.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using System.Numerics;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
  public class EqMinimumBranchSlopeAngle : EqEquation
  {
    /// <summary>
    /// The result is printed with a plain ToSmartString rather than a length format, and the
    /// unscaled form shows only the constant.
    /// </summary>
    static private void WriteToLog( double TimesFactor, double Result )    
    {
      if (MustApplyTimesFactor( TimesFactor ))
      {
        AddEquationToLog( "{6} = {7} * (30) = {7} * (30) = {5}{8}{5}",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName( NomenclatureTubular.theta_Min ), TimesFactor.ToSmartString(), Result.ToSmartString() }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High );
      }
      else      
      {
        AddEquationToLog( "{6} = 30",
                                              new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureTubular.DisplayName( NomenclatureTubular.theta_Min ) }, "ASI DG25 T.4.1, DG26 T.3.1", EQuationPriority.High );
      }
    }

    static public double Calc( double TimesFactor )
    {
      
      // The value is not multiplied by a unit, so a factor of 0.5 simply gives 15.
      double Result = ( TimesFactor * 30.0 );

      if (IsLogginActive())
        WriteToLog( TimesFactor, Result );

      return Result;
    }
    static public double Calc( )
    {
      
      // Passing 1.0 lets MustApplyTimesFactor choose the log form for the unscaled angle.
      double Result = ( 30.0 );

      if (IsLogginActive())
        WriteToLog( 1.0, Result );

      return Result;
    }
  }

}
