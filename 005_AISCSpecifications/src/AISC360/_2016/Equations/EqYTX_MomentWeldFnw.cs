/*
 * Computes a weld nominal stress as 0.6 times the electrode strength, optionally scaled by a
 * factor, and logs the substituted equation when logging is active. Its result is labelled with
 * nomenclature entry 54, the same entry the out-of-plane moment equation prints for its F_nw
 * input.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
    /// Calculation for Fnw
    /// </summary>
    public class EqYTX_MomentWeldFnw : EqEquation
    {
        /// <summary>
        /// Both templates print the 0.6 coefficient as literal text, so changing the coefficient in
        /// Calc needs a matching edit here or the log will disagree with the computed value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double Result)
        {

            // MustApplyTimesFactor decides whether the factor appears in the printed equation; the
            // first six array entries are shared markup tokens placed before the labels and
            // values.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}", new string[11]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(54),
                    TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360Truss.DisplayName(53),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                }, "K5-2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}",new string[10]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360Truss.DisplayName(54),
                    EquationNomenclatureAISC360Truss.DisplayName(53),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                }, "K5-2", EQuationPriority.Low);
            }
        }

        /// <param name="F_EXX">Electrode Classification Number, ksi</param>
        /// <returns>Phi*F_n,nw</returns>
        public static double Calc(double TimesFactor, double F_EXX)
        {
            // Example: factor 0.75 and F_EXX 70 give 0.75*(0.6*70) = 31.5.
            double result = TimesFactor * (0.6d * F_EXX);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_EXX, result);
            }

            return result;
        }

        /// <param name="F_EXX">Electrode Classification Number, ksi</param>
        /// <returns>Phi*F_n,nw</returns>
        public static double Calc(double F_EXX)
        {
            // Without a factor, F_EXX 70 gives 42, and the writer receives 1.0 so it can choose
            // the template that omits the factor.
            double result = 0.6d * F_EXX;
            if (IsLogginActive())
            {
                WriteToLog(1.0d, F_EXX, result);
            }

            return result;
        }
    }
}
