using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equation: Flexural Yielding Bending at Bearing - Cantilever in M direction
    /// </summary>
    /// <remarks>
    /// Code: AISC 360-2005
    /// Page: -
    /// Equation: -
    /// </remarks>
    public class EqFlexuralYieldingBendingAtBearingCantileverM : EqEquation
    {
        /// <summary>
        /// Writes the condition to log.
        /// </summary>
        /// <param name="Y">The Y.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <param name="Result">if set to <c>true</c> [result].</param>
        private static void WriteConditionToLog(double Y, double m_cantilever, bool Result)
        {
            // Slots {0} to {5} are the fixed markup tokens every template here shares, so symbol
            // names start at {6} and the values wrapped in the {2} token follow them. Inserting an
            // array entry shifts every later placeholder.
            AddEquationToLog("{6}<{7}{3} ® {3}{8}<{9}{3} ® {3}{5}{10}{5}",
                                                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                     EquationNomenclatureAISC360.DisplayName(799),
                                                     EquationNomenclatureAISC360.DisplayName(440),
                                                     Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                                                     m_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                                                     Convert.ToString(Result)});
        }

        /// <summary>
        /// Writes the calculate true to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_p, double Y, double m_cantilever, double Result)
        {
            // Both CalcTrue overloads write through here, and the one without a factor passes 1.
            // MustApplyTimesFactor alone picks which of the two templates is logged.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is printed twice, once beside the symbols and once beside the substituted
                // values, so both halves of the log show the same factor.
                AddEquationToLog("{6} = {7} * ({8}*{9}*({10} - {9}/2)) = {7} * ({11}*{12}*({13} - {12}/2)) = {5}{14}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(457),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (799),
                    EquationNomenclatureAISC360.DisplayName (440),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    m_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.12");
            }
            else
            {
                // Without the factor every later slot moves down by one, so the values start at
                // {10} here against {11} above. The two arrays must be edited together.
                AddEquationToLog("{6} = {7}*{8}*({9} - {8}/2) = {10}*{11}*({12} - {11}/2) = {5}{13}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(457),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (799),
                    EquationNomenclatureAISC360.DisplayName (440),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    m_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.12");
            }
        }

        /// <summary>
        /// Writes the calculate false to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <param name="Result">The result.</param>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_p, double m_cantilever, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {1}2{1} wraps the exponent of the squared cantilever in the index-1 token. The
                // reference cited differs from the partial-bearing formula.
                AddEquationToLog("{6} = {7} * ({8}*{9}{1}2{1}/2) = {7} * ({10}*{11}{1}2{1}/2) = {5}{12}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(457),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (440),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    m_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.11");
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}{1}2{1}/2 = {9}*{10}{1}2{1}/2 = {5}{11}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(457),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (440),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    m_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Eq. 3.3.11");
            }
        }

        /// <summary>
        /// Conditions the specified Y.
        /// </summary>
        /// <param name="Y">The Y.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <returns>
        /// <c>true</c> if Y is less than the cantilever
        /// </returns>
        public static bool Condition(double Y, double m_cantilever)
        {
            // Y must be below m by more than MathEx.ZERO to return true; a Y equal to m goes to
            // CalcFalse. The boundary choice does not change the moment, because at Y = m the
            // partial formula gives f_p*m*(m - m/2) = f_p*m²/2. For f_p = 10 and m = 4 both give
            // 80.
            bool NewResult = Y < m_cantilever - MathEx.ZERO ? true : false;
            if (IsLogginActive()) WriteConditionToLog(Y, m_cantilever, NewResult);
            return NewResult;
        }
        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcTrue(double f_p, double Y, double m_cantilever)
        {
            // A bearing length Y has its resultant f_p*Y at lever arm m - Y/2. For f_p = 2, Y = 3
            // and m = 5 the moment is 2*3*3.5 = 21. Y is not range-checked here: this branch is
            // meant for a Y that passed Condition, and a Y above 2m gives a negative moment.
            double result = f_p * Y * (m_cantilever - Y / 2);
            if (IsLogginActive()) WriteCalcTrueToLog(1, f_p, Y, m_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the true.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="Y">The Y.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcTrue(double TimesFactor, double f_p, double Y, double m_cantilever)
        {
            // The factor scales the whole moment. A factor of 1 gives the same value as the
            // overload above.
            double result = TimesFactor * f_p * Y * (m_cantilever - Y / 2);
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, f_p, Y, m_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="f_p">The f_p.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcFalse(double f_p, double m_cantilever)
        {
            // This is bearing over the whole cantilever: f_p = 2 and m = 5 give 2*25/2 = 25.
            double result = f_p * Math.Pow(m_cantilever, 2) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(1, f_p, m_cantilever, result);
            return result;
        }

        /// <summary>
        /// Calculates the false.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="m_cantilever">The m_cantilever.</param>
        /// <returns>
        /// The resulting moment
        /// </returns>
        public static double CalcFalse(double TimesFactor, double f_p, double m_cantilever)
        {
            double result = TimesFactor * f_p * Math.Pow(m_cantilever, 2) / 2;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_p, m_cantilever, result);
            return result;
        }
    }
}
