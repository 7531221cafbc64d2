/*
 * Runs caller-supplied delegates once per load of a LoadsCursor, setting the cursor's Current load
 * before each call so the delegate works on that load. Every method that moves the cursor first
 * calls UnlockCurrent and calls LockCurrent again in a finally block, so the cursor is relocked
 * even if a delegate throws. CalculateCapacities builds one RCapacity per accepted load.
 * GetExtremeValue and the MinimumValue overloads scan all loads for an extreme value and its load
 * index. The Execute methods run an action at one load, at all loads, or until one returns true.
 */
using System;
using System.Linq;
namespace ConnectionDesignFramework.Design {
    public class CapacitySolicitationCalculator {
        /// <summary>
        /// Shared cursor whose Current each method moves; every public method that moves it pairs
        /// UnlockCurrent with LockCurrent.
        /// </summary>
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Verifies if V1>V2
        /// </summary>
        /// <param name="V1"></param>
        /// <param name="V2"></param>
        /// <returns></returns>
        private bool IsGreaterThan(double V1, double V2) {
            // Strict comparison: on a tie, GetExtremeValue keeps the earlier load's value and
            // index.
            return V1 > V2;
        }

        /// <summary>
        /// Verifies if V1<V2
        /// </summary>
        /// <param name="V1"></param>
        /// <param name="V2"></param>
        /// <returns></returns>
        private bool IsLowerThan(double V1, double V2) {
            // Strict comparison, so among equal minima the first load found is kept.
            return V1 < V2;
        }

        /// <summary>
        /// Initializes the Shear Capacity/Solicitation Calculator
        /// </summary>
        /// <param name="LoadsCursor"></param>
        public CapacitySolicitationCalculator(LoadsCursor LoadsCursor) {
            m_loadsCursor = LoadsCursor;
        }

        /// <summary>
        /// Returns an array with all shear capacities and solicitations of each load
        /// </summary>
        /// <param name="CapacityFunction"></param>
        /// <param name="SolicitationFunction"></param>
        /// <param name="Name"></param>
        /// <param name="Location"></param>
        /// <param name="designLog"></param>
        /// <returns></returns>
        public RCapacity[] CalculateCapacities(CapacityValueDelegate CapacityFunction,
                                                SimpleFunctionDelegate SolicitationFunction,
                                                int Name, int Location, DesignLogDelegate designLog) {
            // With no loads this returns null rather than an empty array, so callers must handle
            // null.
            if (m_loadsCursor.Count == 0) {
                return null;
            }
            // Indexed by load position. Entries stay null for loads rejected by OnIsValidLoad or
            // whose capacity delegate returns null. For example, with three loads and load 1
            // rejected, the result is [r0, null, r2].
            RCapacity[] lResult = new RCapacity[m_loadsCursor.Count];
            m_loadsCursor.UnlockCurrent();
            try {
                Boolean lResultTmp;
                for (int i = 0; i < m_loadsCursor.Count; i++) {
                    // With no OnIsValidLoad handler every load is accepted; otherwise the handler
                    // filters by name, location and the load's ID.
                    lResultTmp = ((OnIsValidLoad == null) || OnIsValidLoad(Name, Location, m_loadsCursor.ID(i)));
                    if (lResultTmp) {
                        // Must be set before the delegates run, because they read the current
                        // load.
                        m_loadsCursor.Current = i;
                        // Cleared for each load so the design log built below holds only
                        // references recorded while this load was evaluated.
                        ReferencesStorage.Clear();
                        double? lCapacity = CapacityFunction();
                        if (lCapacity != null) {
                            // The sign is dropped, so solicitations of -12.5 and 12.5 give the
                            // same record.
                            double lSolicitation = Math.Abs(SolicitationFunction());
                            RDesignLog lDesignLog;
                            if (ReferencesStorage.Enabled) {
                                lDesignLog = ReferencesStorage.DesignLog;
                                if (designLog != null) {
                                    // Places the caller's log before the references collected for
                                    // this load, using RDesignLog's + operator.
                                    lDesignLog = designLog() + lDesignLog;
                                }
                                lResult[i] = new RCapacity((double)lCapacity, lSolicitation, m_loadsCursor.ID(i), m_loadsCursor.Description(i), Name, Location, lDesignLog);
                            } else {
                                lResult[i] = new RCapacity((double)lCapacity, lSolicitation, m_loadsCursor.ID(i), m_loadsCursor.Description(i), Name, Location);
                            }
                        }
                    }
                }
            } finally {
                // Runs even when a delegate throws.
                m_loadsCursor.LockCurrent();
            }
            return lResult;
        }

        /// <summary>
        /// Returns the first non-null warning in load order, or null when there are no loads or
        /// none gives a warning. Unlike CalculateCapacities, it ignores OnIsValidLoad.
        /// </summary>
        public int? CriticalWarning(WarningFunctionDelegate WarningFunction) {
            m_loadsCursor.UnlockCurrent();
            try {
                for (int i = 0; i < m_loadsCursor.Count; i++) {
                    m_loadsCursor.Current = i;
                    int? lCriticalWarning = WarningFunction();
                    if (lCriticalWarning != null) {
                        return lCriticalWarning;
                    }
                }
                return null;
            } finally {
                m_loadsCursor.LockCurrent();
            }
        }

