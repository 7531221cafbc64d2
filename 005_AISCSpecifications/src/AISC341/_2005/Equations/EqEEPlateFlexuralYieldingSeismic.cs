using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 Eq. P9-8-10 or 358 Eq. 6.9-8</summary>
    /// <remarks>During yielding of the end-plate, equating the internal work done by the yield moment at the plastic hinge line 
    /// with the external work done by the uniformly distributed strength load gives the following exact equation for the 
    /// plate flexural yielding strength. The resulting plate flexural yield strength exceeds the flexural strength of the 
    /// beam by a factor of 1.11 as indicated by Eq. 6.9-8.</remarks>
    public class EqEEPlateFlexuralYieldingSeismic : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="PhiOmega_d">The phi omega d.</param>
        /// <param name="M_n">The m n.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double M_n, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}*{9})/1.11) = {7} * (({10}*{11})/1.11) = {5}{12}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pp), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), PhiOmega_d.ToSmartString(), M_n.ToSmartString(DataType.Newton_MeterLarge), Result.ToSmartString(DataType.Newton_MeterLarge) }, "AISC 358 Eq. 6.9-8, DG4 Sec. 2.2.3");
            else
                AddEquationToLog("{6} = ({7}*{8})/1.11 = ({9}*{10})/1.11 = {5}{11}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_pp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Omega_d), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), PhiOmega_d.ToSmartString(), M_n.ToSmartString(DataType.Newton_MeterLarge), Result.ToSmartString(DataType.Newton_MeterLarge) }, "AISC 358 Eq. 6.9-8, DG4 Sec. 2.2.3");
        }
        /// <summary>Equation for the Plate flexural yield moment. Involves times factor</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="PhiOmega_d"></param>
        /// <param name="M_n"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double PhiOmega_d, double M_n)
        {
            // The moment is scaled by PhiOmega_d and then divided by the fixed 1.11 from Eq.
            // 6.9-8. TimesFactor multiplies the whole result. With PhiOmega_d = 1.0 and M_n = 555
            // kN·m the result is 500 kN·m, and TimesFactor = 2 gives 1000 kN·m.
            double Result = TimesFactor * (PhiOmega_d * M_n / 1.11);

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_d, M_n, Result);

            // The result is computed before logging because the report line ends with it. Turning
            // logging off never changes the returned value.
            return Result;
        }
        /// <summary>AISC 341-05 Eq. P9-8-10 or 358 Eq. 6.9-8</summary>
        /// <param name="PhiOmega_d"></param>
        /// <param name="M_n"></param>
        /// <returns></returns>
        public static double Calc(double PhiOmega_d, double M_n)
        {
            // This is the same equation as the factored overload without the factor, so both must
            // change together. Passing 1 to WriteToLog keeps the report values consistent with the
            // value returned.
            double Result = PhiOmega_d * M_n / 1.11;

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_d, M_n, Result);

            return Result;
        }
    }
}
