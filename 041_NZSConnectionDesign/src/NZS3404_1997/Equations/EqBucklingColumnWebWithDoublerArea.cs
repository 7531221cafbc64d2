/*
 * Computes an area as b_bc times t_wc times (1 + n_d), optionally scaled by TimesFactor. When
 * equation logging is active, it also records the symbolic and numeric form of the expression,
 * citing ASI DG12 p. 57. Both Calc overloads compute the same product and share WriteToLog, and
 * the factor-free one passes 1.0. The value is computed before logging and is returned unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBucklingColumnWebWithDoublerArea : EqEquation
    {
        /// <summary>
        /// The first six array entries fill {0} to {5}, so symbols start at {6} and the result sits
        /// between two {5} tokens. Each index must match its position in the array. When
        /// MustApplyTimesFactor accepts the factor, it is shown as an outer multiplier.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_bc, double t_wc, double n_d, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*(1 + {10})) = {7} * ({11}*{12}*(1 + {13})) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(10), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(18), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(91), b_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_d.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "ASI DG12 p. 57", EQuationPriority.Low);
            }
            else
            {
                // This array leaves out TimesFactor, so every later index is one lower than in the
                // branch above.
                EqEquation.AddEquationToLog(
                    "{6} = {7}*{8}*(1 + {9}) = {10}*{11}*(1 + {12}) = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(10), NomenclatureStiffeners.DisplayName(18), NomenclatureStiffeners.DisplayName(157), NomenclatureStiffeners.DisplayName(91), b_bc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_d.ToSmartString(), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                    "ASI DG12 p. 57", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Calculates the EqBucklingColumnWebWithDoublerArea of the connLMB
        /// </summary>
        ///	<param name="TimesFactor"> Factor by which the result is multiplied. Useful when a value needs to be factored without being shown in the equations. Pass 1 for the default functionality</param>
        ///	<returns>The EqBucklingColumnWebWithDoublerArea of the connLMB</returns>
        public static double Calc(double TimesFactor, double b_bc, double t_wc, double n_d)
        {
            // With b_bc = 200, t_wc = 10 and n_d = 1 the result is 200*10*2 = 4000. With n_d = 0
            // it is the bare 2000, and a TimesFactor of 0.9 turns 4000 into 3600.
            double Result = TimesFactor * (b_bc * t_wc * (1.0 + n_d));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, b_bc, t_wc, n_d, Result);
            }
            return Result;
        }

        /// <summary>
        /// Calculates the EqBucklingColumnWebWithDoublerArea of the connLMB
        /// </summary>
        ///	<returns>The EqBucklingColumnWebWithDoublerArea of the connLMB</returns>
        public static double Calc(double b_bc, double t_wc, double n_d)
        {
            // This is the same product without scaling, logged with a factor of 1.0.
            double Result = b_bc * t_wc * (1.0 + n_d);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, b_bc, t_wc, n_d, Result);
            }
            return Result;
        }

    }
}
