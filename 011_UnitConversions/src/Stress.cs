/*
 * Stress factors are found by dividing a Force factor by the square of a Length factor, so each
 * value follows whatever units Force and Length resolve to at the moment it is read.
 */
namespace UnitConversions {
/// <summary>
/// Class that provides easy-to-use utilities for converting between units of Force and Length.
/// </summary>
    public static class Stress {
        #region Public Properties
        public static double ksi {
            get { return (Force.kip / (Length.In * Length.In)); }
        }

        public static double psi {
            get { return (Force.lb / (Length.In * Length.In)); }
        }

        public static double Pa {
            get { return (Force.N / (Length.m * Length.m)); }
        }

        public static double MPa {
            get { return (1e6 * Pa); }
        }

        public static double kPa {
            get { return (1000 * Pa); }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Uses one EUnits pair for both parts, so kip_in gives kips over inches squared; this is
        /// the same calculation Convert uses for EStress.ksi.
        /// </summary>
        public static double Factor(EUnits Units) {
            return (Force.Factor(Units) / (Length.Factor(Units) * Length.Factor(Units)));
        }
        #endregion
    }
}
