/*
 * Stores a set of parallel per-load-condition arrays. They hold load type and composite values as
 * integers, plus Eta, four Alpha arrays, Min and Max factors for the DC1, DC2, DW, FSW and LL
 * groups, and the V2 and M arrays for each group, with LL split into Pos and Neg. The constructor
 * allocates every array with the same count, so one index reads a single load condition across all
 * of them. The fields are readonly and are assigned only there. Each property hands back its
 * stored array instance, so anything done to a returned array acts on the data this object holds.
 */
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The class has no setters: the 46 arrays it exposes are fixed at construction, so a different
    /// load condition count needs a new instance.
    /// </summary>
    internal class ForcesAASHTO : IForcesAASHTO
    {
        /// <summary>
        /// LoadType and Composite are the class's only two IIntArray fields; every other field is
        /// an IDoubleArray.
        /// </summary>
        private readonly IIntArray m_LoadType;

        /// <summary>
        /// Eta has a single array shared across all load groups, unlike the factors below, which
        /// come one pair per group.
        /// </summary>
        private readonly IDoubleArray m_Eta;

        private readonly IIntArray m_Composite;

        /// <summary>
        /// Four Alpha arrays, one for each pairing of Top/Bottom with Pos/Neg, the same naming used
        /// by the M22 and LL arrays below.
        /// </summary>
        private readonly IDoubleArray m_AlphaTopPos;
        private readonly IDoubleArray m_AlphaBottomPos;
        private readonly IDoubleArray m_AlphaTopNeg;
        private readonly IDoubleArray m_AlphaBottomNeg;

        /// <summary>
        /// Each group gets its own Min and Max factor array; DC1, DC2, DW and FSW each have a
        /// separate pair.
        /// </summary>
        private readonly IDoubleArray m_MinFactorDC1;
        private readonly IDoubleArray m_MaxFactorDC1;

        private readonly IDoubleArray m_MinFactorDC2;
        private readonly IDoubleArray m_MaxFactorDC2;

        private readonly IDoubleArray m_MinFactorDW;
        private readonly IDoubleArray m_MaxFactorDW;

        private readonly IDoubleArray m_MinFactorFSW;
        private readonly IDoubleArray m_MaxFactorFSW;

        /// <summary>
        /// LL has just this one factor pair, even though its force values are stored twice as LLPos
        /// and LLNeg; there is no factor pair named for either half.
        /// </summary>
        private readonly IDoubleArray m_MinFactorLL;
        private readonly IDoubleArray m_MaxFactorLL;

        /// <summary>
        /// DC1, DC2 and DW each hold the same five arrays: V2, M22Top, M22Bottom, M33 and M11.
        /// </summary>
        private readonly IDoubleArray m_V2DC1;
        private readonly IDoubleArray m_M22TopDC1 ;
        private readonly IDoubleArray m_M22BottomDC1 ;
        private readonly IDoubleArray m_M33DC1 ;
        private readonly IDoubleArray m_M11DC1 ;

        private readonly IDoubleArray m_V2DC2;
        private readonly IDoubleArray m_M22TopDC2;
        private readonly IDoubleArray m_M22BottomDC2;
        private readonly IDoubleArray m_M33DC2;
        private readonly IDoubleArray m_M11DC2;

        private readonly IDoubleArray m_V2DW;
        private readonly IDoubleArray m_M22TopDW;
        private readonly IDoubleArray m_M22BottomDW;
        private readonly IDoubleArray m_M33DW;
        private readonly IDoubleArray m_M11DW;

        /// <summary>
        /// FSW holds only four arrays; there is no M11FSW field or property, so code walking every
        /// group's M11 values has to leave FSW out.
        /// </summary>
        private readonly IDoubleArray m_V2FSW;
        private readonly IDoubleArray m_M22TopFSW;
        private readonly IDoubleArray m_M22BottomFSW;
        private readonly IDoubleArray m_M33FSW;

        /// <summary>
        /// LL force values are kept as two full five-array sets, Pos and Neg, each including M11.
        /// </summary>
        private readonly IDoubleArray m_V2LLPos;
        private readonly IDoubleArray m_M22TopLLPos;
        private readonly IDoubleArray m_M22BottomLLPos;
        private readonly IDoubleArray m_M33LLPos;
        private readonly IDoubleArray m_M11LLPos;

        private readonly IDoubleArray m_V2LLNeg;
        private readonly IDoubleArray m_M22TopLLNeg;
        private readonly IDoubleArray m_M22BottomLLNeg;
        private readonly IDoubleArray m_M33LLNeg;
        private readonly IDoubleArray m_M11LLNeg;

        /// <summary>
        /// Passes loadConditionsCount unchanged to all 46 array constructors without checking it,
        /// so any limit on the value comes from IntArray and DoubleArray. For example, a count of 3
        /// produces 46 arrays each created with 3, and index 2 in any of them refers to the same
        /// third load condition.
        /// </summary>
        public ForcesAASHTO(int loadConditionsCount)
        {
            // Allocation order differs from field order (Composite before Eta here) and has no
            // effect, because no array's construction depends on another.
            m_LoadType = new IntArray(loadConditionsCount);
            m_Composite = new IntArray(loadConditionsCount);
            m_AlphaTopPos = new DoubleArray(loadConditionsCount);
            m_AlphaBottomPos = new DoubleArray(loadConditionsCount);
            m_AlphaTopNeg = new DoubleArray(loadConditionsCount);
            m_AlphaBottomNeg = new DoubleArray(loadConditionsCount);

            m_Eta = new DoubleArray(loadConditionsCount);
            // Ten factor arrays, a Min and a Max for each of DC1, DC2, DW, FSW and LL.
            m_MinFactorDC1 = new DoubleArray(loadConditionsCount);
            m_MaxFactorDC1 = new DoubleArray(loadConditionsCount);
            m_MinFactorDC2 = new DoubleArray(loadConditionsCount);
            m_MaxFactorDC2 = new DoubleArray(loadConditionsCount);
            m_MinFactorDW = new DoubleArray(loadConditionsCount);
            m_MaxFactorDW = new DoubleArray(loadConditionsCount);
            m_MinFactorFSW = new DoubleArray(loadConditionsCount);
            m_MaxFactorFSW = new DoubleArray(loadConditionsCount);
            m_MinFactorLL = new DoubleArray(loadConditionsCount);
            m_MaxFactorLL = new DoubleArray(loadConditionsCount);

            // Each five-array group is allocated as its own set of new objects, so no two
            // properties ever share one array.
            m_V2DC1 = new DoubleArray(loadConditionsCount);
            m_M22TopDC1 = new DoubleArray(loadConditionsCount);
            m_M22BottomDC1 = new DoubleArray(loadConditionsCount);
            m_M33DC1 = new DoubleArray(loadConditionsCount);
            m_M11DC1 = new DoubleArray(loadConditionsCount);

            m_V2DC2 = new DoubleArray(loadConditionsCount);
            m_M22TopDC2 = new DoubleArray(loadConditionsCount);
            m_M22BottomDC2 = new DoubleArray(loadConditionsCount);
            m_M33DC2 = new DoubleArray(loadConditionsCount);
            m_M11DC2 = new DoubleArray(loadConditionsCount);

            m_V2DW = new DoubleArray(loadConditionsCount);
            m_M22TopDW = new DoubleArray(loadConditionsCount);
            m_M22BottomDW = new DoubleArray(loadConditionsCount);
            m_M33DW = new DoubleArray(loadConditionsCount);
            m_M11DW = new DoubleArray(loadConditionsCount);

            // Four allocations for FSW, one fewer than the other groups, matching its four fields.
            m_V2FSW = new DoubleArray(loadConditionsCount);
            m_M22TopFSW = new DoubleArray(loadConditionsCount);
            m_M22BottomFSW = new DoubleArray(loadConditionsCount);
            m_M33FSW = new DoubleArray(loadConditionsCount);

            // LLPos and LLNeg are allocated as independent sets, so a value stored in one never
            // appears in the other.
            m_V2LLPos = new DoubleArray(loadConditionsCount);
            m_M22TopLLPos = new DoubleArray(loadConditionsCount);
            m_M22BottomLLPos = new DoubleArray(loadConditionsCount);
            m_M33LLPos = new DoubleArray(loadConditionsCount);
            m_M11LLPos = new DoubleArray(loadConditionsCount);

            m_V2LLNeg = new DoubleArray(loadConditionsCount);
            m_M22TopLLNeg = new DoubleArray(loadConditionsCount);
            m_M22BottomLLNeg = new DoubleArray(loadConditionsCount);
            m_M33LLNeg = new DoubleArray(loadConditionsCount);
            m_M11LLNeg = new DoubleArray(loadConditionsCount);
        }

        /// <summary>
        /// Returns the stored array itself. The property is get-only, so callers can use the array
        /// created in the constructor but cannot replace it.
        /// </summary>
        public IIntArray LoadType
        {
            get
            {
                return m_LoadType;
            }
        }

        public IIntArray Composite
        {
            get
            {
                return m_Composite;
            }
        }

        public IDoubleArray AlphaTopPos
        {
            get
            {
                return m_AlphaTopPos;
            }
        }

        public IDoubleArray AlphaBottomPos
        {
            get
            {
                return m_AlphaBottomPos;
            }
        }

        public IDoubleArray AlphaTopNeg
        {
            get
            {
                return m_AlphaTopNeg;
            }
        }

        public IDoubleArray AlphaBottomNeg
        {
            get
            {
                return m_AlphaBottomNeg;
            }
        }

        public IDoubleArray Eta
        {
            get
            {
                return m_Eta;
            }
        }

        /// <summary>
        /// The Min and Max arrays for a group are separate objects with no link between them in
        /// this class; any ordering between the two values at one index is left to the code that
        /// fills them.
        /// </summary>
        public IDoubleArray MinFactorDC1
        {
            get
            {
                return m_MinFactorDC1;
            }
        }

        public IDoubleArray MaxFactorDC1
        {
            get
            {
                return m_MaxFactorDC1;
            }
        }

        public IDoubleArray MinFactorDC2
        {
            get
            {
                return m_MinFactorDC2;
            }
        }

        public IDoubleArray MaxFactorDC2
        {
            get
            {
                return m_MaxFactorDC2;
            }
        }

        public IDoubleArray MinFactorDW
        {
            get
            {
                return m_MinFactorDW;
            }
        }

        public IDoubleArray MaxFactorDW
        {
            get
            {
                return m_MaxFactorDW;
            }
        }

        public IDoubleArray MinFactorFSW
        {
            get
            {
                return m_MinFactorFSW;
            }
        }

        public IDoubleArray MaxFactorFSW
        {
            get
            {
                return m_MaxFactorFSW;
            }
        }

        /// <summary>
        /// MinFactorLL and MaxFactorLL are the only LL factor properties; none exist for LLPos or
        /// LLNeg.
        /// </summary>
        public IDoubleArray MinFactorLL
        {
            get
            {
                return m_MinFactorLL;
            }
        }

        public IDoubleArray MaxFactorLL
        {
            get
            {
                return m_MaxFactorLL;
            }
        }

        /// <summary>
        /// The DC1 force properties start here; each returns one of the five DC1 arrays allocated
        /// with the shared load condition count.
        /// </summary>
        public IDoubleArray V2DC1
        {
            get
            {
                return m_V2DC1;
            }
        }

        public IDoubleArray M22TopDC1
        {
            get
            {
                return m_M22TopDC1;
            }
        }

        public IDoubleArray M22BottomDC1
        {
            get
            {
                return m_M22BottomDC1;
            }
        }

        public IDoubleArray M33DC1
        {
            get
            {
                return m_M33DC1;
            }
        }

        public IDoubleArray M11DC1
        {
            get
            {
                return m_M11DC1;
            }
        }

        public IDoubleArray V2DC2
        {
            get
            {
                return m_V2DC2;
            }
        }

        public IDoubleArray M22TopDC2
        {
            get
            {
                return m_M22TopDC2;
            }
        }

        public IDoubleArray M22BottomDC2
        {
            get
            {
                return m_M22BottomDC2;
            }
        }

        public IDoubleArray M33DC2
        {
            get
            {
                return m_M33DC2;
            }
        }

        public IDoubleArray M11DC2
        {
            get
            {
                return m_M11DC2;
            }
        }

        public IDoubleArray V2DW
        {
            get
            {
                return m_V2DW;
            }
        }

        public IDoubleArray M22TopDW
        {
            get
            {
                return m_M22TopDW;
            }
        }

        public IDoubleArray M22BottomDW
        {
            get
            {
                return m_M22BottomDW;
            }
        }

        public IDoubleArray M33DW
        {
            get
            {
                return m_M33DW;
            }
        }

        public IDoubleArray M11DW
        {
            get
            {
                return m_M11DW;
            }
        }

        /// <summary>
        /// FSW exposes V2, M22Top, M22Bottom and M33 only; there is no M11FSW property to match the
        /// other groups.
        /// </summary>
        public IDoubleArray V2FSW
        {
            get
            {
                return m_V2FSW;
            }
        }

        public IDoubleArray M22TopFSW
        {
            get
            {
                return m_M22TopFSW;
            }
        }

        public IDoubleArray M22BottomFSW
        {
            get
            {
                return m_M22BottomFSW;
            }
        }

        public IDoubleArray M33FSW
        {
            get
            {
                return m_M33FSW;
            }
        }

        /// <summary>
        /// The Pos and Neg LL arrays are distinct objects, so the same index in V2LLPos and V2LLNeg
        /// holds two separate values for one load condition.
        /// </summary>
        public IDoubleArray V2LLPos
        {
            get
            {
                return m_V2LLPos;
            }
        }

        public IDoubleArray M22TopLLPos
        {
            get
            {
                return m_M22TopLLPos;
            }
        }

        public IDoubleArray M22BottomLLPos
        {
            get
            {
                return m_M22BottomLLPos;
            }
        }

        public IDoubleArray M33LLPos
        {
            get
            {
                return m_M33LLPos;
            }
        }

        public IDoubleArray M11LLPos
        {
            get
            {
                return m_M11LLPos;
            }
        }

        public IDoubleArray V2LLNeg
        {
            get
            {
                return m_V2LLNeg;
            }
        }

        public IDoubleArray M22TopLLNeg
        {
            get
            {
                return m_M22TopLLNeg;
            }
        }

        public IDoubleArray M22BottomLLNeg
        {
            get
            {
                return m_M22BottomLLNeg;
            }
        }

        public IDoubleArray M33LLNeg
        {
            get
            {
                return m_M33LLNeg;
            }
        }

        /// <summary>
        /// This is the last of the 46 getters. Like the rest it makes no copy, so the returned
        /// array is the one this instance keeps for its whole lifetime.
        /// </summary>
        public IDoubleArray M11LLNeg
        {
            get
            {
                return m_M11LLNeg;
            }
        }
    }
}
