/*
 * Computes a length as 2.5 times one plate dimension, optionally multiplied by a factor. When
 * equation logging is active, it writes the symbolic formula, the substituted value and the result
 * through the inherited AddEquationToLog, tagged with a section reference string and high
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using static General.Core.DoubleExtension;
using ConnectionDesignFramework;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingAtTensionOutsideCornerRadius : EqEquation
    {
        /// <summary>
        /// The factor template inserts the factor at {7}, which moves every later name and value
        /// one placeholder higher than in the plain template. When editing, keep each array in step
        /// with its own template, not with the other one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_o, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * (2.5*{8}) = {7} * (2.5*{9}) = {5}{10}{5}",
                new string[]
                { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.S_x),
                DoubleExtension.ToSmartString(TimesFactor), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.t_o),
                DoubleExtension.ToSmartString(t_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")}, 
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog(@"{6} = 2.5*{7} = 2.5*{8} = {5}{9}{5}",
                    new string[]
                    { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.S_x),
                NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.GID.t_o),
                DoubleExtension.ToSmartString(t_o, DataType.Length, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}")},
                    "DG7 Sec 10.1", EQuationPriority.High);
            }
        }
        public static double Calc(double TimesFactor, double t_o)
        {
            // Example: t_o = 12 gives 2.5 * 12 = 30 before the factor. A zero or negative t_o
            // passes straight through into the result.
            double S_x = TimesFactor * (2.5 * t_o);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_o, S_x);
            }
            
            return S_x;
        }

        public static double Calc(double t_o)
        {
            double S_x = 2.5 * t_o;
            if (IsLogginActive())
            {
                WriteToLog(1, t_o, S_x);
            }

            return S_x;
        }

    }
}
