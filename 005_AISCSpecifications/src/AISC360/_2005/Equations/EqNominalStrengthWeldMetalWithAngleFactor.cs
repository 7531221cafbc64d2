using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace AISCSpecifications.AISC360._2005.Equations
{
    #region EqNominalStrengthWeldMetalWithAngleFactor

    /// <summary>
    /// This class evaluates the equation of the nominal strength of the weldmetal w/ linear reduction factor.
    /// </summary>
    public class EqNominalStrengthWeldMetalWithAngleFactor : EqEquation
    {
        #region methods
        
        #region private

        /// <summary>
        /// This method writes the equation F_nw = 0.6F_EXX times the load angle factor in the logging.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double LoadAngleFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The load angle factor is shown under the name of variable f and formatted
                // without a unit.
                AddEquationToLog("{6} = {7} * (0.6*{8}*{9}) = {7} * (0.6*{10}*{11}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_Nw),TimesFactor.ToSmartString(DataType.None),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f),
                    F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),LoadAngleFactor.ToSmartString(DataType.None),Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. J2.5", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.6*{7}*{8} = 0.6*{9}*{10} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_Nw),EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_EXX),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f),F_EXX.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    LoadAngleFactor.ToSmartString(DataType.None),Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "Sec. J2.5", EQuationPriority.Medium);
            }

        }

        #endregion

        #region public

        /// <summary>
        /// This method evaluates the equation F_nw = 0.6F_EXX times the load angle factor.
        /// </summary>
        /// <param name="TimesFactor">
        /// A times factor for the result.</param>
        /// <param name="F_EXX">
        /// The electrode classification F_EXX.</param>
        public static double Calc(double TimesFactor, double F_EXX, double LoadAngleFactor)
        {
            double Result = 0;

            // Example: F_EXX 70 with a load angle factor of 1.5 gives 0.6*70*1.5 = 63; a factor of
            // 1 reproduces the weld metal strength without the angle factor.
            Result = TimesFactor * (0.60 * F_EXX * LoadAngleFactor);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_EXX, LoadAngleFactor, Result);
            }
            return Result;
        }

        /// <summary>
        /// This method evaluates the equation F_nw = 0.6F_EXX times the load angle factor.
        /// </summary>
        /// <param name="F_EXX">
        /// The electrode classification F_EXX.</param>
        public static double Calc(double F_EXX, double LoadAngleFactor)
        {
            double Result = 0;

            // Same as the factored overload with TimesFactor 1.
            Result = 0.60 * F_EXX * LoadAngleFactor;

            if (IsLogginActive())
            {
                WriteToLog(1, F_EXX, LoadAngleFactor, Result);
            }
            return Result;
        }

        #endregion

        #endregion
    }

    #endregion
}
