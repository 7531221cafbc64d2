/*
 * Computes the yield moment as F_y times the net section modulus S_net, optionally scaled by a
 * multiplier, and logs the equation at low priority only while logging is active. Calc always
 * returns the value computed before logging, so turning logging on or off never changes the
 * results.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqFlexuralYieldMoment_My : EqEquation
    {
        #region Methods
        /// <summary>
        /// S_net is formatted with the section-modulus data type and the result as a moment, so the
        /// log reads stress × modulus = moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double S_net, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(832), TimesFactor.ToSmartString(0),
                    EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(672),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "p. 9-7", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(832), EquationNomenclatureAISC360.DisplayName(258), EquationNomenclatureAISC360.DisplayName(672),
                    F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), S_net.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") },
                    "p. 9-7", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double S_net)
        {
            // Example (N, mm): F_y = 250 and S_net = 1.0e5 give 2.5e7 N·mm, or 25 kN·m; a factor
            // of 0.9 would give 22.5 kN·m.
            double Result = TimesFactor * (F_y * S_net);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, S_net, Result);
            }

            return Result;
        }

        public static double Calc(double F_y, double S_net)
        {
            double Result = F_y * S_net;

            if (IsLogginActive())
            {
                WriteToLog(1, F_y, S_net, Result);
            }

            return Result;
        }
        #endregion
    }
}
