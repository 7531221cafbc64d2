namespace AISCSpecifications.AISC360._2005.Equations
{
    //
    // APPROVED.
    //

    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// <para>Equation specifying the C_5 factors used in EqBearingLengthCripplingBig.</para>
    /// <para>(Square brackets in header indicates coding tag only.)</para>
    /// </summary>
    /// <remarks>
    /// <para>AISC 360-2005 Equation J10-12 p. 9-18</para>
    /// </remarks>
    public class EqBearingConstantR5 : EqEquation
    {
        /// <summary>
        /// Write to log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double t_f, double E, double F_yw, double Result)
        {
            // The two branches differ only in whether the logged equation carries a TimesFactor
            // prefix. The Calc overload without a factor passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Unlike R_4 and R_6 there is no depth term. The symbols at {8}-{11} and values at
                // {12}-{15} follow the order t_w, t_f, E, F_yw, and the result is logged as a
                // Force.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(1 - 0.2*({8}/{9}){1}1.5{1})*(({10}*{11}*{9})/{8}){1}1/2{1}) = {7} * " +
                                 "(0.40*{12}{1}2{1}*(1 - 0.2*({12}/{13}){1}1.5{1})*(({14}*{15}*{13})/{12}){1}1/2{1}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(640),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        F_yw.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "p9-18",
                    EQuationPriority.Low
                );
            }
            else
            {
                // Every index is one lower than in the factored branch above, so keep both arrays
                // in step.
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(1 - 0.2*({7}/{8}){1}1.5{1})*(({9}*{10}*{8})/{7}){1}1/2{1} = " +
                                 "0.40*{11}{1}2{1}*(1 - 0.2*({11}/{12}){1}1.5{1})*(({13}*{14}*{12})/{11}){1}1/2{1} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(640),
                        EquationNomenclatureAISC360.DisplayName(741), EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        F_yw.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "p9-18",
                    EQuationPriority.Low
                );
            }
        }

        /// <summary>
        /// <para>Calculate the R_5 factor.</para>
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="t_w">Thickness of web (in)</param>
        /// <param name="t_f">Thickness of flange (in)</param>
        /// <param name="E">Modulus elasticity (ksi)</param>
        /// <param name="F_yw">yield strength web (ksi)</param>
        public static double Calc(double TimesFactor, double t_w, double t_f, double E, double F_yw)
        {
            // Equation J10-12
            double result = TimesFactor * (0.40 * Math.Pow(t_w, 2) * ( 1 - 0.2 * Math.Pow(t_w / t_f, 1.5)) *
                                           Math.Sqrt(E * F_yw * t_f / t_w));
            // Example: t_w = 0.5 in, t_f = 0.75 in, E = 29000 ksi and F_yw = 50 ksi give
            // 0.40*0.25*(1 - 0.2*0.544)*1474.8, about 0.0891*1474.8, or 131.4 kips.
            if (IsLogginActive()) WriteToLog(TimesFactor, t_w, t_f, E, F_yw, result);
            // Once t_w/t_f exceeds about 2.92, where (t_w/t_f)^1.5 reaches 5, the bracket turns
            // negative and so does the result. Nothing here rejects that.
            return result;
        }

        /// <summary>
        /// <para>Calculate the R_5 factor.</para>
        /// </summary>
        /// <param name="t_w">Thickness of web (in)</param>
        /// <param name="t_f">Thickness of flange (in)</param>
        /// <param name="E">Modulus elasticity (ksi)</param>
        /// <param name="F_yw">yield strength web (ksi)</param>
        public static double Calc(double t_w, double t_f, double E, double F_yw)
        {
            // Equation J10-12
            double result = 0.40 * Math.Pow(t_w, 2) * (1 - 0.2 * Math.Pow(t_w / t_f, 1.5)) *
                            Math.Sqrt(E * F_yw * t_f / t_w);
            // t_w = 0 or t_f = 0 gives NaN, because a zero term multiplies an infinite one.
            if (IsLogginActive()) WriteToLog(1.0, t_w, t_f, E, F_yw, result);
            // Same formula as the factored overload with TimesFactor fixed at 1.0.
            return result;
        }
    }
}
