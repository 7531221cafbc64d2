/*
 * Returns C × B_v × BoltFactor, optionally scaled by TimesFactor, and logs the substituted
 * equation when logging is on. It is the group-shear product with one more dimensionless
 * multiplier. The computation runs before logging so the log shows the returned value, and the
 * three-argument overload reuses the same path with a factor of 1.0.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqBoltGroupShearWithFactor : EqEquation
    {
        /// <summary>
        /// In both templates three display names and then three formatted values follow the
        /// left-hand side. B_v and the result print as kip-per-foot, while C and BoltFactor print
        /// as dimensionless.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double C, double B_v, double BoltFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(DataType.DimesionLess), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(90),
                        EquationNomenclatureAISC360.DisplayName(98), C.ToSmartString(DataType.DimesionLess), B_v.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), BoltFactor.ToSmartString(DataType.DimesionLess),
                        Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                    }, "Tables (7-1..14)", EQuationPriority.High);

                // Prevents the plain template from also being logged after the factored one.
                return;
            }

            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(101), EquationNomenclatureAISC360.DisplayName(90),
                    EquationNomenclatureAISC360.DisplayName(98), C.ToSmartString(DataType.DimesionLess), B_v.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}"), BoltFactor.ToSmartString(DataType.DimesionLess),
                    Result.ToSmartString(DataType.KipPerFeet, "{2}[", "]{2}")
                }, "Tables (7-1..14)", EQuationPriority.High);
        }


        /// <summary>
        /// Example: C 3, B_v 20 and BoltFactor 0.9 give 54, and a TimesFactor of 0.75 makes it
        /// 40.5. Any zero input zeroes the result, and negative inputs are not rejected.
        /// </summary>
        public static double Calc(double TimesFactor, double C, double B_v, double BoltFactor)
        {
            var answer = TimesFactor * (C * B_v * BoltFactor);

            if (IsLogginActive())
                WriteToLog(TimesFactor, C, B_v, BoltFactor, answer);

            return answer;
        }

        /// <summary>
        /// Same product without the outer factor. Logging receives 1.0 so it follows the same
        /// template choice.
        /// </summary>
        public static double Calc(double C, double B_v, double BoltFactor)
        {
            var answer = C * B_v * BoltFactor;

            if (IsLogginActive())
                WriteToLog(1.0, C, B_v, BoltFactor, answer);

            return answer;
        }
    }
}
