/*
 * Computes the length 2*(d_1/2) + (b_sb + 5*(t_f + t_p)), optionally multiplied by a TimesFactor.
 * When logging is active, it records the formula, inputs and result as lengths under Cl. 5.13.3 at
 * low priority. Each Calc overload evaluates the expression before logging, so the log shows
 * exactly the value returned. The term 2*(d_1/2) reduces to d_1, but the log keeps the written
 * form.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBearingBucklingLengthEndPlate : EqEquation
    {
        /// <summary>
        /// The four inputs and the result are formatted as lengths, with unit text wrapped by the
        /// {2} marker; the result symbol is N_b.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double b_sb, double t_f, double t_p, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template the TimesFactor fills {7} twice, once before the
                // symbolic expression and once before the numeric one.
                EqEquation.AddEquationToLog("{6} = {7} * (2*({8}/2) + ({9} + 5*({10} + {11}))) = {7} * (2*({12}/2) + ({13} + 5*({14} + {15}))) = {5}{16}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N_b),
                    TimesFactor.ToSmartString(),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_sb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),
                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "Cl. 5.13.3", EQuationPriority.Low);
            }
            else
            {
                // In the plain template there is no factor slot, so symbol names occupy {7} to
                // {10} and values {11} to {15}.
                EqEquation.AddEquationToLog("{6} = 2*({7}/2) + ({8} + 5*({9} + {10})) = 2*({11}/2) + ({12} + 5*({13} + {14})) = {5}{15}{5}", new string[]{
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureMembers.DisplayName(NomenclatureMembers.N_b),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_1),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.b_sb),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_p),
                    d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_sb.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "Cl. 5.13.3", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double d_1, double b_sb, double t_f, double t_p)
        {
            // Example: d_1 400, b_sb 100, t_f 12 and t_p 20 give 400 + 100 + 5*32 = 660. The
            // thickness sum is multiplied by 5 before b_sb is added, and the TimesFactor scales
            // the whole total.
            double rr_Mid = TimesFactor * (2 * (d_1 / 2) + (b_sb + 5 * (t_f + t_p)));
            if (IsLogginActive()) { WriteToLog(TimesFactor, d_1, b_sb, t_f, t_p, rr_Mid); }
            return rr_Mid;
        }
        public static double Calc(double d_1, double b_sb, double t_f, double t_p)
        {
            // Same expression without scaling; the factor passed to the log is 1.
            double rr_Mid = 2 * (d_1 / 2) + (b_sb + 5 * (t_f + t_p));
            if (IsLogginActive()) { WriteToLog(1, d_1, b_sb, t_f, t_p, rr_Mid); }
            return rr_Mid;
        }
    }
}
