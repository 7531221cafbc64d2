/*
 * Computes the plate resistance t_p² × 0.9 × f_yp × π × f_3 × 0.5, treated as a force, and
 * optionally scales it by a factor given by the caller. Each Calc evaluates the product, and when
 * IsLogginActive() is true, WriteToLog records the symbolic formula and the substituted values.
 * The overload without a factor logs a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqEndPlateCSCHSPlateResistance : EqEquation
    {
        /// <summary>
        /// The result is formatted as a force and f_3 as unitless. These entries go to the log at
        /// low priority, while the factor equations beside it use high priority.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double t_p, double f_yp, double f_3,
                                      double Result )
        {
            if(MustApplyTimesFactor( TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*0.9*{9}*π*{10}*0.5) = " +
                                 "{7} * ({11}{1}2{1}*0.9*{12}*π*{13}*0.5) = {5}{14}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.P_EFFECTIVE),
                                 TimesFactor.ToSmartString( DataType.Unitless ),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.T_PLATE),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.F_YIELD),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.f_3),
                                 t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 f_yp.ToSmartString( DataType.Stress, "{2}[", "]{2}"),
                                 f_3.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Force, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.Low
                                 );
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1}*0.9*{8}*π*{9}*0.5 = {10}{1}2{1}*0.9*{11}*π*{12}*0.5 = {5}{13}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.P_EFFECTIVE),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.T_PLATE),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.F_YIELD),
                                 NomenclatureEPSplice.DisplayName(NomenclatureEPSplice.f_3),
                                 t_p.ToSmartString( DataType.Length, "{2}[", "]{2}"),
                                 f_yp.ToSmartString( DataType.Stress, "{2}[", "]{2}"),
                                 f_3.ToSmartString( DataType.Unitless ),
                                 Result.ToSmartString( DataType.Force, "{2}[", "]{2}") },
                                 "ASI DG24 Sec. 3.11.5", EQuationPriority.Low
                                );
            }
        }

        public static double Calc( double TimesFactor, double t_p, double f_yp, double f_3)
        {
            // Example: t_p = 20, f_yp = 250 and f_3 = 3.66 give 400 × 0.9 = 360, then × 250 =
            // 90000, × π ≈ 282743, × 3.66 ≈ 1034841, and × 0.5 ≈ 517421. The value grows with the
            // square of the plate thickness, so doubling t_p quadruples it.
            double dRes = TimesFactor * ( Math.Pow(t_p, 2.0 ) * 0.9 * f_yp * Math.PI * f_3 * 0.5);
            if(IsLogginActive())
                WriteToLog( TimesFactor, t_p, f_yp, f_3, dRes );
            return dRes;
        }

        public static double Calc( double t_p, double f_yp, double f_3 )
        {
            // A negative f_3 or f_yp gives a negative resistance, and a NaN f_3 passes straight
            // through to the result.
            double dRes = ( Math.Pow( t_p, 2.0 ) * 0.9 * f_yp * Math.PI * f_3 * 0.5 );
            if(IsLogginActive())
                WriteToLog( 1, t_p, f_yp, f_3, dRes );
            return dRes;
        }

    }
}
