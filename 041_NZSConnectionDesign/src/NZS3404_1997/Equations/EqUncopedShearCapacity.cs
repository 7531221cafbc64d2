/*
 * Computes 0.54 · f_yw · A_w, optionally multiplied by a scale factor, and records it in the log
 * at High priority together with a text reference. The Calc overloads compute first and call
 * WriteToLog only while IsLogginActive is true; the plain one reports a factor of 1. Symbols come
 * from the members nomenclature. Stress, area and force values are printed with their unit-aware
 * data types.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqUncopedShearCapacity : EqEquation
    {
        #region Logging

        /// <summary>
        /// Unlike the bracing-load equations, this entry passes a reference string rather than a
        /// numeric argument, and it logs at High priority. Both branches carry the same reference,
        /// so it is cited whether or not the multiplier is shown. The f_yw value is labelled with
        /// the f_y symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yw, double A_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (0.54*{8}*{9}) = {7} * (0.54*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.Index.PhiVy), //6
                        TimesFactor.ToSmartString(), //7
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.Index.f_y), //8
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Index.A_w), //9
                        f_yw.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //10
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), //11
                        Result.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}") //12
                    }, "ZALDETIA DG3 Sec. 10.5", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.54*{7}*{8} = 0.54*{9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.Index.PhiVy), //6
                        NomenclatureMembers.DisplayName(
                            NomenclatureMembers.Index.f_y), //7
                        NomenclatureMembers.DisplayName(NomenclatureMembers.Index.A_w), //8
                        f_yw.ToSmartString(DataType.PressureNoPsi, "{2}[", "]{2}"), //9
                        A_w.ToSmartString(DataType.Area, "{2}[", "]{2}"), //10
                        Result.ToSmartString(DataType.ForceNoKips, "{2}[", "]{2}") //11
                    }, "ZALDETIA DG3 Sec. 10.5", EQuationPriority.High);
            }
        }

        #endregion

        /// <summary>
        /// Example: factor 0.9, f_yw 300, A_w 2000 gives 0.9 * 0.54 * 300 * 2000 = 291600, in
        /// whatever consistent units the inputs carry.
        /// </summary>
        public static double Calc(double TimesFactor, double f_yw, double A_w)
        {
            var Result = TimesFactor * (0.54 * f_yw * A_w);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_yw, A_w, Result);
            }

            return Result;
        }

        public static double Calc(double f_yw, double A_w)
        {
            // The constant 0.54 is applied directly to the product; f_yw 300 and A_w 2000 return
            // 324000.
            var Result = 0.54 * f_yw * A_w;

            if (IsLogginActive())
            {
                WriteToLog(1, f_yw, A_w, Result);
            }

            return Result;
        }
    }
}
