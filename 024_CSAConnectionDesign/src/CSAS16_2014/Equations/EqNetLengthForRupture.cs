/*
 * Computes a net connection length by subtracting the total width of the holes (count times hole
 * width) from the gross length, optionally scaling the result by a factor. The calculation is done
 * first. When logging is active, WriteToLog records the formula, the substituted lengths and the
 * result under the clause reference, choosing a factored or plain template through
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqNetLengthForRupture : EqEquation
    {

        #region Log

        private static void WriteToLog(double TimesFactor, double L_con, double n_b, double w_h, double Result)
        {


            // n_b is formatted without a data type because it is a count, while L_con, w_h and the
            // result are formatted as lengths with unit markers.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - {9}*{10}) = {7} * ({11} - {12}*{13}) = {5}{14}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBolts.DisplayName(52),
                            TimesFactor.ToSmartString(),
                            NomenclatureBolts.DisplayName(54),
                            NomenclatureBolts.DisplayName(33),
                            NomenclatureBolts.DisplayName(53),
                            L_con.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            n_b.ToSmartString(),
                            w_h.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}")
                    },
                    "Cl. 12.3.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} - {8}*{9} = {10} - {11}*{12} = {5}{13}{5}",
                    new[] { "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBolts.DisplayName(52),
                            NomenclatureBolts.DisplayName(54),
                            NomenclatureBolts.DisplayName(33),
                            NomenclatureBolts.DisplayName(53),

                            L_con.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            n_b.ToSmartString(),
                            w_h.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.LengthLarge, "{2}[", "]{2}")
                    },
                    "Cl. 12.3.2", EQuationPriority.Low);


            }
        }

        #endregion Log

        /// <summary>
        /// Cl. 12.3.2.2.(c) (pg. 412)
        /// {L_conl,net} = {L_con} - {n_b}*{w_h}
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double L_con,
            double n_b,
            double w_h)
        {

            // Example: L_con = 300 mm, n_b = 3 and w_h = 22 mm give 300 - 3*22 = 234 mm. Nothing
            // clamps the result, so if the holes take more than the gross length it comes out zero
            // or negative. The factor scales the whole difference, not just one term.
            double Result = TimesFactor * (L_con - n_b * w_h);

            if (IsLogginActive()) { WriteToLog(TimesFactor, L_con, n_b, w_h, Result); }

            return Result;

        }


        /// <summary>
        /// Cl. 12.3.2.2.(c) (pg. 412)
        /// {L_conl,net} = {L_con} - {n_b}*{w_h}
        /// </summary>
        public static double Calc(
            double L_con,
            double n_b,
            double w_h)
        {

            // Same subtraction with an implicit factor of 1, which is also what reaches the log.
            double Result = L_con - n_b * w_h;

            if (IsLogginActive()) { WriteToLog(1, L_con, n_b, w_h, Result); }

            return Result;

        }

    }
}
