/*
 * Computes a bolt group moment strength as 1.25 times bolt shear stress, bolt area and Cprima,
 * with one overload that also multiplies the result by a caller's factor. Both Calc overloads
 * compute the value first. Only when logging is active do they pass it to WriteToLog, which
 * renders the formula with display symbols and then with the substituted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqBoltGroupMomentStrengthForOnlyMomentCondition : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_vbolt, double A_b,  double Cprima, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the logged line shows it in front of
            // the bracketed formula. This shifts every later placeholder index by one compared
            // with the plain form below.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.25*{8}*{9}*{10}) = {7} * (1.25*{11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(447), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(254), EquationNomenclatureAISC360.DisplayName(5),
                        EquationNomenclatureAISC360.DisplayName(135), F_vbolt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Cprima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.KipInch, "{2}[", "]{2}")
                    }, "p. 10-103", EQuationPriority.Low);

                // Returning here keeps the factor-free line below from also being logged for the
                // same call.
                return;
            }

            AddEquationToLog("{6} = 1.25*{7}*{8}*{9} = 1.25*{10}*{11}*{12} = {5}{13}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(447), EquationNomenclatureAISC360.DisplayName(254), EquationNomenclatureAISC360.DisplayName(5),
                    EquationNomenclatureAISC360.DisplayName(135), F_vbolt.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), A_b.ToSmartString(DataType.Area, "{2}[", "]{2}"), Cprima.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.KipInch, "{2}[", "]{2}")
                }, "p. 10-103", EQuationPriority.Low);
        }


        public static double Calc(double TimesFactor, double F_vbolt, double A_b, double Cprima)
        {
            // Example: F_vbolt 54, A_b 0.442 and Cprima 3 give 1.25*54*0.442*3 ≈ 89.5, and a
            // TimesFactor of 2 doubles this to about 179.
            var answer = TimesFactor * (1.25 * F_vbolt * A_b * Cprima);

            if (IsLogginActive())
                WriteToLog(TimesFactor, F_vbolt, A_b, Cprima, answer);

            return answer;
        }

        public static double Calc(double F_vbolt, double A_b, double Cprima)
        {
            var answer = 1.25 * F_vbolt * A_b * Cprima;

            // Passes 1.0 as the factor, the same neutral multiplier this overload applies
            // implicitly.
            if (IsLogginActive())
                WriteToLog(1.0, F_vbolt, A_b, Cprima, answer);

            return answer;
        }
    }
}
