/*
 * Computes a compression capacity reduced by eccentricity as 1/(1/P_c + 4·e/(9·M_c)). This
 * combines the axial capacity P_c with the moment capacity M_c reciprocally, and one overload also
 * applies a multiplying factor. When logging is active, the symbolic and numeric equations are
 * recorded with the result formatted as a force. The factor-free overload logs with a factor of 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqHSSTabPlateEccentricCompressionCapacity1 : EqEquation
    {
        /// <summary>
        /// AISC DG24 Eq. 5-3
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="P_c">[MF] design axial strength for compression</param>
        /// <param name="e">[L] distance between fitting edge and resultant force</param>
        /// <param name="M_c">[LF] limit strength assuming plastic distribution of stresses</param>
        public static double Calc(double TimesFactor, double P_c, double e, double M_c)
        {
            // Worked example: P_c=900, e=50, M_c=20000. Here 4·50/(9·20000)=0.001111 and
            // 1/900=0.001111; their sum is 0.002222, and its reciprocal is 450, half of P_c. When
            // e=0 the result equals P_c. A zero P_c or M_c, with e nonzero for M_c, makes one term
            // infinite, so the result is 0 instead of an exception.
            var Result = TimesFactor * (1 / (1 / P_c + 4 * e / (9 * M_c)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, P_c, e, M_c, Result);

            return Result;
        }

        public static double Calc(double P_c, double e, double M_c)
        {
            // Same reciprocal expression without the factor.
            var Result = 1 / (1 / P_c + 4 * e / (9 * M_c));

            if (IsLogginActive())
                WriteToLog(1, P_c, e, M_c, Result);
            return Result;
        }
        
        private static void WriteToLog(
            double TimesFactor,
            double P_c,
            double e,
            double M_c,
            double Result)
        {
            // {6} is the result symbol, {7} the factor, and {8}–{10} the symbols for P_c, e and
            // M_c. These are followed by the formatted values and the result. The branch without a
            // factor shifts each index down by one. Both entries are tagged "AISC DG24 Eq. 5-3" at
            // low priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1/(1/{8} + 4*{9}/(9*{10}))) = {7} * (1/(1/{11} + 4*{12}/(9*{13}))) = {5}" + "{14}" + "{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBracing.DisplayName(65),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        NomenclatureBracing.DisplayName(63),
                        NomenclatureBracing.DisplayName(20),
                        NomenclatureBracing.DisplayName(53),
                        DoubleExtension.ToSmartString(P_c, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_c, DataType.FromUnitSystem, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "AISC DG24 Eq. 5-3", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 1/(1/{7} + 4*{8}/(9*{9})) = 1/(1/{10} + 4*{11}/(9*{12})) = {5}" + "{13}" + "{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureBracing.DisplayName(65),
                        NomenclatureBracing.DisplayName(63),
                        NomenclatureBracing.DisplayName(20),
                        NomenclatureBracing.DisplayName(53),
                        DoubleExtension.ToSmartString(P_c, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(e, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_c, DataType.FromUnitSystem, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "AISC DG24 Eq. 5-3", EQuationPriority.Low);
        }
    }
}