        /// <summary>
        /// Obtiene el valor mínimo de ValueFunction y su LoadIndex correspondiente.
        /// </summary>
        /// <param name="ValueFunction"></param>
        /// <param name="LoadIndex"></param>
        /// <returns></returns>
        public double MinimumValue(SimpleFunctionDelegate ValueFunction, out int LoadIndex) {
            // Delegates to GetExtremeValue with the strict less-than criterion.
            return GetExtremeValue(IsLowerThan, ValueFunction, out LoadIndex);
        }

        /// <summary>
        /// With no loads, returns a new RGeneralCapacity and index 0. Otherwise it seeds from load
        /// 0, and LoadIndex moves to i whenever KeepMinimumBetween reports true for load i.
        /// </summary>
        public RGeneralCapacity MinimumValue(GeneralCapacityDelegate ValueFunction, out int LoadIndex) {
            LoadIndex = 0;
            RGeneralCapacity lResult = new RGeneralCapacity();
            if (m_loadsCursor.Count == 0) {
                return lResult;
            }
            m_loadsCursor.UnlockCurrent();
            try {
                m_loadsCursor.Current = 0;
                // The first load is evaluated without clearing ReferencesStorage, unlike the later
                // loads.
                lResult = ValueFunction();
                for(int i = 1; i < m_loadsCursor.Count; i++) {
                    m_loadsCursor.Current = i;
                    ReferencesStorage.Clear();
                    if(lResult.KeepMinimumBetween(ValueFunction())) {
                        LoadIndex = i;
                    }
                }
                return lResult;
            } finally {
                m_loadsCursor.LockCurrent();
            }
        }

        public double MaximumValue(SimpleFunctionDelegate ValueFunction, out int LoadIndex) {
            return GetExtremeValue(IsGreaterThan, ValueFunction, out LoadIndex);
        }

        /// <summary>
        /// Seeds the result with load 0's value, then replaces it when Criteria(new, current) is
        /// true. For example, values 3, 1, 1 with IsLowerThan give 1 at index 1, because the second
        /// 1 is not strictly lower. With no loads it returns 0.0 and index 0.
        /// </summary>
        public double GetExtremeValue(TCriteriaFunction Criteria,
            SimpleFunctionDelegate ValueFunction, out int LoadIndex)
        {
            double lNewValue;
            double lResult = 0.0;
            LoadIndex = 0;
            if (m_loadsCursor.Count == 0) {
                return 0.0;
            }
            m_loadsCursor.UnlockCurrent();
            try {
                m_loadsCursor.Current = 0;
                lResult = ValueFunction();
                for (int i = 1; i < m_loadsCursor.Count; i++) {
                    m_loadsCursor.Current = i;
                    ReferencesStorage.Clear();
                    lNewValue = ValueFunction();
                    if (Criteria(lNewValue, lResult)) {
                        lResult = lNewValue;
                        LoadIndex = i;
                    }
                }
            } finally {
                m_loadsCursor.LockCurrent();
            }
            return lResult;
        }
        /// <summary>
        /// An out-of-range index returns 0.0 without touching the cursor. If the delegate returns
        /// null, reading Value throws InvalidOperationException, and the finally block still
        /// relocks the cursor.
        /// </summary>
        public double GetCapacityAt(CapacityValueDelegate CapacityFuncion, int LoadIndex) {
            double lResult = 0.0;
            if (LoadIndex < 0 || LoadIndex >= m_loadsCursor.Count) {
                return 0.0;
            }
            m_loadsCursor.UnlockCurrent();
            try {
                m_loadsCursor.Current = LoadIndex;
                lResult = ((double)CapacityFuncion().Value);
            } finally {
                m_loadsCursor.LockCurrent();
            }
            return lResult;
        }

        /// <summary>
        /// An out-of-range index is ignored and Method is not called.
        /// </summary>
        public void ExecuteMethodAt(SimpleMethodDelegate Method, int LoadIndex) {
            if (LoadIndex < 0 || LoadIndex >= m_loadsCursor.Count) {
                return;
            }
            m_loadsCursor.UnlockCurrent();
            try {
                m_loadsCursor.Current = LoadIndex;
                Method();
            } finally {
                m_loadsCursor.LockCurrent();
            }
        }

        /// <summary>
        /// Calls Method once for every load in order, with no OnIsValidLoad filtering.
        /// </summary>
        public void ExecuteMethod(SimpleMethodDelegate Method) {
            m_loadsCursor.UnlockCurrent();
            try {
                for (int i = 0; i < m_loadsCursor.Count; i++) {
                    m_loadsCursor.Current = i;
                    Method();
                }
            } finally {
                m_loadsCursor.LockCurrent();
            }
        }

        /// <summary>
        /// Stops at the first load where Method returns true. Returns false when no load does,
        /// including when there are no loads.
        /// </summary>
        public Boolean ExecuteUntilTrueMethod(GetBooleanDelegate Method) {
            m_loadsCursor.UnlockCurrent();
            try {
                for (int i = 0; i < m_loadsCursor.Count; i++) {
                    m_loadsCursor.Current = i;
                    if (Method()) {
                        return true;
                    }
                }
                return false;
            } finally {
                m_loadsCursor.LockCurrent();
            }
        }

        /// <summary>
        /// Exposes the same cursor through its interface.
        /// </summary>
        public ILoadsCursor LoadsCursor {
            get { return m_loadsCursor; }
        }

        /// <summary>
        /// Optional filter consulted only by CalculateCapacities; null accepts every load.
        /// </summary>
        public IsValidLoadDelegate OnIsValidLoad {
            get;
            set;
        }
    }
}
