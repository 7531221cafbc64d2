/*
 * Evaluates 0.90 × (f_ycf · t_fc² + f_yd · t_d²), optionally multiplied by a factor, and writes
 * the working to the equation log at high priority. Each Calc overload computes the value first
 * and calls WriteToLog only when IsLogginActive is true. The unscaled overload passes 1.0.
 * WriteToLog uses MustApplyTimesFactor to choose between a template that shows the multiplier and
 * one that does not. With the units in the parameter comments, N/mm² times mm² gives a value in N.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqLocalBendingOfColumnFlangeWidthBeamTensionFlange : EqEquation
    {

        /// <summary>
        /// Builds the log entry. The shared markup strings fill placeholders {0} to {5}, and the
        /// nomenclature symbols and substituted values follow from index 6 onward.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ycf, double t_fc, double f_yd, double t_d, double Result)
        {
            // Both branches pass EQuationPriority.High along with the reference tag. They differ
            // only in whether the multiplier appears at index 7.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Each exponent 2 is written between two copies of placeholder {1}, strResult. The
                // formula appears first with symbols at indices 8 to 11, then with numbers at
                // indices 12 to 15, and the result is at index 16.
                AddEquationToLog("{6} = {7} * (0.90*({8}*{9}{1}2{1} + {10}*{11}{1}2{1})) = {7} * (0.90*({12}*{13}{1}2{1} + {14}*{15}{1}2{1})) = {5}{16}{5}",
                                                            new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/Nomenclature.DisplayName((Int32)EqNomenclature.N_315),
                                        /*7*/TimesFactor.ToSmartString(DataType.DataSI),
                                        /*8*/Nomenclature.DisplayName((Int32)EqNomenclature.N_289),
                                        /*9*/Nomenclature.DisplayName((Int32)EqNomenclature.N_330),
                                        /*10*/Nomenclature.DisplayName((Int32)EqNomenclature.N_291),
                                        /*11*/Nomenclature.DisplayName((Int32)EqNomenclature.N_327),
                                        /*12*/f_ycf.ToSmartString(DataType.DataForce, strStartResult, strEndResult),
                                        /*13*/t_fc.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*14*/f_yd.ToSmartString(DataType.DataForce, strStartResult, strEndResult),
                                        /*15*/t_d.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*16*/Result.ToSmartString(DataType.DataMedium4, strStartResult, strEndResult)

                                                            }, "DG. 12 pag. 61",EQuationPriority.High);
            }
            else
            {
                // Without the multiplier, the symbols occupy indices 7 to 10, the numbers 11 to
                // 14, and the result 15.
                AddEquationToLog("{6} = 0.90*({7}*{8}{1}2{1} + {9}*{10}{1}2{1}) = 0.90*({11}*{12}{1}2{1} + {13}*{14}{1}2{1}) = {5}{15}{5}",
                                                            new[] {
                                        strSubstitute,
                                        strResult,
                                        str_Unit1,
                                        strSymbol,
                                        strStartItal,
                                        strEndBold,
                                        /*6*/Nomenclature.DisplayName((Int32)EqNomenclature.N_315),
                                        /*7*/Nomenclature.DisplayName((Int32)EqNomenclature.N_289),
                                        /*8*/Nomenclature.DisplayName((Int32)EqNomenclature.N_330),
                                        /*9*/Nomenclature.DisplayName((Int32)EqNomenclature.N_291),
                                        /*10*/Nomenclature.DisplayName((Int32)EqNomenclature.N_327),
                                        /*11*/f_ycf.ToSmartString(DataType.DataForce, strStartResult, strEndResult),
                                        /*12*/t_fc.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*13*/f_yd.ToSmartString(DataType.DataForce, strStartResult, strEndResult),
                                        /*14*/t_d.ToSmartString(DataType.DataNN, strStartResult, strEndResult),
                                        /*15*/Result.ToSmartString(DataType.DataMedium4, strStartResult, strEndResult)
                                                            }, "DG. 12 pag. 61",EQuationPriority.High);
            }

        }



        /// <param name="f_ycf">N/mm^2 Yield stress of the column flange</param>
        /// <param name="t_fc">mm Thickness of the compression flange of the connected structural member</param>
        /// <param name="f_yd">N/mm^2 Yield stress for the beam flange or CHS</param>
        /// <param name="t_d">mm Thickness of the connected tensile flange or CHS wall thickness</param>
        public static Double Calc(Double TimesFactor, Double f_ycf, Double t_fc, Double f_yd, Double t_d)
        {
            // Math.Pow(x, 2.0) squares each thickness, so the sign of a thickness does not change
            // its term. Example: f_ycf = 300, t_fc = 12, f_yd = 250 and t_d = 10 give 0.90 ×
            // (43200 + 25000) = 61380; with TimesFactor = 2 this becomes 122760.
            double Result = TimesFactor * (0.90 * ((f_ycf * Math.Pow(t_fc, 2.0)) + (f_yd * Math.Pow(t_d, 2.0))));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ycf, t_fc, f_yd, t_d, Result);
            }

            return Result;
        }

        /// <param name="f_ycf">N/mm^2 Yield stress of the column flange</param>
        /// <param name="t_fc">mm Thickness of the compression flange of the connected structural member</param>
        /// <param name="f_yd">N/mm^2 Yield stress for the beam flange or CHS</param>
        /// <param name="t_d">mm Thickness of the connected tensile flange or CHS wall thickness</param>
        public static Double Calc(Double f_ycf, Double t_fc, Double f_yd, Double t_d)
        {
            // Unscaled form: the same inputs give 61380. A zero thickness removes its term
            // entirely, and a zero yield stress does the same.
            double Result = 0.90 * ((f_ycf * Math.Pow(t_fc, 2.0)) + (f_yd * Math.Pow(t_d, 2.0)));

            if (IsLogginActive())
            {
                // 1.0 is passed so the shared WriteToLog can decide which template applies.
                WriteToLog(1.0, f_ycf, t_fc, f_yd, t_d, Result);
            }

            return Result;
        }

    }
}
