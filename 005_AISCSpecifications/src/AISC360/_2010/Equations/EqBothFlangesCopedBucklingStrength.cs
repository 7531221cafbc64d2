namespace AISCSpecifications.AISC360._2010.Equations
{
    using MathExtensions;
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBothFlangesCopedBucklingStrength : EqEquation
    {
        /// <summary>
        /// Picks one of two formats through MustApplyTimesFactor; the factor format shows
        /// TimesFactor as a leading multiplier outside the Min. E, F_y and the result are formatted
        /// as elastic-modulus values, t_w, c and h_o as lengths, and f_d as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double E, double t_w, double c, double h_o, double f_d, double F_y, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (Min(0.62*π*{8}*{9}{1}2{1}/({10}*{11})*{12}, {13})) = {7} * (Min(0.62*π*{14}*{15}{1}2{1}/({16}*{17})*{18}, {19})) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xd8), DoubleExtension.ToSmartString(TimesFactor, DataType.Number), EquationNomenclatureAISC360.DisplayName(0xbd), EquationNomenclatureAISC360.DisplayName(0x2e5), EquationNomenclatureAISC360.DisplayName(0x66), EquationNomenclatureAISC360.DisplayName(0x12f), EquationNomenclatureAISC360.DisplayName(0xda), EquationNomenclatureAISC360.DisplayName(0x102), DoubleExtension.ToSmartString(E, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_d, DataType.Number), DoubleExtension.ToSmartString(F_y, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ElasticModulus, "{2}[", "]{2}") }, "Eq. 9-12", EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = Min(0.62*π*{7}*{8}{1}2{1}/({9}*{10})*{11}, {12}) = Min(0.62*π*{13}*{14}{1}2{1}/({15}*{16})*{17}, {18}) = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xd8), EquationNomenclatureAISC360.DisplayName(0xbd), EquationNomenclatureAISC360.DisplayName(0x2e5), EquationNomenclatureAISC360.DisplayName(0x66), EquationNomenclatureAISC360.DisplayName(0x12f), EquationNomenclatureAISC360.DisplayName(0xda), EquationNomenclatureAISC360.DisplayName(0x102), DoubleExtension.ToSmartString(E, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(t_w, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(c, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(h_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_d, DataType.Number), DoubleExtension.ToSmartString(F_y, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.ElasticModulus, "{2}[", "]{2}") }, "Eq. 9-12", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double E, double t_w, double c, double h_o, double f_d, double F_y)
        {
            // 1.9477874452256718 equals 0.62*π, the constant written in the log text. The factor
            // is applied after the Min, so F_y caps only the unfactored value. For example, E =
            // 29000, t_w = 0.5, c = 5, h_o = 10 and f_d = 1 give 1.9478*29000*0.25/50 ≈ 282.4, so
            // the Min returns F_y = 50. With TimesFactor 0.9 the result is 45.
            double result = TimesFactor * MathEx.Min(new double[] { ((1.9477874452256718 * E) * Math.Pow(t_w, 2.0)) / (c * h_o) * f_d, F_y });
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, E, t_w, c, h_o, f_d, F_y, result);
            }
            return result;
        }

        public static double Calc(double E, double t_w, double c, double h_o, double f_d, double F_y)
        {
            // Same arithmetic without a factor. A zero c or h_o makes the elastic term infinite or
            // NaN under double division instead of throwing.
            double result = MathEx.Min(new double[] { ((1.9477874452256718 * E) * Math.Pow(t_w, 2.0)) / (c * h_o) * f_d, F_y });
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, E, t_w, c, h_o, f_d, F_y, result);
            }
            return result;
        }
    }
}
