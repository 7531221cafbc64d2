using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC341._2005.Equations
{
    /// <summary>AISC 341-05 Eq. 9-6 or 358 Eq. 6.9-8</summary>
    /// <remarks>During yielding of the end-plate, equating the internal work done by the yield moment at the plastic hinge line 
    /// with the external work done by the uniformly distributed strength load gives the following exact equation for the 
    /// plate flexural yielding strength. The resulting plate flexural yield strength exceeds the flexural strength of the 
    /// beam by a factor of 1.11 as indicated by Eq. 6.9-8.</remarks>
    public class EqEEPlateFlexuralYieldingSeismicNominal : EqEquation
    {
        /// <summary>
        /// Writes the inputs to the document log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="F_yp">The f typ.</param>
        /// <param name="Y_p">The y p.</param>
        /// <param name="t_p">The t p.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double F_yp, double Y_p, double t_p, double Result)
        {
            //Write to log
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p), F_yp.ToSmartString(DataType.Pascal), Y_p.ToSmartString(DataType.Meter), t_p.ToSmartString(DataType.Meter), Result.ToSmartString(DataType.Newton_MeterLarge) }, "AISC 358 Eq. 6.9-8, DG4 Sec. 2.2.3");
            else
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}", new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_yp), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Y_p), EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p), F_yp.ToSmartString(DataType.Pascal), Y_p.ToSmartString(DataType.Meter), t_p.ToSmartString(DataType.Meter), Result.ToSmartString(DataType.Newton_MeterLarge) }, "AISC 358 Eq. 6.9-8, DG4 Sec. 2.2.3");
        }
        /// <summary>Equation for yield moment within stiffeners. AISC 341-05 Eq. 9-6.</summary>
        /// <param name="TimesFactor"></param>
        /// <param name="F_yp">Specified minimum yield stress of the plate</param>
        /// <param name="Y_p">Plastic yeild line coeff of the stiffened or unstiffened segment under consideration</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double F_yp, double Y_p, double t_p)
        {
            // Units follow the log: F_yp in pascals, Y_p and t_p in metres, and the result in
            // newton-metres. With F_yp = 345e6 Pa, Y_p = 2.0 m and t_p = 0.025 m the result is
            // 345e6 * 2.0 * 0.000625 = 431,250 N·m. Thickness enters squared, so doubling t_p
            // quadruples the moment, and a rounding of t_p has twice the relative effect on the
            // result. Squaring also means a negative t_p gives the same value as a positive one.
            double Result = TimesFactor * (F_yp * Y_p * Math.Pow(t_p, 2));

            //Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yp, Y_p, t_p, Result);

            return Result;
        }
        /// <summary>Equation for yield moment within stiffeners. AISC 341-05 Eq. 9-6. Times factor is not applied in this method.</summary>
        /// <param name="F_yp">Specified minimum yield stress of the plate</param>
        /// <param name="Y_p">Plastic yeild line coeff of the stiffened or unstiffened segment under consideration</param>
        /// <param name="t_p">Plate thickness</param>
        /// <returns></returns>
        public static double Calc(double F_yp, double Y_p, double t_p)
        {
            // This is the unfactored form of Eq. 9-6 and must match the factored overload apart
            // from TimesFactor. No PhiOmega or 1.11 term appears here, unlike
            // EqEEPlateFlexuralYieldingSeismic.
            double Result = F_yp * Y_p * Math.Pow(t_p, 2);

            //Write to log
            if (IsLogginActive())
                WriteToLog(1, F_yp, Y_p, t_p, Result);

            return Result;
        }
    }
}
