namespace AISCSpecifications.AISC360._2005.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Static bearing-stress equation. Each Calc overload computes the value and then optionally
    /// logs it.
    /// </summary>
    public class EqFlexuralYieldingBearingStripStress : EqEquation
    {
        #region [Methods: Static Methods]
        /// <summary>
        /// Only formats and records values already computed by Calc and does not recompute the
        /// result, so the logged equation can show whatever Calc produced.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y, double Result)
        {
            // Picks the report layout. The factored layout places the factor at {7}, which shifts
            // every later placeholder up by one. Any edit to the array must keep the indices in
            // step with its format string.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill {0} to {5} with formatting tokens, so {5} wraps
                // the result and {2} wraps each unit. Symbols and values start at {6}.
                AddEquationToLog(
                    "{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._F_p),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._f_pmin),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._f_pmax),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._B_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._Y),
                        f_pmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        B_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._F_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._f_pmin),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._f_pmax),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._B_eff),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol._Y),
                        f_pmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        B_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// Gets the Flexural Yielding Bearing Stripe Stress based on the (quantity*TimesFactor as the independent value)
        /// </summary>
        /// <param name="TimesFactor">Multiplier Factor</param>
        /// <param name="f_pmin">Minimum Unit Stress of Bearing Surface [Force/Area]</param>
        /// <param name="f_pmax">Maximum Unit Stress of Bearing Surface [Force/Area]</param>
        /// <param name="B_eff">Bearing Length of Contact [Length]</param>
        /// <param name="Y">Length of Effective Area [Length]</param>
        /// <returns>f_p (Unit Stress of Stripe Width) [Force/Area] </returns>
        public static double Calc(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y)
        {
            double Result;
            // Straight-line interpolation: B_eff = 0 gives f_pmax, B_eff = Y gives f_pmin, and
            // B_eff > Y extrapolates below f_pmin. Example: f_pmin 10, f_pmax 30, B_eff 2, Y 8
            // gives 10 + 20 * 0.75 = 25, and TimesFactor 2 gives 50.
            Result = TimesFactor * (f_pmin + (f_pmax - f_pmin) * (1 - (B_eff / Y)));
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, f_pmin, f_pmax, B_eff, Y, Result);
            return Result;
        }


        /// <summary>
        /// Gets the Flexural Yielding Bearing Stripe Stress based on the (quantity as the independent value)
        /// </summary>
        /// <param name="f_pmin">Minimum Unit Stress of Bearing Surface [Force/Area]</param>
        /// <param name="f_pmax">Maximum Unit Stress of Bearing Surface [Force/Area]</param>
        /// <param name="B_eff">Bearing Length of Contact [Length]</param>
        /// <param name="Y">Length of Effective Area [Length]</param>
        /// <returns>f_p (Unit Stress of Stripe Width) [Force/Area] </returns>
        public static double Calc(double f_pmin, double f_pmax, double B_eff, double Y)
        {
            double Result;
            // Y = 0 gives no exception: B_eff / Y becomes infinity or NaN under double arithmetic,
            // so the result is non-finite and gets logged as such.
            Result = f_pmin + (f_pmax - f_pmin) * (1 - (B_eff / Y));
            if (IsLogginActive() == true)
                WriteToLog(1, f_pmin, f_pmax, B_eff, Y, Result);
            return Result;
        }


        #endregion
    }
}
