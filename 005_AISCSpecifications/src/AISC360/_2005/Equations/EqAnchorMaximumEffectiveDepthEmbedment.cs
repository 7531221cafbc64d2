using AISCSpecifications.AISC360._2005;
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using static MathExtensions.MathEx;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Maximum effective embedment depth from the anchor depth h_a. h_a must be in the active
    /// length unit.
    /// </summary>
    public class EqAnchorMaximumEffectiveDepthEmbedment : EqEquation
    {
        /// <summary>
        /// Write To Log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal "4 in" is printed as written, whatever unit the substituted values
                // are shown in.
                AddEquationToLog(
                    "{6} = {7} * (max(2/3*{8}, {8} - 4 {2}[in]{2})) = {7} * (max(2/3*{9}, {9} - 4 {2}[in]{2})) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_c),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_a),
                        h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    }, "ACI D.8.5");
                return;
            }
            AddEquationToLog(
                "{6} = max(2/3*{7}, {7} - 4 {2}[in]{2}) = max(2/3*{8}, {8} - 4 {2}[in]{2}) = {5}{9}{5}",
                new[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_c),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.h_a),
                    h_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "ACI D.8.5");
        }

        /// <summary>
        /// Maximum effective depth of embedment.
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="h_a">Depth of an anchor in a concrete member.</param>
        public static double Calc(double TimesFactor, double h_a)
        {
            // 4 * GlobalUnitSystem.Length.In expresses 4 inches in the active length unit, keeping
            // h_a and the result consistent with it. Example in inches: h_a = 10 gives max(6.67, 6)
            // = 6.67.
            var Result = TimesFactor * (Max(new[]{2.0 / 3.0 * h_a, h_a - 4 * GlobalUnitSystem.Length.In}));
            if (IsLogginActive())
                WriteToLog(TimesFactor, h_a, Result);
            return Result;
        }


        /// <summary>
        /// Maximum effective depth of embedment.
        /// </summary>
        /// <param name="h_a">Depth of an anchor in a concrete member.</param>
        public static double Calc(double h_a)
        {
            var Result = Max(new[]{2.0 / 3.0 * h_a, h_a - 4 * GlobalUnitSystem.Length.In});
            if (IsLogginActive())
                WriteToLog(1, h_a, Result);
            return Result;
        }
    }
}
