namespace AISCSpecifications.AISC360._2005.Equations
{
    //
    // APPROVED. 
    //

    using General.Core;
    using MathExtensions;
    using ConnectionDesignFramework.Design;

    /// <summary>
    /// <para>Equation to specify the necessary bearing length of simple shear plate conditions
    /// dictated by the shear yield strength of the beam web</para>
    /// <para>(Square brackets in header indicates coding tag only.)</para>
    /// </summary>
    /// <remarks>
    /// <para>AISC 360-2005 Equation J10-10a p. 9-18</para>
    /// </remarks>
    public class EqBearingLengthYielding : EqEquation
    {
        /// <summary>
        /// Write to log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_u, double PhiOmegaR_n, double R_1, double R_2,
            double k_radious, double Result)
        {
            // The two branches differ only in whether the logged equation carries a TimesFactor
            // prefix. The Calc overload without a factor passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Unlike the crippling checks, the floor is k_radious rather than 0.0, so it needs
                // its own symbol {12} and value {17}. The value order is R_u, PhiOmegaR_n, R_1,
                // R_2, k_radious.
                AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), {12})) = {7} * " +
                                 "(Max(({13} - {14}*{15})/({14}*{16}), {17})) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(524),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(633),
                        EquationNomenclatureAISC360.DisplayName(635), EquationNomenclatureAISC360.DisplayName(346),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_2.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
                        k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Low
                );
            }
            else
            {
                // Every index is one lower than in the factored branch, so both arrays must change
                // together.
                AddEquationToLog(
                    "{6} = Max(({7} - {8}*{9})/({8}*{10}), {11}) = Max(({12} - {13}*{14})/({13}*{15}), {16}) = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(524),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(633),
                        EquationNomenclatureAISC360.DisplayName(635), EquationNomenclatureAISC360.DisplayName(346),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_1.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_2.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
                        k_radious.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Low
                );
            }
        }

        /// <summary>
        /// <para>Calculate the bearing length as a function of designated loadings and the nominal shear yielding
        /// of the web.</para>
        /// <para>Variables:</para>
        /// <para>R_1 = Nominal yielding strength/unit length (lb/in) or N/mm</para>
        /// <para>R_2 = Load/unit length (lb/in) or N/mm based on a specified bearing length</para>
        /// <para>k = Radius at web/toe of fillet (in) or mm</para>
        /// <para based="on Case 3">Class.Calc(R_u, PhiOmegaR_n, R_1, R_2, k_radious)</para>
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_1">R_1 = Nominal yielding strength/unit length (lb/in) or N/mm</param>
        /// <param name="R_2">R_2 = Load/unit length (lb/in) or N/mm based on a specified bearing length</param>
        /// <param name="k_radious">k = Radius at web/toe of fillet (in) or mm</param>
        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_1, double R_2,
            double k_radious)
        {
            // from Equation J10-10a
            double result = TimesFactor * MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_1) / (PhiOmegaR_n * R_2), k_radious });
            // TimesFactor multiplies after the max, so the k_radious floor is scaled by the factor
            // too. Example: a factor of 2 with a floor of 1.0 in yields at least 2.0 in.
            if (IsLogginActive()) WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_1, R_2, k_radious, result);
            // Returned as a length, matching the Length data type used for the logged result.
            return result;
        }

        /// <summary>
        /// <para>Calculate the bearing length as a function of designated loadings and the nominal shear yielding
        /// of the web.</para>
        /// <para>Variables:</para>
        /// <para>R_1 = Nominal yielding strength/unit length (lb/in) or N/mm</para>
        /// <para>R_2 = Load/unit length (lb/in) or N/mm based on a specified bearing length</para>
        /// <para>k = Radius at web/toe of fillet (in) or mm</para>
        /// <para based="on Case 3">Class.Calc(R_u, PhiOmegaR_n, R_1, R_2, k_radious)</para>
        /// </summary>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_1">R_1 = Nominal yielding strength/unit length (lb/in) or N/mm</param>
        /// <param name="R_2">R_2 = Load/unit length (lb/in) or N/mm based on a specified bearing length</param>
        /// <param name="k_radious">k = Radius at web/toe of fillet (in) or mm</param>
        public static double Calc(double R_u, double PhiOmegaR_n, double R_1, double R_2, double k_radious)
        {
            // from Equation J10-10a
            double result = MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_1) / (PhiOmegaR_n * R_2), k_radious });
            // Example: R_u = 60, PhiOmegaR_n = 1.0, R_1 = 40, R_2 = 25 and k_radious = 1.0 give
            // (60 - 40)/25 = 0.8 in, so the floor wins and the result is 1.0 in. With R_u = 80 it
            // is 1.6 in.
            if (IsLogginActive()) WriteToLog(1.0, R_u, PhiOmegaR_n, R_1, R_2, k_radious, result);
            // The result is never below k_radious, however small or negative the quotient is. A
            // zero PhiOmegaR_n or R_2 with positive R_u makes the quotient infinite.
            return result;
        }
    }
}
