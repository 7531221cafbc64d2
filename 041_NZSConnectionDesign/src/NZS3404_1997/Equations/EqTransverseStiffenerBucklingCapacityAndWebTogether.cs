/*
 * Computes a design force as 0.90 times the product of alpha_c, k_f, A_ws and f_yws, optionally
 * scaled as a whole by a multiplier. When logging is active, it also records the equation with
 * symbols and substituted values. Each Calc overload computes its result first and only then
 * passes the inputs and the result to WriteToLog, so the logged line shows exactly the value that
 * is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqTransverseStiffenerBucklingCapacityAndWebTogether : EqEquation  {
        /// <summary>
        /// Chooses one of two templates: one wraps the product in an outer TimesFactor multiplier,
        /// the other omits it. The first six array entries fill placeholders {0} to {5}, and symbol
        /// names and then values follow from {6}. Inserting an entry therefore shifts every later
        /// index in the template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double alpha_c, double k_f, double A_ws, double f_yws, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * (0.90*{8}*{9}*{10}*{11}) = {7} * (0.90*{12}*{13}*{14}*{15}) = {5}{16}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(106), TimesFactor.ToSmartString(DataType.UT_RATIO), NomenclatureStiffeners.DisplayName(016), NomenclatureStiffeners.DisplayName(077), NomenclatureStiffeners.DisplayName(011), NomenclatureStiffeners.DisplayName(067), alpha_c.ToSmartString(DataType.UT_RATIO), k_f.ToSmartString(DataType.UT_RATIO), A_ws.ToSmartString(DataType.UT_AREA, "{2}[", "]{2}"), f_yws.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            } else {
                AddEquationToLog("{6} = 0.90*{7}*{8}*{9}*{10} = 0.90*{11}*{12}*{13}*{14} = {5}{15}{5}",
                   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(106), NomenclatureStiffeners.DisplayName(016), NomenclatureStiffeners.DisplayName(077), NomenclatureStiffeners.DisplayName(011), NomenclatureStiffeners.DisplayName(067), alpha_c.ToSmartString(DataType.UT_RATIO), k_f.ToSmartString(DataType.UT_RATIO), A_ws.ToSmartString(DataType.UT_AREA, "{2}[", "]{2}"), f_yws.ToSmartString(DataType.UT_STRESS, "{2}[", "]{2}"), Result.ToSmartString(DataType.UT_FORCE, "{2}[", "]{2}") }, "ASI DG12 p. 65", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double alpha_c, double k_f, double A_ws, double f_yws) {
            // Example: alpha_c 0.8, k_f 1.0, A_ws 5000 mm² and f_yws 300 MPa give
            // 0.90·0.8·1.0·5000·300 = 1,080,000 N, which is then multiplied by TimesFactor.
            double Result = TimesFactor * (0.90d * alpha_c * k_f * A_ws * f_yws);
            if (IsLogginActive()) {
                WriteToLog(TimesFactor, alpha_c, k_f, A_ws, f_yws, Result);
            }
            return Result;
        }

        /// <summary>
        /// Gives the same product without scaling. It passes 1 as the factor to WriteToLog, which
        /// leaves the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double alpha_c, double k_f, double A_ws, double f_yws) {
            double Result = 0.90d * alpha_c * k_f * A_ws * f_yws;
            if (IsLogginActive()) {
                WriteToLog(1, alpha_c, k_f, A_ws, f_yws, Result);
            }
            return Result;
        }
    }
}
