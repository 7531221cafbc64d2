using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
namespace ConnectionDesignFramework.Design {
    /// <summary>
    /// One adjustable part of the connection. Step moves it to its next candidate state and returns
    /// false when no state is left.
    /// </summary>
    public abstract class PartOptimizer {
        private readonly CapacityInfo mCapacityInfo;
        private readonly UpdateDataDelegate mOnUpdateData;

        /// <summary>
        /// Gets the state label.
        /// </summary>
        /// <returns></returns>
        protected abstract string GetStateLabel();

        /// <summary>
        /// Executes OnUpdateData handler.
        /// </summary>
        protected void DoUpdateData() {
            if (mOnUpdateData != null) {
                mOnUpdateData();
            }
        }

        /// <summary>
        /// Initializes the optimizer with its capacity info and update handler.
        /// </summary>
        /// <param name="CapacityInfo"></param>
        public PartOptimizer(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData) {
            mOnUpdateData = OnUpdateData;
            mCapacityInfo = CapacityInfo;
        }

        /// <summary>
        /// Gets the log title header.
        /// </summary>
        /// <returns></returns>
        public abstract string LogTitles();


        /// <summary>
        /// Gets the log values rows.
        /// </summary>
        public abstract string LogValues();


        /// <summary>
        /// Resets the states.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        /// Invalidates MaxRatio.
        /// </summary>
        public void InvalidateMaxRatio() {
            mCapacityInfo.Invalidate();
        }

        /// <summary>
        /// Makes a step in the optimization searching algorithm.
        /// </summary>
        /// <returns></returns>
        public abstract bool Step();

        /// <summary>
        /// Evaluates if the maximum ratio is less than the maximum user defined ratio.
        /// </summary>
        public bool IsRatioLessThanMax() {
            return DesignCalculator.IsRatioLessThanUserMaxRatio(MaxRatio);
        }

        /// <summary>
        /// Evaluates if the geometry is valid.
        /// </summary>
        /// <returns></returns>
        public bool ValidGeometry() {
            return mCapacityInfo.AllChecksAreValid;
        }

        /// <summary>
        /// Gets the Max Ratio.
        /// </summary>
        public double MaxRatio {
            get { return mCapacityInfo.MaxRatio; }
        }

        /// <summary>
        /// Obtains the Critical Capacity.
        /// </summary>
        public int CriticalCapacity {
            get { return mCapacityInfo.CriticalCapacity; }
        }

        /// <summary>
        /// Gets the state label.
        /// </summary>
        public string StateLabel {
            get { return GetStateLabel(); }
        }
    }

    /// <summary>
    /// Tries every combination of part states depth-first, with the first part outermost. It stops
    /// at the first combination in which every part and the connection-level checks pass.
    /// </summary>
    public class ConnectionOptimizer {
        private readonly List<PartOptimizer> mOptimizations = new List<PartOptimizer>();
        private readonly List<string> mResultLabels = new List<string>();
        private readonly List<DoubleCheckDelegate> mDoubleChecks = new List<DoubleCheckDelegate>();
        private readonly List<IntegerCheckDelegate> mIntChecks = new List<IntegerCheckDelegate>();
        private readonly List<GetBooleanDelegate> mBoolChecks = new List<GetBooleanDelegate>();
        private int mReportID;
        private double[] mPreviousRatios;
        private bool[] mPreviousRatiosEnabled;

        /// <summary>
        /// Obtains the Optimization Labels.
        /// </summary>
        /// <returns></returns>
        private String GetOptimizationsLabel() {
            // The first label is always included even when blank; later labels are joined with "_"
            // only if they are not blank.
            if (mOptimizations.Count == 0) {
                return String.Empty;
            }
            String lResult = mOptimizations[0].StateLabel;
            for (int i = 1; i < mOptimizations.Count; i++) {
                if (!String.IsNullOrEmpty(mOptimizations[i].StateLabel.Trim())) {
                    lResult += ("_" + mOptimizations[i].StateLabel);
                }
            }
            return lResult;
        }

        /// <summary>
        /// Obtains the label for the Index item.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private String GetResultLabel(int Index) {
            return mResultLabels[Index];
        }

        /// <summary>
        /// Obtains the delta ratio from the previous state to the Optimization Index.
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private double GetDeltaRatio(int Index) {
            return Math.Abs(mPreviousRatios[Index] - mOptimizations[Index].MaxRatio);
        }

        /// <summary>
        /// Initializes the log.
        /// </summary>
        [Conditional("LOGS_ON")]
        private void LogInitialize() {
            StringBuilder lResult = new StringBuilder();
            for (int i = 0; i < mOptimizations.Count; i++) {
                lResult.Append(mOptimizations[i].LogTitles());
                lResult.Append("\t");
            }
        }

        /// <summary>
        /// Finalizes the log
        /// </summary>
        [Conditional("LOGS_ON")]
        private void LogFinalize() {
        }

        /// <summary>
        /// Logs the optimization values.
        /// </summary>
        [Conditional("LOGS_ON")]
        private void logOptimizationValues() {
            StringBuilder lResult = new StringBuilder();
            foreach (PartOptimizer lOptimizer in mOptimizations) {
                lResult.Append(lOptimizer.LogValues());
                lResult.Append("\t");
            }
        }

