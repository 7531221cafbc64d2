using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// shear, fexure, yielding.
    /// </summary>
    public class EqShearFlexuralYielding : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Write information to log
        /// </summary>
        ///
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double F_y,
            double Z_x,
            double e, double Result)
        {
            // The multiplied form is logged only when the factor must be applied; the overload
            // without a factor passes 1 here.
            if (MustApplyTimesFactor(TimesFactor))
            { 

            // Slots {0}-{5} are the fixed markers, so names start at {6}. {7} is the factor and
            // appears on both sides of the equation, which puts the names at {8}-{11}, the
            // substituted values at {12}-{15} and the result at {16}. The value strings embed {2},
            // so the six markers must keep their positions.
            AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
                             new[]
                             {
                                 "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                 EquationNomenclatureAISC360.DisplayName(582),
                                 TimesFactor.ToSmartString(DataType.Fraction),
                                 EquationNomenclatureAISC360.DisplayName(568),
                                 EquationNomenclatureAISC360.DisplayName(258),
                                 EquationNomenclatureAISC360.DisplayName(822),
                                 EquationNomenclatureAISC360.DisplayName(188),
                                 PhiOmega.ToSmartString(DataType.Fraction),
                                 F_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                                 Z_x.ToSmartString(DataType.SectionModulus , "{2}[", "]{2}"),
                                 e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                             }, "p. 15-7");
            }
            else

            {
                // Without the factor, every later slot moves down by one: names are {7}-{10},
                // values {11}-{14} and the result {15}. Adding or dropping an argument means
                // renumbering this format.
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", new[]
                                                                                              {
                                                                                                  "~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",
                                                                                                  EquationNomenclatureAISC360.DisplayName(582),
                                                                                                  EquationNomenclatureAISC360.DisplayName(568),
                                                                                                  EquationNomenclatureAISC360.DisplayName(258),
                                                                                                  EquationNomenclatureAISC360.DisplayName(822),
                                                                                                  EquationNomenclatureAISC360.DisplayName(188),
                                                                                                  
                                                                                                  PhiOmega.ToSmartString(DataType.Fraction),
                                                                                                  F_y.ToSmartString(DataType.Stress,"{2}[","]{2}"),
                                                                                                  Z_x.ToSmartString(DataType.SectionModulus , "{2}[", "]{2}"),
                                                                                                  e.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                                                                                                  Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                                                                              }, "p. 15-7");
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Calculate shear yield strength in flexure
        /// </summary>
        ///
        /// <param name="TimesFactor">  The times factor for multiple plates. </param>
        /// <param name="PhiOmega">         The strength reduction factor (Phi) or factor of safety(Omega). </param>
        /// <param name="F_y">         The yield stress. </param>
        /// <param name="Z_x">         The plastic section modulus (Table 3-2, Manual Part 3). </param>
        /// <param name="e">           The design distance. </param>
        ///
        ///  References:
        /// Based on Eq. (4)(for LRFD) and Eq. (5)(for ASD) in Sec. 15.2 in Manual Part 15.
        /// <returns>   A double. </returns>

        public static double Calc(double TimesFactor, double PhiOmega,
                                        double F_y,
                                        double Z_x, double e)

        {
            // The result is computed before logging, so the log only reports it and never alters
            // it. Example: factor 2, PhiOmega 0.9, F_y 50, Z_x 10 and e 3 give 2 * (0.9*50*10/3) =
            // 300. No unit conversion is done here, so the inputs must share one unit system.
            double Result = TimesFactor * (PhiOmega * F_y * Z_x / e);
            // The display strings are built only when logging is on.
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, F_y, Z_x, e, Result);
            return Result;
        }

        /// <summary>
        /// Calculate shear yield strength in flexure
        /// </summary>
        ///
        /// <param name="PhiOmega">         The strength reduction factor (Phi) or factor of safety(Omega). </param>
        /// <param name="F_y">         The yield stress. </param>
        /// <param name="Z_x">         The plastic section modulus (Table 3-2, Manual Part 3). </param>
        /// <param name="e">           The design distance. </param>
        ///
        ///  References:
        /// Based on Eq. (4)(for LRFD) and Eq. (5)(for ASD) in Sec. 15.2 in Manual Part 15.
        /// <returns>   A double. </returns>

        public static double Calc(double PhiOmega, double F_y,
                                        double Z_x, double e)
        {
            // This is the same formula with the factor fixed at 1. In double arithmetic, an e of
            // zero gives infinity, or NaN when the numerator is also zero, rather than an
            // exception.
            double Result= PhiOmega * F_y * Z_x / e;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, F_y, Z_x, e, Result);
            return Result;
        }
        #endregion Public Methods
    }
}
