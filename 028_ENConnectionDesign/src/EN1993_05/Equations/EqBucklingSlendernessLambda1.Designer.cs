using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;

using General.Core;

using MathExtensions;

using CoreEntities = General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBucklingSlendernessLambda1 : EqEquation
    {
        #region Methods

        public static Double Calc(Double TimesFactor, Double E, Double f_y)
        {
            Double Result = TimesFactor * (Math.PI * Math.Pow(E / f_y, 0.5));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, E, f_y, Result);
            }

            return Result;
        }

        public static Double Calc(Double E, Double f_y)
        {
            Double Result = Math.PI * Math.Pow(E / f_y, 0.5);

            if (IsLogginActive())
            {
                WriteToLog(1, E, f_y, Result);
            }

            return Result;
        }

        private static void WriteToLog(Double TimesFactor, Double E, Double f_y, Double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (π*({8}/{9}){1}0.5{1}) = {7} * (π*({10}/{11}){1}0.5{1}) = {5}{12}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Lambda1"), DoubleExtension.ToSmartString(TimesFactor), Nomenclature.DisplayName("E"), Nomenclature.DisplayName("fy"), DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Cl. 6.3.1.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = π*({7}/{8}){1}0.5{1} = π*({9}/{10}){1}0.5{1} = {5}{11}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("Lambda1"), Nomenclature.DisplayName("E"), Nomenclature.DisplayName("fy"), DoubleExtension.ToSmartString(E, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                    "pt. 1-1 Cl. 6.3.1.3", EQuationPriority.High);
            }
        }

        #endregion
    }
}
