/*
 * Collects a design's results: the highest ratio per force ID, every capacity added, warnings, and
 * whether any check failed, and derives an overall status from them. Critical capacities are kept
 * on a fixed stack of scopes. AddCriticalCapacity updates only the current scope,
 * PushCriticalCapacity opens a nested scope, and PopCriticalCapacity merges the nested scope's
 * critical capacity into its parent before clearing it. Display text for capacity names, locations
 * and warnings comes from the injected ITextProvider.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Framework;
namespace ConnectionDesignFramework.Design
{
    public class DesignResultsCollector : IDesignResultsCollector {
        #region Constantes básicas y variables privadas
        /// <summary>
        /// Depth of the scope stack. Index 0 is the root, so with 3 only two nested pushes fit.
        /// </summary>
        private const int MAX__CAPACITY_STACK_SIZE = 3;
        private readonly ITextProvider mTextProvider;
        private readonly Warnings mWarnings = new Warnings();
        private readonly List<ICapacity> mItems = new List<ICapacity>();
        /// <summary>
        /// Maps each force ID to the highest ratio passed to CheckRatio for it.
        /// </summary>
        private readonly Dictionary<int, double> mMaxRatios = new Dictionary<int, double>();
        /// <summary>
        /// Null until ForceStatus is called. Once set, it overrides every other rule in Status, and
        /// nothing in this class resets it.
        /// </summary>
        private StatusType? mForcedStatus;
        private readonly ICapacity[] mCriticalCapacityStack = new ICapacity[MAX__CAPACITY_STACK_SIZE];
        /// <summary>
        /// Index of the current scope in mCriticalCapacityStack; 0 is the root.
        /// </summary>
        private int mCurrent = 0;
        /// <summary>
        /// Set by either AddCheck overload when a check does not pass. Nothing in this class clears
        /// it.
        /// </summary>
        private bool mAnyCheckFailed = false;
        #endregion

        #region Constructor
        public DesignResultsCollector(ITextProvider TextProvider) {
            mTextProvider = TextProvider;
        }
        #endregion

        #region IDesignResultsCollector Members

        /// <summary>
        /// The first ratio for an ID is stored as is. A later ratio replaces it only if it is
        /// greater beyond the ZERO tolerance of IsRatioGreaterThan. For example, 0.80 followed by
        /// 0.95 stores 0.95, and a later 0.90 is ignored.
        /// </summary>
        public void CheckRatio(int ForceID, double Ratio) {
            double lRatioTmp;
            if (mMaxRatios.TryGetValue(ForceID, out lRatioTmp)) {
                if (DesignCalculator.IsRatioGreaterThan(Ratio, lRatioTmp)) {
                    mMaxRatios[ForceID] = Ratio;
                    return;
                }
            } else {
                mMaxRatios.Add(ForceID, Ratio);
            }
            return;
        }

        public double RatioAt(int ForceID) {
            double lRatio;
            if (mMaxRatios.TryGetValue(ForceID, out lRatio)) {
                return lRatio;
            }
            // An unknown force ID reads as ratio 0.0.
            return 0.0;
        }

        public StatusType StatusAt(int ForceID) {
            double lRatio;
            if (mMaxRatios.TryGetValue(ForceID, out lRatio)) {
                return DesignCalculator.CalculateStatus(lRatio);
            }
            // An unknown force ID reports NotDesigned, not OK.
            return StatusType.NotDesigned;

        }

        public void ForceStatus(StatusType Status) {
            mForcedStatus = Status;
        }

        /// <summary>
        /// Returns the critical capacity.  If no capacity checks exist
        /// yet, returns null.
        /// </summary>
        public ICapacity CriticalCapacity {
            // Null when no capacity has been added in the current scope, which includes right
            // after a push.
            get { return mCriticalCapacityStack[mCurrent]; }
        }

        public StatusType Status {
            get {
                if (mForcedStatus != null) {
                    return (StatusType)mForcedStatus;
                } else if (mCriticalCapacityStack[mCurrent] == null) {
                    return StatusType.NotDesigned;
                } else if (DesignCalculator.IsRatioGreaterThanUserMaxRatio(mCriticalCapacityStack[mCurrent].Ratio)) {
                    return StatusType.NoGood;
                } else if (mAnyCheckFailed || (mWarnings.Total > 0)) {
                    return StatusType.HasWarnings;
                } else {
                    return StatusType.OK;
                }
            }
        }

        /// <summary>
        /// Returns the warning message for the specified warning ID
        /// </summary>
        /// <param name="warning"></param>
        public string WarningMessage(int warning) {
            return mTextProvider.WarningMessage(warning);
        }

        public int[] LoadsID {
            get {
                // One entry per force ID that was passed to CheckRatio.
                List<int> lResult = new List<int>();
                foreach (KeyValuePair<int, double> lItem in mMaxRatios) {
                    lResult.Add(lItem.Key);
                }
                return lResult.ToArray();
            }
        }

        /// <summary>
        /// Creates a critical capacity for the last capacity calculated
        /// </summary>
        /// <returns></returns>
        public ICapacity AddCriticalCapacity(RCapacity Capacity) {
            Capacity lResult;
            // The text provider turns the record's numeric location and name into display strings.
            String lLocation = mTextProvider.Location(Capacity.Location);
            String lName = mTextProvider.CapacityName(Capacity.Name);
            String lDescription = mTextProvider.CapacityDescription(Capacity.Name);
            General.Core.DataType lDataType = mTextProvider.CapacityDataType(Capacity.Name);
            lResult = new Capacity(lName, lLocation, lDescription, lDataType, Capacity.Value,
                Capacity.Solicitation, Capacity.CriticLoadID,
                Capacity.CriticLoadDescription, Capacity.Ratio, Capacity.DesignLog);

            // Every capacity is kept, whether or not it becomes critical.
            mItems.Add(lResult);
            // Replaces the current scope's critical capacity only when the new ratio is greater
            // beyond tolerance, so on a tie the earlier capacity stays.
            if (mCriticalCapacityStack[mCurrent] == null ||
               DesignCalculator.IsRatioGreaterThan(lResult, mCriticalCapacityStack[mCurrent]))
            {
                mCriticalCapacityStack[mCurrent] = lResult;
            }
            return lResult;
        }

        /// <summary>
        /// Adds a warning
        /// </summary>
        public void AddWarning(object Owner, int MessageID, WarningTypes Type) {
            mWarnings.Add(Owner, MessageID, Type);
        }

        /// <summary>
        /// Begins a critical capacity scope
        /// </summary>
        /// <returns></returns>
        public void PushCriticalCapacity() {
            // The index is raised before the bound check, so the third nested push throws
            // InvalidCriticalCapacityState.
            this.mCurrent++;
            if (mCurrent >= MAX__CAPACITY_STACK_SIZE) {
                throw new InvalidCriticalCapacityState();
            }
        }

        /// <summary>
        /// Ends a critical capacity scope.
        /// </summary>
        /// <returns></returns>
        public void PopCriticalCapacity() {
            // Popping at the root scope throws.
            if (mCurrent == 0) {
                throw new InvalidCriticalCapacityState();
            }
            // Promotes the child's critical capacity if the parent has none or it is greater. For
            // example, parent 0.7 and child 0.9 leave the parent at 0.9, while a child of 0.6
            // leaves the parent at 0.7.
            if (mCriticalCapacityStack[mCurrent] != null) {
                if (mCriticalCapacityStack[mCurrent - 1] == null ||
               DesignCalculator.IsRatioGreaterThan(mCriticalCapacityStack[mCurrent], mCriticalCapacityStack[mCurrent - 1])) {
                    mCriticalCapacityStack[mCurrent - 1] = mCriticalCapacityStack[mCurrent];
                }
            }
            // Cleared so that a later push starts with an empty scope.
            mCriticalCapacityStack[mCurrent] = null;
            this.mCurrent = this.mCurrent - 1;
            if (mCurrent < 0) {
                throw new InvalidCriticalCapacityState();
            }
        }

        /// <summary>
        /// Calls to this method are compiled only when the DEBUG symbol is defined.
        /// </summary>
        [Conditional("DEBUG")]
        public void VerifyIfCurrentCriticalIsTopMost() {
        }

        public DoubleCheck AddCheck(string Description, DoubleCheckDelegate CheckMethod, General.Core.DataType DataType)
        {
            SmallDimensionCheckConstrains lConstrains;
            // Cleared so the returned check's design log holds only references recorded by this
            // check.
            ReferencesStorage.Clear();
            lConstrains = CheckMethod();
            // A null result means the check does not apply. Nothing is returned, and
            // mAnyCheckFailed is unchanged.
            if (lConstrains == null) {
                return null;
            }
            if (!lConstrains.Passes) {
                mAnyCheckFailed = true;
            }
            if (ReferencesStorage.Enabled) {
                return new DoubleCheck(Description, lConstrains, DataType, ReferencesStorage.DesignLog);
            } else {
                return new DoubleCheck(Description, lConstrains, DataType);
            }
        }

        public IntegerCheck AddCheck(string Description, IntegerCheckDelegate CheckMethod, IntDataType DataType) {
            IntegerCheckConstrains lConstrains;
            ReferencesStorage.Clear();
            lConstrains = CheckMethod();
            // A failing check makes Status report HasWarnings unless a forced status or NoGood
            // takes precedence.
            if (!lConstrains.Passes) {
                mAnyCheckFailed = true;
            }
            if (ReferencesStorage.Enabled) {
                return new IntegerCheck(Description, lConstrains, ReferencesStorage.DesignLog, DataType);
            } else {
                return new IntegerCheck(Description, lConstrains, DataType);
            }
        }

        public String[] WarningMessages(WarningTypes WarningType, object Owner) {
            List<string> lResult = new List<string>();
            // Returns the warnings of the given type and owner, converted to their message text.
            foreach (int lItem in this.mWarnings.ToArray(WarningType, Owner)) {
                lResult.Add(this.mTextProvider.WarningMessage(lItem));
            }
            return lResult.ToArray();
        }

        public ICapacity[] Capacities() {
            // Returns the capacities in the order they were added.
            return mItems.ToArray();
        }
        #endregion
    }
}
