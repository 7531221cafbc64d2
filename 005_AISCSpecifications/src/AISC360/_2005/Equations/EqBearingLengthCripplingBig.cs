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
    /// <para>AISC 360-2005 Equation J10-10c p. 9-18</para>
    /// </remarks>
    public class EqBearingLengthCripplingBig : EqEquation
    {
        /// <summary>
        /// Write to log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double R_u, double PhiOmegaR_n, double R_5, double R_6,
            double Result)
        {
            // The two branches differ only in whether the logged equation carries a TimesFactor
            // prefix. The Calc overload without a factor passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // PhiOmegaR_n appears twice in each half because it multiplies both R_5 and R_6.
                // The symbols at {8}-{11} and values at {12}-{15} follow the order R_u,
                // PhiOmegaR_n, R_5, R_6.
                AddEquationToLog("{6} = {7} * (Max(({8} - {9}*{10})/({9}*{11}), 0.0)) = {7} * " +
                                 "(Max(({12} - {13}*{14})/({13}*{15}), 0.0)) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(501),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(640), EquationNomenclatureAISC360.DisplayName(641),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_5.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_6.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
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
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(501),
                        EquationNomenclatureAISC360.DisplayName(648), EquationNomenclatureAISC360.DisplayName(582),
                        EquationNomenclatureAISC360.DisplayName(640), EquationNomenclatureAISC360.DisplayName(641),
                        R_u.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        PhiOmegaR_n.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_5.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                        R_6.ToSmartString(DataType.UFAD, "{2}[", "]{2}"),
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
        /// <para based="on Case 1">Class.Calc(R_u, PhiOmegaR_n, R_5, R_6)</para>
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_5">Constant 5</param>
        /// <param name="R_6">Constant 6</param>
        public static double Calc(double TimesFactor, double R_u, double PhiOmegaR_n, double R_5,
            double R_6)
        {
            // from Equation J10-10c
            double result = TimesFactor * MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_5) / (PhiOmegaR_n * R_6), 0.0 });
            // Example: R_u = 120, PhiOmegaR_n = 0.75, R_5 = 131.4 and R_6 = 16.05 give (120 -
            // 98.55)/12.04, about 1.78 in. With R_u = 60 the numerator is negative and the zero
            // floor applies.
            if (IsLogginActive()) WriteToLog(TimesFactor, R_u, PhiOmegaR_n, R_5, R_6, result);
            // TimesFactor multiplies after the clamp, so the floor stays at zero for any factor. A
            // zero PhiOmegaR_n or R_6 with positive R_u makes the quotient infinite.
            return result;
        }
        /// <summary>
        /// <para>Calculate the bearing length as a function of designated loadings and the nominal web crippling strength.</para>
        /// <para>Variables:</para>
        /// <para based="on Case 1">Class.Calc(R_u, PhiOmegaR_n, R_5, R_6)</para>
        /// </summary>
        /// <param name="R_u">Total factored shear loading lb or N (LRFD:Nominal shear loading - ASD:Nominal shear loading / safety factor)</param>
        /// <param name="PhiOmegaR_n">Nominal strength (lb or N) (LRFD:Tabulated strength) - ASD:Tabulated strength / safety factor</param>
        /// <param name="R_5">Constant 5</param>
        /// <param name="R_6">Constant 6</param>
        public static double Calc(double R_u, double PhiOmegaR_n, double R_5, double R_6)
        {
            // from Equation J10-10c
            double result = MathEx.Max(new double[] { (R_u - PhiOmegaR_n * R_5) / (PhiOmegaR_n * R_6), 0.0 });
            // The clamp means a load already covered by PhiOmegaR_n*R_5 needs no extra bearing
            // length.
            if (IsLogginActive()) WriteToLog(1.0, R_u, PhiOmegaR_n, R_5, R_6, result);
            // Same as the factored overload with TimesFactor fixed at 1.0.
            return result;
        }
    }
}
