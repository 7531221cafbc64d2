using System;
using System.Linq;

using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Plate thickness from a bending moment, found by inverting the elastic section modulus t*L²/6
    /// of a plate of thickness t and depth L: t = 6*M_max / (F_y*L_plate²). Example: M_max = 100,
    /// F_y = 50 and L_plate = 4 give 600/(50*16) = 0.75.
    /// </summary>
    public class EqExtendedPlateMaxThickness : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Writes the equation in the log.
        /// </summary>
        /// <param name="TimesFactor">The equation times factor to apply in calculations.</param>
        /// <param name="M_max">Design or nominal stress moment.</param>
        /// <param name="F_y">Manufacturer's specified minimum yield stress of the plate.</param>
        /// <param name="L_plate">Horizontal distance from the support to the outer edge of the stiffener plus the setback. This distance shall not be taken greater than an inch.</param>
        /// <param name="Result">Result of equation.</param>

        private static void WriteToLog(double TimesFactor,double M_max, double F_y, double L_plate, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // {6} is the t_plate symbol, and {1} brackets the exponent 2 on L_plate in both
                // the symbolic and the substituted part.
                EqEquation.AddEquationToLog("{6} = {7} * ((6*{8})/({9}*{10}{1}2{1})) = {7} * ((6*{11})/({12}*{13}{1}2{1})) = {5}{14}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",EquationNomenclatureAISC360.DisplayName(719), //~t_plate~
                TimesFactor.ToSmartString(DataType.Boolean),
                EquationNomenclatureAISC360.DisplayName(447), //~M_max~
                EquationNomenclatureAISC360.DisplayName(258), //~F_y~
                EquationNomenclatureAISC360.DisplayName(394), //~L_plate~
                M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //M_max
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //F_y
                L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), //L_plate
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, "p. 10-103", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = (6*{7})/({8}*{9}{1}2{1}) = (6*{10})/({11}*{12}{1}2{1}) = {5}{13}{5}", new string[]{"~*s~","~*S~","~Unit1~","~symbol~","~*I~","~*B~",EquationNomenclatureAISC360.DisplayName(719), //~t_plate~
                EquationNomenclatureAISC360.DisplayName(447), //~M_max~
                EquationNomenclatureAISC360.DisplayName(258), //~F_y~
                EquationNomenclatureAISC360.DisplayName(394), //~L_plate~
                M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), //M_max
                F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), //F_y
                L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), //L_plate
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") //Result
            }, "p. 10-103", ConnectionDesignFramework.Design.EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="M_max">Design or nominal stress moment.</param>
        /// <param name="F_y">Manufacturer's specified minimum yield stress of the plate.</param>
        /// <param name="L_plate">Horizontal distance from the support to the outer edge of the stiffener plus the setback. This distance shall not be taken greater than an inch.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double TimesFactor, double M_max, double F_y, double L_plate)
        {
            // Double division does not throw. F_y or L_plate of zero gives infinity, or NaN when
            // M_max is also zero. L_plate is squared as passed, with no limit applied here. The
            // factor scales the thickness linearly.
            double _Result = TimesFactor * ((6 * M_max) / (F_y * System.Math.Pow(L_plate, 2)));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, M_max, F_y, L_plate, _Result);
            }

            return _Result;
        }

        /// <summary>
        /// Calculate result of equation.
        /// </summary>
        /// <param name="M_max">Design or nominal stress moment.</param>
        /// <param name="F_y">Manufacturer's specified minimum yield stress of the plate.</param>
        /// <param name="L_plate">Horizontal distance from the support to the outer edge of the stiffener plus the setback. This distance shall not be taken greater than an inch.</param>
        /// <returns>Resulting equation.</returns>
        public static double Calc(double M_max, double F_y, double L_plate)
        {
            double _Result = ((6 * M_max) / (F_y * System.Math.Pow(L_plate, 2)));

            if (EqEquation.IsLogginActive())
            {
                // 1.0 keeps the logged factor neutral.
                WriteToLog(1.0, M_max, F_y, L_plate, _Result);
            }

            return _Result;
        }
    }
}
