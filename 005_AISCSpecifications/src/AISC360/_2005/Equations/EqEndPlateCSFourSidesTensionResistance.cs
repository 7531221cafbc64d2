/*
 * Computes an end-plate tension resistance as phi·t_p²·p·F_yp·(1 +
 * delta·alphaPrying)·N_bolts/(3.33·b1Prying), optionally scaled by a times factor. When logging is
 * active, it also records the equation in symbolic and numeric form. Both Calc overloads evaluate
 * the formula first, then pass every input and the result to WriteToLog, so the logged numbers
 * match the returned value. No state is kept between calls.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    //Page 53, Design Guide 24, StI
    public class EqEndPlateCSFourSidesTensionResistance : EqEquation
    {
        /// <summary>
        /// Chooses one of two log templates. With a times factor, the factor appears as a
        /// multiplier in front of the bracketed expression; without it, the factor is left out and
        /// every later placeholder index moves down by one. The first six array entries are shared
        /// formatting tokens, referenced as {0} to {5}. Lengths, stress and force are formatted
        /// with their unit types, and plain factors as unitless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}*{10}*{11}*(1 + {12}*{13})*{14})/(3.33*{15})) = {7} * (({16}*{17}{1}2{1}*{18}*{19}*(1 + {20}*{21})*{22})/(3.33*{23})) = {5}{24}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //0 - 5
                    EquationNomenclatureAISC360.DisplayName(643),//result
                    TimesFactor.ToSmartString(DataType.Unitless), //7
                    EquationNomenclatureAISC360.DisplayName(568),//phi
                    EquationNomenclatureAISC360.DisplayName(726),//t_p
                    EquationNomenclatureAISC360.DisplayName(528),//p
                    EquationNomenclatureAISC360.DisplayName(264),//F_yp
                    EquationNomenclatureAISC360.DisplayName(176),//delta
                    EquationNomenclatureAISC360.DisplayName(49),//alpha_prying
                    EquationNomenclatureAISC360.DisplayName(493),//N_bolts
                    EquationNomenclatureAISC360.DisplayName(92),//b1_prying
                    PhiOmega.ToSmartString(DataType.Unitless), //16
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //17 
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //18 
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //19 
                    delta.ToSmartString(DataType.Unitless), //20 
                    alphaPrying.ToSmartString(DataType.Unitless), //21 
                    N_bolts.ToSmartString(DataType.Unitless), //22 
                    b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), //23 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //24
                    "DG. 24 p.53", EQuationPriority.Low);
                // Returning here stops the factor-free template from being logged as well.
                return;
            }
            else EqEquation.AddEquationToLog("{6} = ({7}*{8}{1}2{1}*{9}*{10}*(1 + {11}*{12})*{13})/(3.33*{14}) = ({15}*{16}{1}2{1}*{17}*{18}*(1 + {19}*{20})*{21})/(3.33*{22}) = {5}{23}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //0 - 5
                    EquationNomenclatureAISC360.DisplayName(643),//result
                    EquationNomenclatureAISC360.DisplayName(568),//phi
                    EquationNomenclatureAISC360.DisplayName(726),//t_p
                    EquationNomenclatureAISC360.DisplayName(528),//p
                    EquationNomenclatureAISC360.DisplayName(264),//F_yp
                    EquationNomenclatureAISC360.DisplayName(176),//delta
                    EquationNomenclatureAISC360.DisplayName(49),//alpha_prying
                    EquationNomenclatureAISC360.DisplayName(493),//N_bolts
                    EquationNomenclatureAISC360.DisplayName(92),//b1_prying
                    PhiOmega.ToSmartString(DataType.Unitless), //15
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //16 
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //17 
                    F_yp.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //18 
                    delta.ToSmartString(DataType.Unitless), //19 
                    alphaPrying.ToSmartString(DataType.Unitless), //20 
                    N_bolts.ToSmartString(DataType.Unitless), //21 
                    b1Prying.ToSmartString(DataType.Length, "{2}[", "]{2}"), //22 
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, //23 
                    "DG. 24 p.53", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double PhiOmega, double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying)
        {
            // Example: PhiOmega 0.9, t_p 1, p 4, F_yp 36, delta 0.5, alphaPrying 1, N_bolts 4 and
            // b1Prying 2 give 0.9·1·4·36·1.5·4/6.66 ≈ 116.76, which is then multiplied by
            // TimesFactor. A b1Prying of zero yields infinity or NaN as a double rather than
            // throwing an exception.
            double Result = TimesFactor * (PhiOmega * Math.Pow(t_p, 2.0) * p * F_yp * (1.0 + delta * alphaPrying) * N_bolts / (3.33 * b1Prying));
            // Logging runs after the value is computed, so the logged result is exactly the
            // returned one.
            if (EqEquation.IsLogginActive()) WriteToLog(TimesFactor, PhiOmega, t_p, p, F_yp, delta, alphaPrying, N_bolts, b1Prying, Result);
                return Result;
        }

        public static double Calc(double PhiOmega, double t_p, double p, double F_yp, double delta, double alphaPrying, double N_bolts, double b1Prying)
        {
            // Same formula with an implicit factor of one; passing 1.0 to WriteToLog keeps the
            // logged factor consistent with this unscaled result.
            double Result = PhiOmega * Math.Pow(t_p, 2.0) * p * F_yp * (1.0 + delta * alphaPrying) * N_bolts / (3.33 * b1Prying);
            if (EqEquation.IsLogginActive()) WriteToLog(1.0, PhiOmega, t_p, p, F_yp, delta, alphaPrying, N_bolts, b1Prying, Result);
                return Result;
        }
    }
}
