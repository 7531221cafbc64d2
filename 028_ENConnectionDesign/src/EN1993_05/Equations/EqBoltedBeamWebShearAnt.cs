using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;
using System;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for calculating the equation from the SCI p358 on page 121.
    /// </summary>
    public class EqBoltedBeamWebShearAnt : EqEquation
    {
        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="IsSingleLineOfBolts">if set to <c>true</c> [is single line of bolts].</param>
        /// <param name="Result">if set to <c>true</c> [result].</param>
        private static void WriteConditionToLog(bool IsSingleLineOfBolts, bool Result)
        {
            // bool.ToString and Convert.ToString both give "True" or "False". This entry carries
            // an empty code reference, unlike the area formulas.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             "~*s~",               //<--Separator start
                             "~*S~",               //<--Separator end
                             "~Unit1~",            //<--Current units identifier
                             "~symbol~",           //<--Symbol yes/no identifier
                             "~*I~",               //<--Italic identifier
                             "~*B~",               //<--Bold identifier
                             Nomenclature.DisplayName(Symbol.IsSingleLineOfBolts),
                             IsSingleLineOfBolts.ToString(), //{7} 
                             Convert.ToString(Result), //{8}
                             "",
                             EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_w, double e_2, double d_0, double Result)
        {
            // The result symbol is A_vt here and in the multiple-line layout. {7} is the shared
            // times factor, and the numeric values start at {11}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} - {10}/2)) = {7} * ({11}*({12} - {13}/2)) = {5}{14}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_vt),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.e_2),
                    Nomenclature.DisplayName(Symbol.d_0),
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{11}
                    e_2.ToSmartString(DataType.LENGTHS_mm), //{12}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{13}
                    Result.ToSmartString(DataType.AREA_m2), //{14}
                    "SCI P358 p.121",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} - {9}/2) = {10}*({11} - {12}/2) = {5}{13}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_vt),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.e_2),
                    Nomenclature.DisplayName(Symbol.d_0),
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{10}
                    e_2.ToSmartString(DataType.LENGTHS_mm), //{11}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{12}
                    Result.ToSmartString(DataType.AREA_m2), //{13}
                    "SCI P358 p.121",
                    EQuationPriority.High);
        }

        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="p_2">The variable p_2.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor,double t_w,double p_2,double e_2,double d_0,double Result)
        {
            // The deduction is shown as 3*{11}/2 to mirror the code. The numeric values start at
            // {12}, after the times factor {7}.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10} - 3*{11}/2)) = {7} * ({12}*({13} + {14} - 3*{15}/2)) = {5}{16}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_vt),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.p_2),
                    Nomenclature.DisplayName(Symbol.e_2),
                    Nomenclature.DisplayName(Symbol.d_0),
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{12}
                    p_2.ToSmartString(DataType.LENGTHS_mm), //{13}
                    e_2.ToSmartString(DataType.LENGTHS_mm), //{14}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{15}
                    Result.ToSmartString(DataType.AREA_m2), //{16}
                    "SCI P358 p.121",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*({8} + {9} - 3*{10}/2) = {11}*({12} + {13} - 3*{14}/2) = {5}{15}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_vt),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.p_2),
                    Nomenclature.DisplayName(Symbol.e_2),
                    Nomenclature.DisplayName(Symbol.d_0),
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{11}
                    p_2.ToSmartString(DataType.LENGTHS_mm), //{12}
                    e_2.ToSmartString(DataType.LENGTHS_mm), //{13}
                    d_0.ToSmartString(DataType.LENGTHS_mm), //{14}
                    Result.ToSmartString(DataType.AREA_m2), //{15}
                    "SCI P358 p.121",
                    EQuationPriority.High);

        }

        #endregion

        #region Calculation of equation

        #region Test of single line of bolts

        /// <summary>
        /// Return condition of Single Line of Bolts, true or false.
        /// This condition to check is the row segementis is single or multiple line of bolts.
        /// </summary>
        /// <param name="IsSingleLineOfBolts">if set to <c>true</c> [is single line of bolts].</param>
        /// <returns>Result of the test for single line test.</returns>
        public static bool Condition(bool IsSingleLineOfBolts)
        {
            // The condition returns its input unchanged, so its only effect is to log the choice
            // between the single-line and multiple-line formulas. As the method summaries state,
            // true selects CalcTrue and false selects CalcFalse.
            bool result = IsSingleLineOfBolts;

            if (IsLogginActive())
                WriteConditionToLog(IsSingleLineOfBolts, result);

            // A false value selects the multiple-line formula, CalcFalse.
            return result;
        }
        #endregion

        #region Single Line of bolts

        /// <summary>
        /// Calcs the specified values if the condition of Single Line of Bolts is true.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double CalcTrue(double t_w, double e_2, double d_0)
        {
            // CalcTrue with three doubles and CalcFalse with four doubles sit beside scaled
            // overloads that have one more double. A miscounted call therefore binds silently to
            // another form, with its first value read as TimesFactor.
            double result;

            // For a single line, half a hole diameter is deducted from e_2, and 2.0 keeps the
            // division in double. Example: t_w 8, e_2 40 and d_0 22 mm give 8 * (40 - 11) = 232
            // mm².
            result = t_w * (e_2 - d_0 / 2.0);

            // A factor of 1 is logged so the entry matches this unscaled result.
            if (IsLogginActive())
                WriteCalcTrueToLog(1, t_w, e_2, d_0, result);

            return result;

        }

        /// <summary>
        /// Calcs the specified values if the condition of Single Line of Bolts is true.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double CalcTrue(double TimesFactor, double t_w, double e_2, double d_0)
        {
            double result;

            // Here TimesFactor multiplies t_w directly rather than the bracketed term, which gives
            // the same product. If e_2 is below d_0 / 2 the area goes negative, and nothing here
            // prevents it.
            result = TimesFactor * t_w * (e_2 - d_0 / 2.0);

            // The scaled value and TimesFactor are both passed, so the log shows the factor.
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, t_w, e_2, d_0, result);

            return result;

        }
        #endregion

        #region Multiple Line of bolts

        /// <summary>
        /// Calcs the specified values if the condition of Single Line of Bolts is false.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="p_2">The variable p_2.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double CalcFalse( double t_w, double p_2, double e_2, double d_0)
        {
            // The unscaled CalcFalse takes four doubles, the same count as the scaled CalcTrue.
            // Both names and argument counts must be right to reach this formula.
            double result;
            
            // This deducts one and a half hole diameters from p_2 + e_2. Example: t_w 8, p_2 60,
            // e_2 40 and d_0 22 mm give 8 * (60 + 40 - 33) = 536 mm². With p_2 of zero the result
            // is t_w * d_0 lower than CalcTrue, so the two branches do not meet.
            result = t_w * ((p_2 + e_2 - 3.0 * d_0 / 2.0 ));

            if (IsLogginActive())
                WriteCalcFalseToLog(1, t_w, p_2, e_2, d_0, result);

            return result;

        }

        /// <summary>
        /// Calcs the specified values if the condition of Single Line of Bolts is false.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="TimesFactor">The calculated times factor.</param>
        /// <param name="t_w">The variable t_w.</param>
        /// <param name="p_2">The variable p_2.</param>
        /// <param name="e_2">The variable e_2.</param>
        /// <param name="d_0">The variable d_0.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double CalcFalse(double TimesFactor, double t_w, double p_2, double e_2, double d_0)
        {
            double result;

            // This gives the same value as the unscaled multiple-line form times TimesFactor. The
            // double brackets there change nothing.
            result = TimesFactor * t_w * (p_2 + e_2 - 3.0 * d_0 / 2.0);

            // The factor is logged with the inputs so the log reproduces the scaled value.
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, t_w, p_2, e_2, d_0, result);

            return result;

        }



        #endregion

        #endregion
    }
}
