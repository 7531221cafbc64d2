namespace Bentley.Structural.Units
{
    using UnitsApi1 = Bentley.Structural.UnitsApi1;

    /// <summary>
    /// Represents a Stress; Stress is something like a Force per Length unit.
    /// </summary>
    public class Stress
    {
        /// <summary>
        /// Initializes a new instance of the Stress class using a Force and a Length
        /// </summary>
        /// <param name="force">Is the force inside of the stress</param>
        /// <param name="length">is the Lenght inside of the stress</param>
        public Stress(Force force, Length length)
        {
            // The force and length are stored as given, and every stress value is derived from
            // them on each read.
            Force = force;
            Length = length;
        }

        /// <summary>
        /// Gets the Force inside of the Stress
        /// </summary>
        public Force Force { get; private set; }

        /// <summary>
        /// Gets the Force unit inside of the Stress
        /// </summary>
        public UnitsApi1.ForceUnit ForceUnit
        {
            get
            {
                return Force.Unit;
            }
        }

        /// <summary>
        /// Gets the Length inside of the Stress
        /// </summary>
        public Length Length { get; private set; }

        /// <summary>
        /// Gets the Length unit inside of the Stress
        /// </summary>
        public UnitsApi1.LengthUnit LengthUnit
        {
            get
            {
                return Length.Unit;
            }
        }

        /// <summary>
        /// Returns the Stress in Pascals.
        /// </summary>
        public double Pa
        {
            get
            {
                // The pressure is the force value divided by the square of the length value.
                var pa = Force.Newton / (Length.Meter * Length.Meter);

                return pa;
            }
        }

        /// <summary>
        /// Converts the Stress in Pascal into terms of the unit stress
        /// </summary>
        public double ToPa
        {
            get
            {
                // This is the reciprocal of Pa; a zero Pa gives infinity, because double division
                // does not throw.
                return 1.0 / Pa;
            }
        }

        /// <summary>
        /// Returns the Stress in Kilopascals.
        /// </summary>
        public double KPa
        {
            get
            {
                const double FactorOfPaToKPa = 1000.0;
                var kPa = FactorOfPaToKPa * Pa;

                return kPa;
            }
        }

        /// <summary>
        /// Converts the Stress in Kilopascal into terms of the unit stress
        /// </summary>
        public double ToKPa
        {
            get
            {
                // This is the reciprocal of KPa; a zero value gives infinity.
                return 1.0 / KPa;
            }
        }

        /// <summary>
        /// Returns the Stress in Megapascals.
        /// </summary>
        public double MPa
        {
            get
            {
                const double FactorOfPaToMPa = 1000000.0;
                var mPa = FactorOfPaToMPa * Pa;

                return mPa;
            }
        }

        /// <summary>
        /// Converts the Stress in Megapascal into terms of the unit stress
        /// </summary>
        public double ToMPa
        {
            get
            {
                return 1.0 / MPa;
            }
        }

        /// <summary>
        /// Returns the Stress in KiloPoundForce per Squared Inch.
        /// </summary>
        public double Ksi
        {
            get
            {
                // The force in kips is divided by the squared length in inches.
                var ksi = Force.Kip / (Length.Inch * Length.Inch);

                return ksi;
            }
        }

        /// <summary>
        /// Converts the Stress in KiloPoundForce per Squared Inch, 
        /// into terms of the unit stress
        /// </summary>
        public double ToKsi
        {
            get
            {
                // This is the reciprocal of Ksi, and it is infinite when Ksi is zero.
                return 1.0 / Ksi;
            }
        }

        /// <summary>
        /// Returns the Stress in Pounds Force per Squared Inch.
        /// </summary>
        public double Psi
        {
            get
            {
                // The force in pounds is divided by the squared length in inches.
                var psi = Force.Pound / (Length.Inch * Length.Inch);

                return psi;
            }
        }

        /// <summary>
        /// Converts the Stress in Pounds Force per Squared Inch, 
        /// into terms of the unit stress
        /// </summary>
        public double ToPsi
        {
            get
            {
                return 1.0 / Psi;
            }
        }

        /// <summary>
        /// Returns the Stress in Pounds Force per Squared Foot.
        /// </summary>
        public double Psf
        {
            get
            {
                // The same pound-based force is divided here by the squared length in feet instead
                // of inches.
                var psf = Force.Pound / (Length.Foot * Length.Foot);

                return psf;
            }
        }

        /// <summary>
        /// Converts the Stress in Pounds Force per Squared Foot, 
        /// into terms of the unit stress
        /// </summary>
        public double ToPsf
        {
            get
            {
                return 1.0 / Psf;
            }
        }

        /// <summary>
        /// Returns the Stress in KiloPounds Force per Squared Foot.
        /// </summary>
        public double Ksf
        {
            get
            {
                var ksf = Force.Kip / (Length.Foot * Length.Foot);

                return ksf;
            }
        }

        /// <summary>
        /// Converts the Stress in KiloPound Force per Squared Foot, 
        /// into terms of the unit stress
        /// </summary>
        public double ToKsf
        {
            get
            {
                return 1.0 / Ksf;
            }
        }

        /// <summary>
        /// Returns the Stress in Kilograms Force per Squared Centimeter.
        /// </summary>
        public double Kg_cm2
        {
            get
            {
                // The force in kilograms is divided by the squared length in centimetres.
                var kg_cm2 = Force.Kilogram / (Length.Centimeter * Length.Centimeter);

                return kg_cm2;
            }
        }

        /// <summary>
        /// Converts the Stress in Kilograms Force per Squared Centimeter, 
        /// into terms of the unit stress
        /// </summary>
        public double ToKg_cm2
        {
            get
            {
                // This is the reciprocal of Kg_cm2, and it is infinite when that is zero.
                return 1.0 / Kg_cm2;
            }
        }

        #region Aliases
        /// <summary>
        /// Returns the Stress in KiloPounds Force per Square Inch.
        /// </summary>
        public double ksi
        {
            get
            {
                // The lower-case aliases only forward to the upper-case properties and add no
                // conversion of their own.
                return Ksi;
            }
        }

        /// <summary>
        /// Returns the Stress in Pounds Force per Square Inch.
        /// </summary>
        public double psi
        {
            get
            {
                return Psi;
            }
        }

        /// <summary>
        /// Returns the Stress in kilopascal.
        /// </summary>
        public double kPa
        {
            get
            {
                return KPa;
            }
        }
        #endregion
    }
}