        /// <summary>
        /// Logs the suggested moves.
        /// </summary>
        /// <param name="Index"></param>
        /// <param name="i"></param>
        [Conditional("LOGS_ON")]
        private void LogMoveSuggestion(int Index, int i) {
        }

        /// <summary>
        /// Verifies that all the geometry is valid.
        /// </summary>
        /// <returns></returns>
        private bool AllValidGeometry() {
            // Here a non-null double or integer check result counts as a failure, which is the
            // reverse of how CapacityInfo treats those results.
            foreach (DoubleCheckDelegate CheckMethod in mDoubleChecks) {
                if (CheckMethod() != null) {
                    return false;
                }
            }
            foreach (IntegerCheckDelegate CheckMethod in mIntChecks) {
                if (CheckMethod() != null) {
                    return false;
                }
            }
            foreach (GetBooleanDelegate CheckMethod in mBoolChecks) {
                if (!CheckMethod()) {
                    return false;
                }
            }
            return true;
        }

        private void InvalidateAll() {
            foreach (PartOptimizer lOptimizer in mOptimizations) {
                lOptimizer.InvalidateMaxRatio();
            }
        }

        /// <summary>
        /// Saves Ratios.
        /// </summary>
        private void SaveRatios() {
            for (int i = 0; i < mOptimizations.Count; i++) {
                // Ratios are saved only for parts whose geometry is valid, because MaxRatio reads
                // 0.0 when geometry is invalid.
                if (mOptimizations[i].ValidGeometry()) {
                    mPreviousRatios[i] = mOptimizations[i].MaxRatio;
                }
            }
        }

        /// <summary>
        /// Checks the previous ratios.
        /// </summary>
        /// <param name="Index"></param>
        private void CheckRatios(int Index) {
            for (int i = 0; i < mOptimizations.Count; i++) {
                if (i != Index && mOptimizations[i].ValidGeometry() && mOptimizations[Index].ValidGeometry() && mPreviousRatiosEnabled[i]) {
                    double lDelta = GetDeltaRatio(i);
                    double lOtherDelta = GetDeltaRatio(Index);
                }
            }
        }

        /// <summary>
        /// Runs the optimization procedure.
        /// </summary>
        /// <param name="Index"></param>
        private bool RunOptimization(int Index) {
            // Past the last part, only the connection-level checks decide the result.
            if (Index >= mOptimizations.Count) {
                return AllValidGeometry();
            }
            PartOptimizer lOptimizer = mOptimizations[Index];
            // Each time an outer part steps, every inner part starts again from its reset state,
            // so the worst case is the product of the iteration limits.
            lOptimizer.Reset();
            InvalidateAll();
            for (int i = 0; i < DesignCalculator.MaxOptimizationIterations; i++) {
                // Inner parts are searched first for the current state of this part. This part
                // steps only when no inner combination passes or this part itself fails.
                if (RunOptimization(Index + 1) && lOptimizer.ValidGeometry() && lOptimizer.IsRatioLessThanMax()) {
                    return true;
                } else {
                    SaveRatios();
                    if (!lOptimizer.Step()) {
                        break;
                    }
                    mPreviousRatiosEnabled[Index] = true;
                    // A step changes the geometry, so every cached ratio is stale, not just this
                    // part's.
                    InvalidateAll();
                    CheckRatios(Index);
                }
            }
            mPreviousRatiosEnabled[Index] = false;
            return false;
        }

        /// <summary>
        /// Adds an Optimization to the Optimizer.
        /// </summary>
        /// <param name="Optimization"></param>
        protected void AddOptimizer(PartOptimizer Optimization) {
            mOptimizations.Add(Optimization);
        }

        /// <summary>
        /// Double Precision Check
        /// </summary>
        /// <param name="Check"></param>
        protected void AddCheck(DoubleCheckDelegate Check) {
            mDoubleChecks.Add(Check);
        }

        /// <summary>
        /// Integer Check
        /// </summary>
        /// <param name="Check"></param>
        protected void AddCheck(IntegerCheckDelegate Check) {
            mIntChecks.Add(Check);
        }

        /// <summary>
        /// Boolean Check
        /// </summary>
        /// <param name="Check"></param>
        protected void AddCheck(GetBooleanDelegate Check) {
            mBoolChecks.Add(Check);
        }

        /// <summary>
        /// Runs the optimization and returns a value indicating if a valid solution could be found.
        /// </summary>
        /// <returns></returns>
        public bool Run() {
            // Each run consumes the registered part optimizers. They must be added again before
            // calling Run a second time, while the checks remain registered.
            try {
                this.mPreviousRatios = new double[mOptimizations.Count];
                this.mPreviousRatiosEnabled = new bool[mOptimizations.Count];
                bool lResult = RunOptimization(0);
                mResultLabels.Add(GetOptimizationsLabel());
                mOptimizations.Clear();
                this.mReportID++;
                return lResult;
            } finally {
            }
        }

        /// <summary>
        /// Returns the label count.
        /// </summary>
        public int ResultLabelCount {
            get { return mResultLabels.Count; }
        }

        /// <summary>
        /// Returns the labels ResultLabel.
        /// </summary>
        public IList<string> ResultLabel {
            get { return mResultLabels; }
        }
    }
}
