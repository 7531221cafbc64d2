namespace UnitConversions {
    /// <summary>
    /// Factory methods for the three built-in IValueUnits sets. Each call returns a new instance.
    /// </summary>
    public static class DefaultValueUnitsBuilder {
         /// <summary>
         /// Create IValueUnits for SI units
         /// </summary>
        public static IValueUnits CreateUnitsSI() {
            return new CValueUnitsSI();
        }

        /// <summary>
        /// Create IValueUnits for Metric units
        /// </summary>
        public static IValueUnits CreateUnitsMetric() {
            return new CValueUnitsMetric();
        }

        /// <summary>
        /// Create IValueUnits for USC units
        /// </summary>
        public static IValueUnits CreateUnitsUS() {
            return new CValueUnitsUS();
        }
    }
}
