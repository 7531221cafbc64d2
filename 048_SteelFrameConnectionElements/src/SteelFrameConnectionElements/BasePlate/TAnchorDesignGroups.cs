/*
 * Builds and evaluates anchor-group objects for five checks: splitting, tensile breakout,
 * side-face blowout, shear breakout and shear pryout. Tensions and shear for each load case come
 * from the OnGetTensions and OnGetShear callbacks. Calculate creates every list, reading those
 * callbacks while it does so, and then calls Calculate on each group. The splitting, tensile
 * breakout, side-face blowout and pryout lists hold one group per load index. Shear breakout holds
 * only two groups, and the sign of a load's shear chooses between them. The public accessors work
 * only after Calculate has run.
 */
namespace SteelFrameConnectionElements.BasePlate
{
using math = System.Math;
using MathExtensions.XYZ;

    public class TAnchorDesignGroups
    {
        #region Public constants

        /// <summary>
        /// Index of the positive-shear group in the two-entry shear breakout list.
        /// </summary>
        public const int POSITIVE_SHEAR = 0;

        public const int NEGATIVE_SHEAR = 1;

        #endregion

        #region Private members

        /// <summary>
        /// Length of each list that holds one group per load case, and the range of valid LoadIndex
        /// values.
        /// </summary>
        private readonly int FLoadCount;

        private readonly xyz[] FAnchorsCoordinates;

        private readonly xyz[] FSupportCoordinates;

        private readonly double FEffectiveDepth;

        private readonly double FSupportDepth;

        private TOnGetTensions FOnGetTensions;

        private TOnGetShear FOnGetShear;

        private TAnchorGroups[] FAnchorGroupsForSplittingList;

        private TAnchorGroups[] FAnchorGroupsForTensileBreakoutList;

        private TAnchorGroups[] FAnchorGroupsForSideFaceBlowoutList;

        private TAnchorGroups[] FAnchorGroupsForShearBreakoutList;

        private TAnchorGroups[] FAnchorGroupsForShearPryoutList;

        /// <summary>
        /// Every list must already exist, that is Calculate must have run, because ClearClearList
        /// reads each list's Length.
        /// </summary>
        private void Clear()
        {
            ClearClearList(FAnchorGroupsForSplittingList);
            ClearClearList(FAnchorGroupsForTensileBreakoutList);
            ClearClearList(FAnchorGroupsForSideFaceBlowoutList);
            ClearClearList(FAnchorGroupsForShearBreakoutList);
            ClearClearList(FAnchorGroupsForShearPryoutList);
        }

        /// <summary>
        /// With no handler set, the result is null, and that null is what the group constructors
        /// receive.
        /// </summary>
        private double[] GetTensions(int LoadIndex)
        {
            double[] Tensions;
            if (this.FOnGetTensions != null)
                this.FOnGetTensions(this, LoadIndex, out Tensions);
            else
                Tensions = null;
            return Tensions;
        }

        /// <summary>
        /// With no handler set, the shear is 0, which selects the positive-shear group.
        /// </summary>
        private double GetShear(int LoadIndex)
        {
            double Shear;
            if (this.FOnGetShear != null)
                this.FOnGetShear(this, LoadIndex, out Shear);
            else
                Shear = 0;
            return Shear;
        }

        private TAnchorGroups GetAnchorGroupForSplitting(int LoadIndex)
        {
            return FAnchorGroupsForSplittingList[LoadIndex];
        }

        private TAnchorGroups GetAnchorGroupForTensileBreakout(int LoadIndex)
        {
            return FAnchorGroupsForTensileBreakoutList[LoadIndex];
        }

        private TAnchorGroups GetAnchorGroupForShearPryout(int LoadIndex)
        {
            return FAnchorGroupsForShearPryoutList[LoadIndex];
        }

        private TAnchorGroups GetAnchorGroupForSideFaceBlowout(int LoadIndex)
        {
            return FAnchorGroupsForSideFaceBlowoutList[LoadIndex];
        }

        private TAnchorGroups GetAnchorGroupForShearBreakout(int LoadIndex)
        {
            int Idx;
            // The shear callback runs on every lookup. A shear of -5 selects NEGATIVE_SHEAR (index
            // 1), and a shear of exactly 0 selects POSITIVE_SHEAR (index 0).
            if (GetShear(LoadIndex) >= 0)
                Idx = POSITIVE_SHEAR;
            else
                Idx = NEGATIVE_SHEAR;
            return FAnchorGroupsForShearBreakoutList[Idx];
        }

        /// <summary>
        /// This sets each entry to null. The field keeps pointing to the emptied array, because
        /// assigning null to the parameter changes only the local variable.
        /// </summary>
        private void ClearClearList(TAnchorGroups[] List)
        {
            for (int i = 0; i < List.Length; i++)
                List[i] = null;
            List = null;
        }

