/*
 * Computes a coefficient as the larger of f times k and 1.61, optionally scaled by a factor, and
 * logs the worked equation with high priority. Each Calc overload evaluates first and calls
 * WriteToLog only while IsLogginActive is true. The unfactored overload passes 1, leaving the
 * value unchanged.
 */
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;

using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    public class EqModifiedPlateBucklingCoefficient_k1 : EqEquation
    {
        #region Private & Protected

        /// <summary>
        /// The inputs and the result are all formatted with plain ToSmartString, without a
        /// DataType.
        /// </summary>
        private static void WriteToLog( double TimesFactor, double f, double k, double Result )
        {
            if( MustApplyTimesFactor( TimesFactor ) )
            {
                AddEquationToLog( "{6} = {7} * (Max({8}*{9}, 1.61)) = {7} * (Max({10}*{11}, 1.61)) = {5}{12}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 833 ), TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName( 205 ), EquationNomenclatureAISC360.DisplayName( 335 ), f.ToSmartString(), k.ToSmartString(), Result.ToSmartString() }, "Eq. 9-10", EQuationPriority.High );
            }
            else
            {
                AddEquationToLog( "{6} = Max({7}*{8}, 1.61) = Max({9}*{10}, 1.61) = {5}{11}{5}",
                                 new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD, EquationNomenclatureAISC360.DisplayName( 833 ), EquationNomenclatureAISC360.DisplayName( 205 ), EquationNomenclatureAISC360.DisplayName( 335 ), f.ToSmartString(), k.ToSmartString(), Result.ToSmartString() }, "Eq. 9-10", EQuationPriority.High );
            }
        }

        #endregion

        #region Calculation Methods

        /// <summary>
        /// The factor applies after the floor, so it can push the result below 1.61. For example, f
        /// 0.8 and k 1.5 give 1.2, which is raised to 1.61, and TimesFactor 0.5 then returns 0.805.
        /// </summary>
        public static double Calc( double TimesFactor, double f, double k )
        {
            // Call method to perform calculation
            double Result = TimesFactor * MathEx.Max( f * k, 1.61 );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( TimesFactor, f, k, Result );

            // Return Result
            return Result;
        }

        /// <summary>
        /// In this unscaled form, 1.61 acts as a lower bound. For example, f 1 and k 2 give 2,
        /// which is above the floor and is returned as is.
        /// </summary>
        public static double Calc( double f, double k )
        {
            // Call method to perform calculation
            double Result = MathEx.Max( f * k, 1.61 );

            // Write output to log
            if( IsLogginActive() )
                WriteToLog( 1, f, k, Result );

            // Return Result
            return Result;
        }

        #endregion
    }
}
