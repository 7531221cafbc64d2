using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /** <name>Radius Of Giration (in.)</name>
     * <summary>Calculate the Radius Of Giration (in.)</summary>
     * <returns>The Radius Of Giration (in.)</returns>
     * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
     * <param name="t">{t → xsd:double}(in.) Thickness of the bracket.</param>
     * <reference>AISC 360-05, Sec. E2</reference>
     */
    public class EqRadiousOfGiration : EqEquation
    {
        /// <summary>
        /// Both t and the result are formatted as lengths. The placeholder layout matches the other
        /// equations, with values starting at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor,
            double t,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/(12){1}1/2{1}) = {7} * ({9}/(12){1}1/2{1}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(632),
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(697),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. E2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(12){1}1/2{1} = {8}/(12){1}1/2{1} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(632),
                    EquationNomenclatureAISC360.DisplayName(697),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "Sec. E2", EQuationPriority.Low);
            }
        }

        /** <name>Calc Radius Of Giration</name>
         * <summary>Calculate the Radius Of Giration</summary>
         * <returns>The Radius Of Giration (in.)</returns>
         * <param name="TimesFactor">{int.} Multiply the result with this factor.</param>
         * <param name="t">{t → xsd:double}(in.) Thickness of the bracket.</param>
         * <reference>AISC 360-05, Sec. E2</reference>
         */
        public static double Calc(double TimesFactor,
            double t)
        {
            // t/√12 equals √(t²/12), the radius of gyration of a solid rectangle about its thin
            // axis. t = 0.5 gives 0.5/3.4641 ≈ 0.144. The result scales linearly with t, and a
            // negative t gives a negative radius.
            double Result = TimesFactor * (t / Math.Sqrt(12));

            if (IsLogginActive())
                WriteToLog(TimesFactor, t , Result);

            return Result;}

        /** <name>Calc Radius Of Giration</name>
         * <summary>Calculate the Radius Of Giration</summary>
         * <returns>The Radius Of Giration (in.)</returns>
         * <param name="t">{t → xsd:double}(in.) Thickness of the bracket.</param>
         * <reference>AISC 360-05, Sec. E2</reference>
         */
        public static double Calc(
            double t)
        {
            // Unscaled copy of the formula above, so edit both together.
            double Result = t / Math.Sqrt(12);

            // Logged with a factor of 1, matching the scaling this overload applied.
            if (IsLogginActive())
                WriteToLog(1, t, Result);

            return Result;}
    }
}
