namespace AISCSpecifications.AISC360._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqConservativeBucklingStrength : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_y, double Qfactor, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xd8), DoubleExtension.ToSmartString(TimesFactor, DataType.Number), EquationNomenclatureAISC360.DisplayName(0x102), EquationNomenclatureAISC360.DisplayName(0x277), DoubleExtension.ToSmartString(F_y, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Qfactor, DataType.Number), DoubleExtension.ToSmartString(Result, DataType.ElasticModulus, "{2}[", "]{2}") }, "Eq. 9-14", EQuationPriority.High);
            }
            else
            {
                // Without a factor, the format shows the symbol names, then the numeric F_y and
                // Qfactor, then the result bracketed by marker {5}.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(0xd8), EquationNomenclatureAISC360.DisplayName(0x102), EquationNomenclatureAISC360.DisplayName(0x277), DoubleExtension.ToSmartString(F_y, DataType.ElasticModulus, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Qfactor, DataType.Number), DoubleExtension.ToSmartString(Result, DataType.ElasticModulus, "{2}[", "]{2}") }, "Eq. 9-14", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double Qfactor)
        {
            // For example, F_y = 50 and Qfactor = 0.8 give 40. With TimesFactor 0.75 the result is
            // 30. A Qfactor of 1 returns F_y unchanged.
            double result = TimesFactor * (F_y * Qfactor);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, Qfactor, result);
            }
            return result;
        }

        public static double Calc(double F_y, double Qfactor)
        {
            double result = F_y * Qfactor;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 as the factor so both overloads share one logging routine.
                WriteToLog(1.0, F_y, Qfactor, result);
            }
            return result;
        }
    }
}
