/*
 * Keeps one set of load-combination factors for each position of a shared loads cursor, and
 * answers IDesignLoadCombinations queries for the position the cursor currently points at. The
 * caller fills the slots with Assign, then moves the cursor and reads Eta, the minimum and maximum
 * factors and the combination type. Every per-combination accessor indexes by
 * m_loadsCursor.Current, so the same object returns different values as the cursor moves.
 * DataTable exposes the whole array at once.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;
using AASHTOConnectionDesign.LanguageStrings;

namespace AASHTOConnectionDesign.Loads
{
    public class MemberDesignLoadCombinationsAASHTO : IDesignLoadCombinations
    {
        /// <summary>
        /// Shared with whoever moves it. Its Current picks the array slot that the accessors read,
        /// and its CurrentID is returned as ID.
        /// </summary>
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Sized once from the cursor's Count. A slot that Assign never filled stays a default
        /// struct, so it reads as a null description, zero factors and the enum's default value.
        /// </summary>
        private readonly LoadCombination[] m_loadCombinations;

        public MemberDesignLoadCombinationsAASHTO(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            m_loadCombinations = new LoadCombination[loadsCursor.Count];
        }

        /// <summary>
        /// Overwrites the slot at index, which must lie in 0..Count-1 as sized at construction. An
        /// index outside that range makes the array throw IndexOutOfRangeException. The factors
        /// arrive in min/max pairs: minFactorDC1 0.5 and maxFactorDC1 2.0 become MinFactorDC1() 0.5
        /// and MaxFactorDC1() 2.0 once the cursor's Current equals index.
        /// </summary>
        public void Assign(int index, string description, double Eta, double minFactorDC1, double maxFactorDC1, double minFactorDC2, double maxFactorDC2, double minFactorDW,
             double maxFactorDW, double minFactorFSW, double maxFactorFSW, double minFactorLL, double maxFactorLL, DesignLoadType CombinationType)
        {
            m_loadCombinations[index] = new LoadCombination(description, Eta, minFactorDC1, maxFactorDC1, minFactorDC2, maxFactorDC2, minFactorDW, maxFactorDW, minFactorFSW, maxFactorFSW, minFactorLL, maxFactorLL, CombinationType);
        }

        #region IDesignLoadCombinations Members

        /// <summary>
        /// Read from the cursor on each call, not from the array length.
        /// </summary>
        public int Count { get { return m_loadsCursor.Count; } }
        public string Description { get { return m_loadCombinations[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// Comes from the cursor rather than from the stored combination, which is why Assign takes
        /// no ID.
        /// </summary>
        public int ID { get { return m_loadsCursor.CurrentID; } }
        /// <summary>
        /// Returns the same stored value as CombinationType().
        /// </summary>
        public DesignLoadType LoadType { get { return m_loadCombinations[m_loadsCursor.Current].CombinationType; } }
        public DesignLoadType CombinationType() { return m_loadCombinations[m_loadsCursor.Current].CombinationType; }
        public double Eta() { return m_loadCombinations[m_loadsCursor.Current].Eta; }
        public double MinFactorDC1() { return m_loadCombinations[m_loadsCursor.Current].MinfactorDC1; }
        public double MinFactorDC2() { return m_loadCombinations[m_loadsCursor.Current].MinfactorDC2; }
        public double MinFactorDW() { return m_loadCombinations[m_loadsCursor.Current].MinfactorDW; }
        public double MinFactorFSW() { return m_loadCombinations[m_loadsCursor.Current].MinfactorFSW; }
        public double MinFactorLL() { return m_loadCombinations[m_loadsCursor.Current].MinfactorLL; }
        public double MaxFactorDC1() { return m_loadCombinations[m_loadsCursor.Current].MaxfactorDC1; }
        public double MaxFactorDC2() { return m_loadCombinations[m_loadsCursor.Current].MaxfactorDC2; }
        public double MaxFactorDW() { return m_loadCombinations[m_loadsCursor.Current].MaxfactorDW; }
        public double MaxFactorFSW() { return m_loadCombinations[m_loadsCursor.Current].MaxfactorFSW; }
        public double MaxFactorLL() { return m_loadCombinations[m_loadsCursor.Current].MaxfactorLL; }

        /// <summary>
        /// Each access builds a new StructArrayDataTable over the whole array, not only over the
        /// cursor's current slot.
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<LoadCombination>(m_loadCombinations); } }

        #region LoadCombination

        /// <summary>
        /// Immutable value type, so each array slot exists without a separate allocation. The
        /// fields are grouped with all minimums first, but the constructor takes min/max pairs, so
        /// argument position decides which factor lands in which field.
        /// </summary>
        private struct LoadCombination
        {
            private readonly string m_description;
            private readonly double m_Eta;
            private readonly double m_minFactorDC1;
            private readonly double m_minFactorDC2;
            private readonly double m_minFactorDW;
            private readonly double m_minFactorFSW;
            private readonly double m_minFactorLL;
            private readonly double m_maxFactorDC1;
            private readonly double m_maxFactorDC2;
            private readonly double m_maxFactorDW;
            private readonly double m_maxFactorFSW;
            private readonly double m_maxFactorLL;
            private readonly DesignLoadType m_CombinationType;

            public LoadCombination(string description, double Eta, double minFactorDC1, double maxFactorDC1, double minFactorDC2, double maxFactorDC2, double minFactorDW,
            double maxFactorDW, double minFactorFSW, double maxFactorFSW, double minFactorLL, double maxFactorLL, DesignLoadType CombinationType)
            {
                m_description = description;
                m_Eta = Eta;
                m_minFactorDC1 = minFactorDC1;
                m_minFactorDC2 = minFactorDC2;
                m_minFactorDW = minFactorDW;
                m_minFactorFSW = minFactorFSW;
                m_minFactorLL = minFactorLL;
                m_maxFactorDC1 = maxFactorDC1;
                m_maxFactorDC2 = maxFactorDC2;
                m_maxFactorDW = maxFactorDW;
                m_maxFactorFSW = maxFactorFSW;
                m_maxFactorLL = maxFactorLL;
                m_CombinationType = CombinationType;
            }

            #region Properties

            /// <summary>
            /// The heading key comes from AASHTOStrings through nameof, so renaming that resource
            /// member fails at compile time.
            /// </summary>
            [DataTableColumn(0, nameof(AASHTOStrings.REPORT_SCR_00000323), typeof(AASHTOStrings))]
            public string Description { get { return m_description; } }

            [DataTableColumn(1, nameof(Eta))]
            public double Eta { get { return m_Eta; } }

            /// <summary>
            /// Column indexes follow field order, with the minimums at 2–6 and the maximums at
            /// 7–11.
            /// </summary>
            [DataTableColumn(2, "minfactorDC1")]
            public double MinfactorDC1 { get { return m_minFactorDC1; } }

            [DataTableColumn(3, "minfactorDC2")]
            public double MinfactorDC2 { get { return m_minFactorDC2; } }

            [DataTableColumn(4, "minfactorDW")]
            public double MinfactorDW { get { return m_minFactorDW; } }

            [DataTableColumn(5, "minfactorFSW")]
            public double MinfactorFSW { get { return m_minFactorFSW; } }

            [DataTableColumn(6, "minfactorLL")]
            public double MinfactorLL { get { return m_minFactorLL; } }

            [DataTableColumn(7, "maxfactorDC1")]
            public double MaxfactorDC1 { get { return m_maxFactorDC1; } }

            [DataTableColumn(8, "maxfactorDC2")]
            public double MaxfactorDC2 { get { return m_maxFactorDC2; } }

            [DataTableColumn(9, "maxfactorDW")]
            public double MaxfactorDW { get { return m_maxFactorDW; } }

            [DataTableColumn(10, "maxfactorFSW")]
            public double MaxfactorFSW { get { return m_maxFactorFSW; } }

            [DataTableColumn(11, "maxfactorLL")]
            public double MaxfactorLL { get { return m_maxFactorLL; } }

            /// <summary>
            /// The only property here without a DataTableColumn attribute.
            /// </summary>
            public DesignLoadType CombinationType { get { return m_CombinationType; } }

            #endregion Properties
        }

        #endregion LoadCombination

        #endregion IDesignLoadCombinations Members
    }
}
