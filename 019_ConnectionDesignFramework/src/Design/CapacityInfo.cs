using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Design {
    /// <summary>
    /// Holds a part's capacity and check delegates and caches the results until Invalidate or Reset
    /// is called.
    /// </summary>
    public class CapacityInfo {
        private bool FValid = false;
        private bool FAllChecksValid = false;
        private double FMaxRatio = 0.0;
        /// <summary>
        /// Reset in the constructor sets this to -1, so the initializer value is never observed.
        /// </summary>
        private int FCriticalCapacity = 0;
        private readonly List<CapacityFunctionDelegate> FCapacities = new List<CapacityFunctionDelegate>();
        private readonly List<DoubleCheckDelegate> FDoubleChecks = new List<DoubleCheckDelegate>();
        private readonly List<IntegerCheckDelegate> FIntChecks = new List<IntegerCheckDelegate>();
        private readonly List<GetBooleanDelegate> FBoolChecks = new List<GetBooleanDelegate>();

        /// <summary>
        /// Initialize Connection Capacity Info
        /// </summary>
        public CapacityInfo() {
            Reset();
        }

        /// <summary>
        /// Verifies that all checks are valid
        /// </summary>
        /// <returns></returns>
        private bool AllDoubleChecksValid() {
            // A null double check counts as passing.
            foreach (DoubleCheckDelegate CheckMethod in FDoubleChecks) {
                SmallDimensionCheckConstrains lConstrains = CheckMethod();
                if (lConstrains != null && !lConstrains.Passes) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifies that all checks are valid
        /// </summary>
        /// <returns></returns>
        private bool AllIntChecksValid() {
            // Unlike double checks, a null integer check result counts as a failure.
            foreach (IntegerCheckDelegate CheckMethod in FIntChecks) {
                IntegerCheckConstrains lConstrains = CheckMethod();
                if (lConstrains == null || !lConstrains.Passes) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Verifies that all boolean checks are valid
        /// </summary>
        /// <returns></returns>
        private bool AllBoolChecksValid() {
            foreach (GetBooleanDelegate CheckMethod in FBoolChecks) {
                if (!CheckMethod()) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Updates the Invalidity Checks and if all Checks are valid,
        /// it updates the maximum ratio.
        /// </summary>
        private void Update() {
            if (FValid) return;
            UpdateChecks();
            if (FAllChecksValid) {
                UpdateMaxRatio();
            }
            FValid = true;
        }

        /// <summary>
        /// Updates the Maximum Ratio and Critic Capacity. 
        /// </summary>
        private void UpdateMaxRatio() {
            FMaxRatio = 0.0;
            // With no capacities, FCriticalCapacity keeps its previous value, which is -1 after
            // Reset.
            if (FCapacities.Count == 0) {
                return;
            }
            // Capacity 0 is taken as critical even when it returns null, which is then a ratio of
            // 0.0. A later capacity replaces it only if it is higher by more than ZERO.
            RCapacity lCapacityRecord = FCapacities[0]();
            FMaxRatio = (lCapacityRecord == null) ? 0.0 : lCapacityRecord.Ratio;
            FCriticalCapacity = 0;
            for (int i = 1; i < FCapacities.Count; i++) {
                lCapacityRecord = FCapacities[i]();
                if (lCapacityRecord != null && DesignCalculator.IsRatioGreaterThan(lCapacityRecord.Ratio, FMaxRatio)) {
                    FMaxRatio = lCapacityRecord.Ratio;
                    FCriticalCapacity = i;
                }
            }
        }

        /// <summary>
        /// Updates if all checks are valid
        /// </summary>
        private void UpdateChecks() {
            FAllChecksValid = AllDoubleChecksValid() && AllIntChecksValid() && AllBoolChecksValid();
        }

        /// <summary>
        /// Adds a capacity to be calculated.
        /// </summary>
        public void AddCapacity(CapacityFunctionDelegate CapacityProcedure) {
            FCapacities.Add(CapacityProcedure);
        }

        /// <summary>
        /// Adds a Double Precision Check to be calculated.
        /// </summary>
        /// <param name="CheckProcedure"></param>
        public void AddCheck(DoubleCheckDelegate CheckProcedure) {
            FDoubleChecks.Add(CheckProcedure);
        }

        /// <summary>
        /// Adds an Integer Check to be calculated.
        /// </summary>
        /// <param name="CheckProcedure"></param>
        public void AddCheckInteger(IntegerCheckDelegate CheckProcedure) {
            FIntChecks.Add(CheckProcedure);
        }

        /// <summary>
        /// Adds a Boolean Check to be calculated.
        /// </summary>
        /// <param name="CheckProcedure"></param>
        public void AddCheckBoolean(GetBooleanDelegate CheckProcedure) {
            FBoolChecks.Add(CheckProcedure);
        }

        /// <summary>
        /// Clears the all capacities and checks, setting as invalid the Max Ratio and Invalidity Checks.
        /// </summary>
        public void Reset() {
            FCapacities.Clear();
            FDoubleChecks.Clear();
            FIntChecks.Clear();
            FBoolChecks.Clear();
            FValid = false;
            FMaxRatio = 0.0;
            FAllChecksValid = false;
            FCriticalCapacity = -1;
        }

        /// <summary>
        /// Invalidates maximium ratio and checks.
        /// </summary>
        public void Invalidate() {
            FValid = false;
        }
        
        /// <summary>
        /// Returns the capacity count.
        /// </summary>
        public int CapacityCount {
            get { return FCapacities.Count; }
        }

        /// <summary>
        /// Returns the maximum ratio.
        /// </summary>
        public double MaxRatio {
            // Returns 0.0 when geometry is invalid, which would look like a passing ratio. Callers
            // must check AllChecksAreValid first.
            get {
                Update();
                if (!FAllChecksValid) {
                    return 0.0;
                }
                return FMaxRatio;

            }
        }

        /// <summary>
        /// Returns the Index to the Critical Capacity.
        /// </summary>
        public int CriticalCapacity {
            get {
                Update();
                if (!FAllChecksValid) {
                    return -1;
                }
                return FCriticalCapacity;
            }
        }

        /// <summary>
        /// Returns the double precision check count.
        /// </summary>
        public int CheckCount {
            // Counts only the double checks; integer and boolean checks are not included.
            get { return FDoubleChecks.Count; }
        }

        /// <summary>
        /// Returns if all checks are valid.
        /// </summary>
        public bool AllChecksAreValid {
            get {
                Update();
                return FAllChecksValid;
            }
        }
    }
}
