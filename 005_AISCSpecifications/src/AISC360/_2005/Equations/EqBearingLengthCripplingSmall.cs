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
    /// dictated by the web cripple strength of the beam web</para>
    /// <para>(Square brackets in header indicates coding tag only.)</para>
    /// </summary>
    /// <remarks>
    /// <para>AISC 360-2005 Equation J10-10b p. 9-18</para>
    /// </remarks>
    public class EqBearingLengthCripplingSmall : EqEquation
    {
        /// <summary>
        /// Write to log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_u, double PhiOmegaR_n, double R_3, double R_4,
            double Result)
        {
            // The two branches differ only in whether the logged equation carries a TimesFactor
            // prefix. The Calc overload without a factor passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // PhiOmegaR_n appears twice in each half because it scales both R_3 and R_4. The
                // symbols at {8}-{11} and values at {12}-{15} must follow the order R_u,
                // PhiOmegaR_n, R_3, R_4.
                AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), 0.0)) = {7} * " +
                                 "(Max(({12} - {13}*{14})/({13}*{15}), 0.0)) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(502),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(637), EquationNomenclatureAISC360.DisplayName(639),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_4.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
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
                AddEquationToLog("{6} = Max(({7} - {8}*{9})/({8}*{10}), 0.0) = Max(({11} - {12}*{13})/({12}*{14}), 0.0) = " +
                                 "{5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(502),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(637), EquationNomenclatureAISC360.DisplayName(639),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_3.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_4.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    1,
                    EQuationPriority.Low
                );
            }
        }

        /// <summary>
        /// <para>Calculate the bearing length as a function of designated loadings and the nominal web crippling strength.</para>
        /// <para>Variables:</para>
        /// <para>R3 = Constant</para>
        /// <para>R4 = Constant</para>
        /// <para based="on Case 2">Class.Calc(R_u, PhiOmegaR_n, R_3, R_4)</para>
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_3">Constant 3</param>
        /// <param name="R_4">Constant 4</param>
        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_3,
            double R_4)
        {
            // from Equation J10-10b
            double result = TimesFactor * MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_3) / (PhiOmegaR_n * R_4), 0.0 });
            // Example: R_u = 60, PhiOmegaR_n = 0.75, R_3 = 50 and R_4 = 12.0 give (60 - 37.5)/9.0
            // = 2.5 in. With R_u at or below 37.5 the result is 0.
            if (IsLogginActive()) WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_3, R_4, result);
            // TimesFactor is applied after the zero floor, so a factored result is never negative
            // while the factor is non-negative.
            return result;
        }

        /// <summary>
        /// <para>Calculate the bearing length as a function of designated loadings and the nominal web crippling strength.</para>
        /// <para>Variables:</para>
        /// <para>R3 = Constant</para>
        /// <para>R4 = Constant</para>
        /// <para based="on Case 2">Class.Calc(R_u, PhiOmegaR_n, R_3, R_4)</para>
        /// </summary>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_3">Constant 3</param>
        /// <param name="R_4">Constant 4</param>
        public static double Calc(double R_u, double PhiOmegaR_n, double R_3, double R_4)
        {
            // from Equation J10-10b
            double result = MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_3) / (PhiOmegaR_n * R_4), 0.0 });
            // A zero PhiOmegaR_n or R_4 with positive R_u makes the quotient infinite. Nothing
            // here guards against that.
            if (IsLogginActive()) WriteToLog(1.0, R_u, PhiOmegaR_n, R_3, R_4, result);
            // Same as the factored overload with TimesFactor fixed at 1.0.
            return result;
        }
    }
}
