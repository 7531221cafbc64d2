using System;
using MathExtensions; 
using General.Core;

using ConnectionDesignFramework.Design; 

namespace AISCSpecifications.AISC360._2005.Equations
{
  /// <summary>
  /// Plate tension resistance P_int from Eq 30. Inputs are in inches and ksi (see parameters), so
  /// the result is in kips and is logged with force units.
  /// </summary>
  public class EqEndPlateCSFourSidesRigidTensionResistance : EqEquation
  {
    #region "Eq 30 p.47" 

    private static void WriteToLog(double TimesFactor, double PhiOmega, double t_p, double p, double F_yp, double N_bolts, double b1Prying, double Result)
    {
      if (MustApplyTimesFactor(TimesFactor))
      {
        // The constant 3.33 is written into both log templates as well as Calc, so a change to it
        // must be made in all four places.
        AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}*{10}*{11}*{12})/(3.33*{13})) = {7} * (({14}*{15}{1}2{1}*{16}*{17}*{18})/(3.33*{19})) = {5}{20}{5}", new string[] { "~*s~", "~*S~"
                            , "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_int), TimesFactor.ToSmartString(DataType.NoUnit)
                            , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p)
                            , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p)
                            , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fyp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts)
                            , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying)
                            , PhiOmega.ToSmartString(DataType.NoUnit), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}")
                            , F_yp.ToSmartString(DataType.forcesbylength, "{2}[", "]{2}")
                            , N_bolts.ToSmartString(DataType.NoUnit), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.forces, "{2}[", "]{2}") }, "DG. 24 p.53", EQuationPriority.High);
      }
      else
      {
        AddEquationToLog("{6} = ({7}*{8}{1}2{1}*{9}*{10}*{11})/(3.33*{12}) = ({13}*{14}{1}2{1}*{15}*{16}*{17})/(3.33*{18}) = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~"
                            , "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P_int)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.PhiOmega)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.p)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fyp)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N_bolts)
                                                          , EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b1Prying), PhiOmega.ToSmartString(DataType.NoUnit)
                                                          , t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), p.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_yp.ToSmartString(DataType.forcesbylength, "{2}[", "]{2}")
                                                          , N_bolts.ToSmartString(DataType.NoUnit), b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.forces, "{2}[", "]{2}") }, "DG. 24 p.53", EQuationPriority.High);
      }
    }

    /// <summary>
    /// Eq 30 p.47
    /// </summary>
    /// <param name="TimesFactor"> It must be 1.0, except in case of stiffener equations, que must be 2.0</param>  
    /// <param name="PhiOmega">Phi is a resistance factor ( = 1.0) and Omega is a safety factor (= 1.0) for this case.
    /// See page 51 Part 9 of the Manual for Omega, and See page 11 of Part 2 of the Manual for Phi</param>
    /// <param name="t_p">Endplate thickness, in</param>
    /// <param name="p">Gage distance measured between bolt lines</param>
    /// <param name="F_yp">Yield strength tension yielding strength of endplate, ksi</param>
    /// <param name="N_bolts">Number of bolts</param>
    /// <param name="b1Prying">in, see fig. 16 p. 57</param>       
    public static double Calc(double TimesFactor, double PhiOmega, double t_p, double p, double F_yp, double N_bolts, double b1Prying)
    {
      // Example: PhiOmega=1.0, t_p=0.75, p=4, F_yp=36, N_bolts=4, b1Prying=1.5 gives
      // (0.5625*4*36*4)/(3.33*1.5) = 324/4.995 ≈ 64.9 kips. Doubling t_p quadruples the result.
      double Result = TimesFactor * ((PhiOmega * Math.Pow(t_p, 2) * p * F_yp * N_bolts) / (3.33 * b1Prying));

      if (IsLogginActive())
        WriteToLog(TimesFactor, PhiOmega, t_p, p, F_yp, N_bolts, b1Prying, Result);

      return Result;
    }

    /// <summary>
    /// Eq 30 p.47
    /// </summary>
    /// <param name="PhiOmega">Phi is a resistance factor ( = 1.0) and Omega is a safety factor (= 1.0) for this case.
    /// See page 51 Part 9 of the Manual for Omega, and See page 11 of Part 2 of the Manual for Phi</param>
    /// <param name="t_p">Endplate thickness, in</param>
    /// <param name="p">Gage distance measured between bolt lines</param>
    /// <param name="F_yp">Yield strength tension yielding strength of endplate, ksi</param>
    /// <param name="N_bolts">Number of bolts</param>
    /// <param name="b1Prying">in, see fig. 16 p. 57</param>       
    public static double Calc(double PhiOmega, double t_p, double p, double F_yp, double N_bolts, double b1Prying)
    {
      // This must match the factored overload with TimesFactor = 1.0, including the 3.33 constant.
      double Result = (PhiOmega * Math.Pow(t_p, 2) * p * F_yp * N_bolts) / (3.33 * b1Prying);

      if (IsLogginActive())
        WriteToLog(1.0, PhiOmega, t_p, p, F_yp, N_bolts, b1Prying, Result);

      return Result;
    }
    #endregion
  }
}