        private void CalculateCreateAnchorGroupsForSplittingList()
        {
            FAnchorGroupsForSplittingList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                // Splitting uses the tensile breakout group with twice the effective depth: an
                // effective depth of 6 gives 12.
                this.FAnchorGroupsForSplittingList[i] = new TAnchorGroupsForTensileBreakout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), 2 * FEffectiveDepth);
            }
        }

        private void CalculateCreateAnchorGroupsForTensileBreakoutList()
        {
            FAnchorGroupsForTensileBreakoutList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                this.FAnchorGroupsForTensileBreakoutList[i] = new TAnchorGroupsForTensileBreakout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), FEffectiveDepth);
            }
        }

        private void CalculateCreateAnchorGroupsForShearPryoutList()
        {
            FAnchorGroupsForShearPryoutList = new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                // The pryout group matches the tensile breakout group for the same load, except
                // that every anchor is marked effective.
                TAnchorGroupsForTensileBreakout group = new TAnchorGroupsForTensileBreakout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), FEffectiveDepth);
                group.AllAnchorsEffective = true;
                this.FAnchorGroupsForShearPryoutList[i] = group;
            }
        }

        private void CalculateCreateAnchorGroupsForSideFaceBlowoutList()
        {
            FAnchorGroupsForSideFaceBlowoutList= new TAnchorGroups[FLoadCount];
            for (int i = 0; i < FLoadCount; i++)
            {
                FAnchorGroupsForSideFaceBlowoutList[i] = new TAnchorGroupsForSideFaceBlowout(FAnchorsCoordinates, FSupportCoordinates, GetTensions(i), FEffectiveDepth);
            }
        }

        private void CalculateCreateAnchorGroupsForShearBreakoutList()
        {

            // These two groups take no tensions and do not depend on the load case. The boolean
            // passed in chooses the positive or negative shear direction.
            FAnchorGroupsForShearBreakoutList = new TAnchorGroups[2];
            FAnchorGroupsForShearBreakoutList[POSITIVE_SHEAR] = new TAnchorGroupsForShearBreakout(FAnchorsCoordinates, FSupportCoordinates, FSupportDepth, true);
            FAnchorGroupsForShearBreakoutList[NEGATIVE_SHEAR] = new TAnchorGroupsForShearBreakout(FAnchorsCoordinates, FSupportCoordinates, FSupportDepth, false);
        }

        /// <summary>
        /// This throws if the list or any of its entries is null.
        /// </summary>
        private void CalculateCalculateList(TAnchorGroups[] List)
        {
            for (int i = 0; i < List.Length; i++)
                List[i].Calculate();
        }
        #endregion

        #region Constructors and descturctors

        /// <summary>
        /// The constructor only stores the geometry. No group exists until Calculate runs.
        /// </summary>
        public TAnchorDesignGroups(int LoadCount, xyz[] AnchorsCoordinates, xyz[] SupportCoordinates, double EffectiveDepth, double SupportDepth)
        {
            FLoadCount = LoadCount;
            FAnchorsCoordinates = AnchorsCoordinates;
            FSupportCoordinates = SupportCoordinates;
            FEffectiveDepth = EffectiveDepth;
            FSupportDepth = SupportDepth;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// LoadIndex must be in the range 0 to LoadCount - 1. Before Calculate runs, the list is
        /// null and this call fails.
        /// </summary>
        public TAnchorGroups AnchorGroupsForSplitting(int LoadIndex)
        {
            return GetAnchorGroupForSplitting(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForTensileBreakout(int LoadIndex)
        {
           return GetAnchorGroupForTensileBreakout(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForShearPryout(int LoadIndex)
        {
            return GetAnchorGroupForShearPryout(LoadIndex); 
        }

        public TAnchorGroups AnchorGroupsForSideFaceBlowout(int LoadIndex)
        {
            return GetAnchorGroupForSideFaceBlowout(LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForShearBreakout(int LoadIndex)
        {
            return GetAnchorGroupForShearBreakout(LoadIndex); 
        }
        #endregion

        #region Public properties

        public TOnGetTensions OnGetTensions
        {
            get { return FOnGetTensions; }
            set { FOnGetTensions = value; }
        }

        public TOnGetShear OnGetShear
        {
            get { return FOnGetShear; }
            set { FOnGetShear = value; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Set both callbacks before calling this, because they are read while the groups are
        /// created. Each call builds all five lists again from scratch.
        /// </summary>
        public void Calculate()
        {
           
            CalculateCreateAnchorGroupsForSplittingList();
            CalculateCreateAnchorGroupsForTensileBreakoutList();
            CalculateCreateAnchorGroupsForSideFaceBlowoutList();
            CalculateCreateAnchorGroupsForShearBreakoutList();
            CalculateCreateAnchorGroupsForShearPryoutList();

            CalculateCalculateList(FAnchorGroupsForSplittingList);
            CalculateCalculateList(FAnchorGroupsForTensileBreakoutList);
            CalculateCalculateList(FAnchorGroupsForSideFaceBlowoutList);
            CalculateCalculateList(FAnchorGroupsForShearBreakoutList);
            CalculateCalculateList(FAnchorGroupsForShearPryoutList);
        }
        #endregion
    }
}
