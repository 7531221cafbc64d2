/*
 * Computes a moment as the shear V_uw times the bolt group eccentricity, optionally scaled by a
 * multiplier. When logging is active, it writes the formula first with symbols and then with
 * values. Calc does the arithmetic, while WriteToLog only formats the inputs and the result it is
 * given.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Additional Moment
    /// </summary>
    public class EqWebSpliceDesignAdditionalMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_uw, double BoltGroupEcc, double Result)
        {
            // With a factor that MustApplyTimesFactor accepts, the factor wraps the product in the
            // logged line; otherwise the plain template below is used.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Resultant_Composite | Nomenclature.Moment_Strong),
                            TimesFactor.ToSmartString(DataType.Force_Coefficient_Multiplier),
                            Nomenclature.DisplayName(Nomenclature.Force_Connection | Nomenclature.Shear),
                            Nomenclature.DisplayName(Nomenclature.Length_Ecc),
                            V_uw.ToSmartString(DataType.Force_Newton, "{2}[", "]{2}"),
                            BoltGroupEcc.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                    }, "");
            }
            else
            {
                // After the six fixed tokens at indices 0 to 5, {7} and {8} are the symbol names
                // and {9} and {10} the formatted values.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Resultant_Composite | Nomenclature.Moment_Strong),
                            Nomenclature.DisplayName(Nomenclature.Force_Connection | Nomenclature.Shear),
                            Nomenclature.DisplayName(Nomenclature.Length_Ecc),
                            V_uw.ToSmartString(DataType.Force_Newton, "{2}[", "]{2}"),
                            BoltGroupEcc.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                    }, ""
                );
            }
        }
        public static double Calc(double TimesFactor, double V_uw, double BoltGroupEcc)
        {
            // No absolute value is taken, so the sign of V_uw or of the eccentricity carries into
            // the result. Example: V_uw = 100 and an eccentricity of 0.05 give 5, which is then
            // multiplied by the factor.
            double resistance = TimesFactor * (V_uw * BoltGroupEcc);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, V_uw, BoltGroupEcc, resistance);
            return resistance;
        }
        public static double Calc(double V_uw, double BoltGroupEcc)
        {
            // Passes 1 to the log, so the entry matches what the factored overload would write for
            // a factor of 1.
            double resistance = V_uw * BoltGroupEcc;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, V_uw, BoltGroupEcc, resistance);
            return resistance;
        }
    }
}
