/*
 * Computes a plate resistance as t_p²·PhiOmega·F_yp·π·f_3/2, optionally scaled by a times factor,
 * and logs the symbolic and numeric form when logging is active. Both Calc overloads compute
 * independently of logging and share one WriteToLog, with the unfactored one passing 1.0. Its f_3
 * input is logged under symbol entry 208. EqEndPlateCSCHSf3Factor uses that same entry for its
 * result, and EqEndPlateCSCHSPlateAndBoltResistance uses it for its own f_3.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005.Equations;


namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSCHSPlateResistance : EqEquation
    {
        /// <summary>
        /// In the factored template the factor text at slot 7 precedes the parenthesised product,
        /// and the later slots move up by one. The exponent 2 sits between {1} tokens after the t_p
        /// symbol. Values are formatted as inch length, kip-per-square-inch stress, unitless ratios
        /// and kip force, to match their parameters.
        /// </summary>
        static void WriteToLog(double TimesFactor, double t_p, double PhiOmega, double F_yp, double f_3, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}{1}2{1}*{9}*{10}*π*{11}/2.0) = {7} * ({12}{1}2{1}*{13}*{14}*π*{15}/2.0) = {5}{16}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(547),

                TimesFactor.ToSmartString(DataType.UNITLESS_RATIO),

                EquationNomenclatureAISC360.DisplayName(726),
                EquationNomenclatureAISC360.DisplayName(568),
                EquationNomenclatureAISC360.DisplayName(264),
                EquationNomenclatureAISC360.DisplayName(208),

                t_p.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                PhiOmega.ToSmartString(DataType.UNITLESS_RATIO),
                F_yp.ToSmartString(DataType.STRESS_KIP_PER_INCH2, "{2}[", "]{2}"),
                f_3.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}")
                }, "DG. 24 p.51", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}{1}2{1}*{8}*{9}*π*{10}/2.0 = {11}{1}2{1}*{12}*{13}*π*{14}/2.0 = {5}{15}{5}",
                new string[] { "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",

                "~*I~",
                "~*B~",

                EquationNomenclatureAISC360.DisplayName(547),

                EquationNomenclatureAISC360.DisplayName(726),
                EquationNomenclatureAISC360.DisplayName(568),
                EquationNomenclatureAISC360.DisplayName(264),
                EquationNomenclatureAISC360.DisplayName(208),

                t_p.ToSmartString(DataType.LENGTH_INCH, "{2}[", "]{2}"),
                PhiOmega.ToSmartString(DataType.UNITLESS_RATIO),
                F_yp.ToSmartString(DataType.STRESS_KIP_PER_INCH2, "{2}[", "]{2}"),
                f_3.ToSmartString(DataType.UNITLESS_RATIO),
                Result.ToSmartString(DataType.FORCE_KIP_FORCE, "{2}[", "]{2}")
                }, "DG. 24 p.51", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double PhiOmega, double F_yp, double f_3)
        {
            // Example: t_p = 0.5, PhiOmega = 0.9, F_yp = 36 and f_3 = 2 give 0.25·0.9·36 = 8.1,
            // times π ≈ 25.45, times 2/2, so about 25.45 before the factor. The result scales with
            // the square of t_p, so doubling t_p quadruples it. Any input of zero gives 0.
            double Result = TimesFactor * (Math.Pow(t_p, 2) * PhiOmega * F_yp * Math.PI * f_3 / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, PhiOmega, F_yp, f_3, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored form; logging receives 1.0 as the factor.
        /// </summary>
        public static double Calc(double t_p, double PhiOmega, double F_yp, double f_3)
        {
            double Result = Math.Pow(t_p, 2) * PhiOmega * F_yp * Math.PI * f_3 / 2.0;

            if (IsLogginActive())
            {
                WriteToLog(1.0, t_p, PhiOmega, F_yp, f_3, Result);
            }

            return Result;
        }
    }
}
