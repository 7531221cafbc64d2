using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region EqNominalStrengthWeldMetal

    /// <summary>
    /// This class evaluates the equation of the nominal strength of the weldmetal w/o linear reduction factor.
    /// </summary>
    public class EqNominalStrengthWeldMetal : EqEquation
    {
        #region methods

        #region private

        /// <summary>
        /// This method writes the equation F_nw = 0.6F_EXX in the logging.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double Result)
        {
            // The factored form is logged only when MustApplyTimesFactor says so; the one-argument
            // Calc passes 1 for the plain form.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_Nw),TimesFactor.ToSmartString(DataType.None),EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. J2.4", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_Nw),EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. J2.4", EQuationPriority.Medium);
            }

        }

        #endregion

        #region public

        /// <summary>
        /// This method evaluates the equation F_nw = 0.6F_EXX.
        /// </summary>
        /// <param name="TimesFactor">
        /// A times factor for the result.</param>
        /// <param name="F_EXX">
        /// The electrode classification F_EXX.</param>
        public static double Calc(double TimesFactor, double F_EXX)
        {
            double Result = 0;

            // Example: F_EXX 70 gives 0.6*70 = 42, a stress in the same unit as F_EXX; TimesFactor
            // scales that result.
            Result = TimesFactor * (0.60 * F_EXX);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_EXX, Result);
            }
            return Result;
        }


        /// <summary>
        /// This method evaluates the equation F_nw = 0.6F_EXX.
        /// </summary>
        /// <param name="F_EXX">
        /// The electrode classification F_EXX.</param>
        public static double Calc(double F_EXX)
        {
            double Result = 0;

            // Same as the factored overload with a factor of 1.
            Result = 0.60 * F_EXX;

            if (IsLogginActive())
            {
                WriteToLog(1,F_EXX, Result);
            }
            return Result;
        }

        #endregion

        #endregion
    }

    #endregion
}
