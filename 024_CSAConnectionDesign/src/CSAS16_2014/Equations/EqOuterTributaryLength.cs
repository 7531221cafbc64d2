/*
 * Computes an effective tributary length per bolt row as the smallest of a pitch, a vertical
 * spacing and twice a distance b, optionally scaled by a factor. Each Calc overload takes the
 * minimum first and logs it afterwards when logging is active. WriteToLog records the symbolic
 * minimum, the substituted lengths and the result under the AISC Manual reference at medium
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static MathExtensions.MathEx;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqOuterTributaryLength : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double pPrying, double spa_V, double b, double Result)
        {


            // Both templates show the third argument as 2 times b and print b's own value,
            // matching the doubling done in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9}, 2*{10})) = {7} * (min({11}, {12}, 2*{13})) = {5}{14}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(66),
                            TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(58),
                            EquationNomenclatureAISC360.DisplayName(39),
                            EquationNomenclatureAISC360.DisplayName(69),
                            pPrying.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            spa_V.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            b.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}")
                    },
                    "AISC Manual 15th Ed. p. 9-11",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}, 2*{9}) = min({10}, {11}, 2*{12}) = {5}{13}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            EquationNomenclatureAISC360.DisplayName(66),
                            EquationNomenclatureAISC360.DisplayName(58),
                            EquationNomenclatureAISC360.DisplayName(39),
                            EquationNomenclatureAISC360.DisplayName(69),
                            pPrying.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            spa_V.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            b.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}")
                    },
                    "AISC Manual 15th Ed. p. 9-11",
                    EQuationPriority.Medium);


            }
        }

        #endregion Log



        /// <summary>
        /// delta = Min(p_prying, SpaV, 2 * b)
        /// Source: AISC Manual 15th Ed. p. 9-11
        ///         Total effective tributary length at each row of tension bolts resisting prying
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double pPrying,
            double spa_V,
            double b)
        {

            // Only b is doubled before comparison. Example: pPrying = 90 mm, spa_V = 75 mm and b =
            // 40 mm give min(90, 75, 80) = 75 mm. With b = 30 mm the result becomes 60 mm. The
            // factor scales the chosen minimum.
            double Result = TimesFactor * Min(pPrying, spa_V, 2 * b);

            if (IsLogginActive()) { WriteToLog(TimesFactor, pPrying, spa_V, b, Result); }

            return Result;

        }


        /// <summary>
        /// delta = Min(p_prying, SpaV, 2 * b)
        /// Source: AISC Manual 15th Ed. p. 9-11
        ///         Total effective tributary length at each row of tension bolts resisting prying
        /// </summary>
        public static double Calc(
            double pPrying,
            double spa_V,
            double b)
        {

            // Same minimum with an implicit factor of 1, which is also what is logged.
            double Result = Min(pPrying, spa_V, 2 * b);

            if (IsLogginActive()) { WriteToLog(1, pPrying, spa_V, b, Result); }

            return Result;

        }

    }
}
