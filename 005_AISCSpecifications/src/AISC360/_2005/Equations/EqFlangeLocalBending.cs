/*
 * Computes a local plate bending capacity of 6.25·t_f²·F_yf times a resistance factor, halved in
 * the CalcTrue form. When logging is active, it logs each step with an "Eq. J10-1" reference.
 * Condition returns IsMemberEnd unchanged and logs it; it calls neither calculation, so the caller
 * picks CalcTrue or CalcFalse from that result. Each calculation has an unscaled overload and a
 * TimesFactor overload. Each pair shares one log writer that picks its template through
 * MustApplyTimesFactor. For equal inputs, CalcTrue is always exactly half of CalcFalse.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>Calculate capacity of gusset plate or column flange against Local Plate Bending as group Block Shear failure</summary>
    public class EqFlangeLocalBending : EqEquation
    {
        /// <summary>
        /// Records the member-end check. {6} is the IsMemberEnd symbol name and {8} is Result
        /// converted with Convert.ToString.
        /// </summary>
        private static void WriteConditionToLog(bool IsMemberEnd, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.IsMemberEnd),
                     IsMemberEnd.ToString(),
                     Convert.ToString(Result), },
                "", EQuationPriority.Medium);
        }
        /// <summary>
        /// Writes the halved form. The constants 0.5 and 6.25 are printed literally, so they must
        /// be kept in step with the expression in CalcTrue. Flange thickness is shown under the t_g
        /// symbol, F_yf as a pressure, and the result as a force.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double t_f, double F_yf,  double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*0.5*6.25*{9}{1}2{1}*{10}) = {7} * ({11}*0.5*6.25*{12}{1}2{1}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RnLocalPB),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Eq. J10-1", EQuationPriority.Medium);
            }
            else
            {
                // In the unscaled template, {7}–{9} are the φ, t_g and Fy names, {10}–{12} their
                // values, and {13} the result.
                AddEquationToLog("{6} = {7}*0.5*6.25*{8}{1}2{1}*{9} = {10}*0.5*6.25*{11}{1}2{1}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RnLocalPB),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Eq. J10-1", EQuationPriority.Medium);
            }
        }
        /// <summary>
        /// Same as the CalcTrue writer without the 0.5. If the constant in CalcFalse changes, this
        /// text must change with it.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double t_f, double F_yf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*6.25*{9}{1}2{1}*{10}) = {7} * ({11}*6.25*{12}{1}2{1}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RnLocalPB),
                        TimesFactor.ToSmartString(DataType.Coefficient),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Eq. J10-1", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*6.25*{8}{1}2{1}*{9} = {10}*6.25*{11}{1}2{1}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.RnLocalPB),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.phi),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_g),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        PhiOmega.ToSmartString(DataType.Coefficient),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        F_yf.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}"),},
                "Eq. J10-1", EQuationPriority.Medium);
            }
        }
        
        
        /// <summary>
        /// Condition that must be fulfil end of member
        /// </summary>
        /// <param name="IsMemberEnd">Must be member end</param>
        /// <returns>Condition result</returns>
        public static Boolean Condition(Boolean IsMemberEnd)
        {
            // The result is IsMemberEnd unchanged; the method exists so the check is recorded in
            // the log.
            bool Result = IsMemberEnd;
            if (IsLogginActive()) { WriteConditionToLog(IsMemberEnd, Result); }
            return Result;
        }

        /// <summary>
        /// Calculate local bending of the flange with condition
        /// </summary>
        /// <param name="PhiOmega">Factor φd or Ω</param>
        /// <param name="t_f">Thickness of the flange</param>
        /// <param name="F_yf">Yield strength of the flange</param>
        /// <returns>Calculation result</returns>
        public static double CalcTrue(double PhiOmega, double t_f, double F_yf)
        {
            // 0.5 * 6.25 = 3.125. Example: PhiOmega 0.9, t_f 1 and F_yf 50 give 0.9 * 3.125 * 1 *
            // 50 = 140.625. Thickness enters squared, so doubling t_f quadruples the capacity.
            double Result = PhiOmega * 0.5 * 6.25 * Math.Pow(t_f, 2.0) * F_yf;
            if (IsLogginActive()) { WriteCalcTrueToLog(1.0, PhiOmega, t_f, F_yf, Result); }
            return Result;
        }
        /// <summary>
        /// TimesFactor comes first. Three versus four double arguments is the only thing that picks
        /// the overload, so an omitted factor silently shifts every argument.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double t_f, double F_yf)
        {
            // The factor applies to the full product. With TimesFactor 2, the example above gives
            // 281.25, the same as unscaled CalcFalse.
            double Result = TimesFactor * PhiOmega * 0.5 * 6.25 * Math.Pow(t_f, 2.0) * F_yf;
            if (IsLogginActive()) { WriteCalcTrueToLog(TimesFactor, PhiOmega, t_f, F_yf, Result); }
            return Result;
        }        
        public static double CalcFalse(double PhiOmega, double t_f, double F_yf)
        {
            // Full form without the 0.5: the same inputs 0.9, 1 and 50 give 0.9 * 6.25 * 50 =
            // 281.25, twice CalcTrue.
            double Result = PhiOmega * 6.25 * Math.Pow(t_f, 2.0) * F_yf;
            if (IsLogginActive()) { WriteCalcFalseToLog(1.0, PhiOmega, t_f, F_yf, Result); }
            return Result;
        }        
        public static double CalcFalse(double TimesFactor, double PhiOmega, double t_f, double F_yf)
        {
            // Scaled full form. TimesFactor 0.5 with the example inputs gives 140.625, matching
            // unscaled CalcTrue.
            double Result = TimesFactor * PhiOmega * 6.25 * Math.Pow(t_f, 2.0) * F_yf;
            if (IsLogginActive()) { WriteCalcFalseToLog(TimesFactor, PhiOmega, t_f, F_yf, Result); }
            return Result;
        }
    }
}
