using ConnectionDesignFramework.Design;
using General.Core;
using DigitConvertor = General.Core.DoubleExtension;

namespace JalsaLia.BS5950_00.Equations
{
    /// <summary>
    /// Splits a hinge-to-hinge distance s in proportion to a ratio r, returning s*r/(r+1),
    /// optionally multiplied by a factor. The working is logged under BCSA-Appendix D at medium
    /// priority. The ratio is formatted as a plain number, while the distance and the result are
    /// formatted as lengths.
    /// </summary>
    public class EqDistanceFromTopPlasticHingeToContraflexurePoint : EqEquation
    {
        /// <summary>
        /// The ratio's symbol ({9} in the factored template, {8} in the other) appears twice
        /// because the ratio occurs in both the numerator and the denominator. The matching value
        /// slot is repeated in the same way.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double DistanceBetweenPlasticHinges, double MaximumPryingDistanceRatio, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                "{6} = {7} * (({8})*({9})/({9} + 1)) = {7} * (({10})*({11})/({11} + 1)) = {5}{12}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Length_From_Top_Hinge_to_Contraflexure),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.Distance_Between_Plastic_Hinges), //8
                    Nomenclature.DisplayName(Nomenclature.Maximum_Prying_Distance_Ratio), //9

                    DistanceBetweenPlasticHinges.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    MaximumPryingDistanceRatio.ToSmartString(),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-Appendix D", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                "{6} = ({7})*({8})/({8} + 1) = ({9})*({10})/({10} + 1) = {5}{11}{5}",
                new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.Length_From_Top_Hinge_to_Contraflexure),
                    Nomenclature.DisplayName(Nomenclature.Distance_Between_Plastic_Hinges), //7
                    Nomenclature.DisplayName(Nomenclature.Maximum_Prying_Distance_Ratio), //8

                    DistanceBetweenPlasticHinges.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    MaximumPryingDistanceRatio.ToSmartString(),
                    Result.ToSmartString(DataType.Length,"{2}[","]{2}")},
                "BCSA-Appendix D", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double DistanceBetweenPlasticHinges, double MaximumPryingDistanceRatio)
        {
            // Example: s=24 and r=2 give 24*2/3=16; r=1 gives half of s, and r=0 gives 0. Because
            // all operands are double, r=-1 produces an infinity or NaN instead of throwing.
            var R = TimesFactor * (DistanceBetweenPlasticHinges * MaximumPryingDistanceRatio / (MaximumPryingDistanceRatio + 1));

            if (IsLogginActive()) WriteToLog(TimesFactor, DistanceBetweenPlasticHinges, MaximumPryingDistanceRatio, R);

            return R;
        }

        /// <summary>
        /// Unscaled variant of the same ratio split; it reports 1.0 as the factor.
        /// </summary>
        public static double Calc(double DistanceBetweenPlasticHinges, double MaximumPryingDistanceRatio)
        {
            var R = DistanceBetweenPlasticHinges * MaximumPryingDistanceRatio / (MaximumPryingDistanceRatio + 1);

            if (IsLogginActive()) WriteToLog(1.0, DistanceBetweenPlasticHinges, MaximumPryingDistanceRatio, R);

            return R;
        }

    }
}
