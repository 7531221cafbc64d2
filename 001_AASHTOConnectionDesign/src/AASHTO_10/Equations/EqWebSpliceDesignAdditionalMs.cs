/*
 * Computes a moment as the shear V_s times the bolt group eccentricity, optionally scaled by a
 * multiplier. When logging is active, it writes the formula with symbols and with values under
 * connection-moment nomenclature. Calc computes the value, and WriteToLog formats only what Calc
 * hands it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AASHTOConnectionDesign.AASHTO_10.Equations
{
    /// <summary>
    /// Additional Moment
    /// </summary>
    public class EqWebSpliceDesignAdditionalMs : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_s, double BoltGroupEcc, double Result)
        {
            // MustApplyTimesFactor decides whether the factor appears in the logged line; the
            // arithmetic in Calc applies the factor regardless.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Resultant_Connection | Nomenclature.Moment_Strong),
                            TimesFactor.ToSmartString(DataType.Force_Coefficient_Multiplier),
                            Nomenclature.DisplayName(Nomenclature.Force_Member | Nomenclature.Shear),
                            Nomenclature.DisplayName(Nomenclature.Length_Ecc),
                            V_s.ToSmartString(DataType.Force_Newton, "{2}[", "]{2}"),
                            BoltGroupEcc.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                    }, "");
            }
            else
            {
                // Named entries start at {6} because indices 0 to 5 hold the fixed tokens; {5} on
                // both sides brackets the result.
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                            new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName(Nomenclature.Resultant_Connection | Nomenclature.Moment_Strong),
                            Nomenclature.DisplayName(Nomenclature.Force_Member | Nomenclature.Shear),
                            Nomenclature.DisplayName(Nomenclature.Length_Ecc),
                            V_s.ToSmartString(DataType.Force_Newton, "{2}[", "]{2}"),
                            BoltGroupEcc.ToSmartString(DataType.Length_Flange, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Moment_KilonewtonMeter, "{2}[", "]{2}")
                            }, ""
                );
            }
        }
        public static double Calc(double TimesFactor, double V_s, double BoltGroupEcc)
        {
            // The product keeps the sign of its inputs. Example: V_s = 80 and an eccentricity of
            // 0.1 give 8, which is then scaled by the factor; an eccentricity of zero gives zero.
            double resistance = TimesFactor * (V_s * BoltGroupEcc);
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, V_s, BoltGroupEcc, resistance);
            return resistance;
        }
        public static double Calc(double V_s, double BoltGroupEcc)
        {
            // Unscaled form; 1 is logged as the factor so the template choice follows
            // MustApplyTimesFactor(1).
            double resistance = V_s * BoltGroupEcc;
            if (EqEquation.IsLogginActive())
                WriteToLog(1, V_s, BoltGroupEcc, resistance);
            return resistance;
        }
    }
}
