/*
 * Computes anchor pull-out strength in two branches chosen by bolt type, under Cl. 17.5.7.6.
 * Condition returns the headed-bolt flag it is given and logs it. CalcTrue gives 8·A_brg·f_c,
 * tagged Eq. 17-11, and CalcFalse gives 0.9·f_c·e_h·d_o, tagged Eq. 17-12, each with an optional
 * TimesFactor. The class does not connect Condition to either branch, so the caller picks CalcTrue
 * or CalcFalse from its result. Each method computes first and writes to the log only when
 * IsLogginActive is true, and the unfactored overloads pass 1 as the factor to the shared writers.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorTensionBoltPullOutStrength : EqEquation
    {
        /// <summary>
        /// Logs the headed-bolt test; the outcome is turned into text with Convert.ToString and
        /// placed in the last slot.
        /// </summary>
        private static void WriteConditionToLog(bool IsHeadedBolt, bool Result)
        {
            //Results
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                            ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.IsHeadedBolt),
                        IsHeadedBolt.ToString(),
                        Convert.ToString(Result)]);
        }
        /// <summary>
        /// Writes the Eq. 17-11 working, formatting A_brg with DimensionThickness, f_c as a stress
        /// and the result as a ForceShear value. MustApplyTimesFactor picks the layout.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double A_brg,double f_c, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (8*{8}*{9}) = {7} * (8*{10}*{11}) = {5}{12}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.PullOutStrength),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.FreedomMeasure),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        A_brg.ToSmartString(DataType.DimensionThickness),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-11");
            else
                AddEquationToLog("{6} = 8*{7}*{8} = 8*{9}*{10} = {5}{11}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.PullOutStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.FreedomMeasure),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        A_brg.ToSmartString(DataType.DimensionThickness),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-11");
        }
        /// <summary>
        /// Writes the Eq. 17-12 working with e_h and d_o as general dimensions. In the factored
        /// layout, three symbol names and three values fill slots 8 to 13.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_c,double e_h, double d_o, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.PullOutStrength),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.e_h),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.d_o),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        e_h.ToSmartString(DataType.DimensionGeneral),
                        d_o.ToSmartString(DataType.DimensionGeneral), 
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-12");
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.PullOutStrength),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.f_c),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.e_h),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.d_o),
                        f_c.ToSmartString(DataType.MaterialStressGeneral),
                        e_h.ToSmartString(DataType.DimensionGeneral),
                        d_o.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString(DataType.ForceShear)], "Eq. 17-12");
        }

        /// <summary>
        /// Clause 17.5.7.6
        /// </summary>
        /// <param name="IsHeadedBolt"></param>
        public static bool Condition(bool IsHeadedBolt)
        {
            // Returns the flag unchanged, so true selects the bearing-area formula and false the
            // e_h·d_o formula. The only extra work is the log line.
            var Result = IsHeadedBolt;

            //Results
            if (IsLogginActive())
                WriteConditionToLog(IsHeadedBolt,Result);

            return Result;
        }
        public static double CalcTrue(double A_brg, double f_c)
        {
            // Example: A_brg = 500 and f_c = 30 give 8 × 500 × 30 = 120 000. The product is taken
            // in whatever units the inputs carry, with no conversion.
            var Result = 8 * A_brg * f_c;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(1,A_brg,f_c,Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor, double A_brg, double f_c)
        {
            // The factor multiplies the whole product: TimesFactor = 0.7 with the same inputs
            // gives 84 000.
            var Result = TimesFactor * 8 * A_brg * f_c;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, A_brg, f_c, Result);

            return Result;
        }
        public static double CalcFalse(double f_c, double e_h, double d_o)
        {
            // Example: f_c = 30, e_h = 60 and d_o = 20 give 0.9 × 30 × 60 × 20 = 32 400. A zero
            // e_h or d_o gives zero strength.
            var Result = 0.9 * f_c * e_h * d_o;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(1,f_c,e_h,d_o,Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double f_c, double e_h, double d_o)
        {
            // TimesFactor = 0.7 with the same inputs gives 22 680.
            var Result = TimesFactor * 0.9 * f_c * e_h * d_o;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_c, e_h, d_o, Result);

            return Result;
        }
    }
}
