using ConnectionDesignFramework.Design;

using General.Core;

using System.Linq;

using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Shear load bearing length for shear parallel to the member edge, optionally scaled by a
    /// factor. Each call writes exactly one line to the report when logging is active.
    /// </summary>
    public class EqAnchorShearLoadBearingLength : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double h_ef, double d_a, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries are markup tokens that the template picks by
                // position: {5} wraps the result and {2} the unit. Symbols and values start at
                // index 6, so new arguments must be appended rather than inserted.
                AddEquationToLog("{6} = {7} * (min({8}, 8*{9})) = {7} * (min({10}, 8*{11})) = {5}{12}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(38),
                TimesFactor.ToSmartString(),
                NomenclatureAnchors.DisplayName(30),
                NomenclatureAnchors.DisplayName(20),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.7.2.2", EQuationPriority.High);
                // Returning here keeps the report to one line per call, either the factored form
                // or the plain one.
                return;

            }


AddEquationToLog("{6} = min({7}, 8*{8}) = min({9}, 8*{10}) = {5}{11}{5}", new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureAnchors.DisplayName(38),
                NomenclatureAnchors.DisplayName(30),
                NomenclatureAnchors.DisplayName(20),
                h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_a.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "Cl. D.7.2.2", EQuationPriority.High);


        }

        /// <summary>
        /// In the case of shear parallel to the member edge, the load bearing length of the anchor in shear lB shall be taken as the lesser of the projected length of the anchor
        /// into the shear plane and eight times d_a.
        /// </summary>
        /// <param name="h_ef"> the effective embedment depth: = projected length of the anchor into the shear plane</param>
        /// <param name="d_a">  anchor notional diameter</param>

        public static double Calc(double TimesFactor, double h_ef, double d_a)
        {
            // The lesser of h_ef and 8*d_a, then scaled. For example, h_ef = 100 and d_a = 16 give
            // min(100, 128) = 100, and a factor of 1.5 gives 150.
            double Result = TimesFactor * MathEx.Min(h_ef, 8 * d_a);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, h_ef, d_a, Result);
            }

            return Result;

        }
        /// <summary>
        /// Unscaled overload. It passes a factor of 1.0 to the log writer.
        /// </summary>
        public static double Calc(double h_ef, double d_a)
        {
            double Result = MathEx.Min(h_ef, 8 * d_a);
            if (IsLogginActive())
            {
                WriteToLog(1.0, h_ef, d_a, Result);
            }

            return Result;

        }
    }
}
