/*
 * Evaluates 2·n_pw/sqrt((1 + Z_1)² + (Z_1/s_pg)²), optionally scaled by TimesFactor, and logs it
 * at low priority under the yield_leg_proj_g1 display symbol. Both Calc overloads compute first
 * and call the shared WriteToLog only when logging is active; the unscaled one passes 1 as the
 * factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqCABolts_Z_bnc2 : EqEquation
    {
        /// <summary>
        /// Prints the symbolic form, the substituted values and the result. n_pw, Z_1 and s_pg are
        /// all printed as plain numbers, and none is formatted as a length.
        /// </summary>
        static void WriteToLog(double TimesFactor,double n_pw,double Z_1,double s_pg,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ((2*{8})/((1 + {9}){1}2{1} + ({9}/{10}){1}2{1}){1}0.5{1}) = {7} * ((2*{11})/((1 + {12}){1}2{1} + ({12}/{13}){1}2{1}){1}0.5{1}) = {5}{14}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    TimesFactor.ToSmartString(),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.Z),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_pg),
    n_pw.ToSmartString(),
    Z_1.ToSmartString(),
    s_pg.ToSmartString(),
    Result.ToSmartString()
    ],"SCNZ 14.1 VII",EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(@"{6} = (2*{7})/((1 + {8}){1}2{1} + ({8}/{9}){1}2{1}){1}0.5{1} = (2*{10})/((1 + {11}){1}2{1} + ({11}/{12}){1}2{1}){1}0.5{1} = {5}{13}{5}", [
    @"~*s~",@"~*S~",@"~Unit1~",@"~symbol~",
    @"~*I~",@"~*B~",
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.yield_leg_proj_g1),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.tot_n),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.Z),
    NomenclatureCleatAngle.DisplayName((int)NomenclatureCleatAngle.DisplayNameID.s_pg),
    n_pw.ToSmartString(),
    Z_1.ToSmartString(),
    s_pg.ToSmartString(),
    Result.ToSmartString()
    ], "SCNZ 14.1 VII", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// A call with three doubles binds to the unscaled overload below, so TimesFactor must be
        /// the first argument here.
        /// </summary>
        public static double Calc(double TimesFactor, double n_pw,double Z_1,double s_pg)
        {
            // Example: n_pw = 3, Z_1 = 0.857, s_pg = 2 gives (1.857)² + (0.429)² = 3.633, whose
            // root is 1.906, so the result is 6/1.906 = 3.15 before scaling. Z_1 = 0 gives exactly
            // 2·n_pw. Passing the A term of EqCABolts_Z_b.CalcFalse as Z_1 reproduces that
            // method's value.
            double Result= TimesFactor*(2 * n_pw / Math.Pow(Math.Pow(1 + Z_1, 2) + Math.Pow(Z_1 / s_pg,2), 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor,n_pw, Z_1, s_pg, Result);
            }

            return Result;
        }
        /// <summary>
        /// Unscaled form, identical to Calc(1, n_pw, Z_1, s_pg), including the log output.
        /// </summary>
        public static double Calc(double n_pw, double Z_1, double s_pg)
        {
            double Result = 2 * n_pw / Math.Pow(Math.Pow(1 + Z_1, 2) + Math.Pow(Z_1 / s_pg, 2), 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1,n_pw, Z_1, s_pg,Result);
            }

            return Result;
        }

    }
}
