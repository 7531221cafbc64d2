/*
 * Computes L_e_H for the shear plate to beam check cited as p. 10-103: twice d, optionally
 * multiplied by a factor. The result is logged at High priority when logging is active.
 */
namespace AISCSpecifications.AISC360._2010.Equations
{
    using global::ConnectionDesignFramework.Design;
    using global::General.Core;

    // p. 10-103
    public class EqMinShearPlateBeamLeH : EqEquation
    {
        /// <summary>
        /// Both d and the result are lengths formatted as LENGTH_AREA_VOL. The factored template
        /// shows the factor applied to 2·d.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_e_H),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                                                               DoubleExtension.ToSmartString(d, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "p. 10-103", EQuationPriority.High);
            else

                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_e_H),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                                                               DoubleExtension.ToSmartString(d, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}")},
                                                     "p. 10-103", EQuationPriority.High);
        }

        /// <summary>
        /// Example: d 18 gives 36, and factor 0.5 brings it back to 18. A zero or negative d passes
        /// through unchecked.
        /// </summary>
        public static double Calc(double TimesFactor, double d)
        {
            // ******
            double Result = TimesFactor * (2.0 * d);
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, Result);

            return Result;
        }

        /// <summary>
        /// Logs with factor 1.0, leaving the choice of template to MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double d)
        {
            // ******
            double Result = 2.0 * d;
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, d, Result);

            return Result;
        }
    }
}
