/*
 * Searches steel connection designs one variable at a time: anchor type, anchor diameter, anchor
 * length, bolt row and column counts, plate thickness, or weld size D. Each PartOptimizer subclass
 * owns one variable. Reset sets its starting value, and Step moves to the next candidate or
 * returns false when nothing is left or the candidate is rejected. Values are read and written
 * through caller-supplied delegates or a shared TGenericPlate, and each change is followed by
 * DoUpdateData before the next step. LogTitles and LogValues give matching tab-separated columns.
 * SteelFrameConnectionOptimizer only wraps the callbacks in these optimizers and registers them
 * through AddOptimizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions;
using Bentley.Structural.UnitsApi1;

namespace SteelFrameConnectionElements.Optimization
{
    /// <summary>
    /// Walks a sequence of Anchor objects: the current one is read through mOnGetAnchor, First and
    /// Next pick the candidates, and mOnSetAnchor writes the choice back to the caller.
    /// </summary>
    public class AnchorOptimization : PartOptimizer
    {
        private readonly GetAnchorDelegate mOnGetAnchor;
        private readonly SetAnchorDelegate mOnSetAnchor;
        private readonly GetAnchorValidDelegate mOnGetValidStep;

        /// <summary>
        /// The label is the name of the method bound to the getter delegate, taken from
        /// Delegate.Method, not a property of the current anchor, so it is the same for every step.
        /// </summary>
        protected override string GetStateLabel()
        {
            if (mOnGetAnchor == null)
                return string.Empty;

            if (mOnGetAnchor == null)
                return string.Empty;

            return mOnGetAnchor.Method.Name;
        }

        public AnchorOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpDateData,
                                    GetAnchorDelegate OnGetAnchor, SetAnchorDelegate OnSetAnchor,
                                    GetAnchorValidDelegate OnGetValidStep) :
            base(CapacityInfo, OnUpDateData)
        {
            mOnGetAnchor = OnGetAnchor;
            mOnSetAnchor = OnSetAnchor;
            mOnGetValidStep = OnGetValidStep;
        }

        public override string LogTitles()
        {
            return "Anchor\tRatio";
        }

        /// <summary>
        /// When ValidGeometry fails, the ratio column shows N.C in place of MaxRatio and
        /// CriticalCapacity; the anchor column holds the getter's method name in both cases.
        /// </summary>
        public override string LogValues()
        {
            // i.e. 'SMALLS-50'   0.7
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}", mOnGetAnchor.Method.Name, "N.C");
            else
                return string.Format("{0}\t{1}({2})", mOnGetAnchor.Method.Name, this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// mOnGetAnchor has to return a non-null anchor here, since First is called on it; the
        /// first anchor of its sequence becomes current before the data update.
        /// </summary>
        public override void Reset()
        {
            Anchor lAnchor = mOnGetAnchor();

            // Set first
            mOnSetAnchor(lAnchor.First());
            this.DoUpdateData();
        }

        /// <summary>
        /// Each call advances by one anchor; false ends the search either at the end of the
        /// sequence or when mOnGetValidStep rejects the new anchor.
        /// </summary>
        public override bool Step()
        {
            Anchor lAnchor = mOnGetAnchor();

            if (lAnchor.Next() == null) // null = no more anchors
                return false;

            // set the next anchor
            mOnSetAnchor(lAnchor.Next());

            // Update the current phi
            this.DoUpdateData();

            // The anchor captured before the change is written back on rejection and the data
            // recomputed, so the search ends on the last accepted anchor and not on the rejected
            // one.
            if (!mOnGetValidStep())
            {
                mOnSetAnchor(lAnchor);
                this.DoUpdateData();
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Steps through the caller's AnchorDiameterSize array in array order, with FCurrentIndex as
    /// the cursor into mAnchorDiameters.
    /// </summary>
    public class AnchorDiameterOptimization : PartOptimizer
    {
        private readonly AnchorDiameterSize[] mAnchorDiameters;
        /// <summary>
        /// Index in mAnchorDiameters of the diameter last set; Step never moves it past the last
        /// index and moves it back by one after a rejection, so it stays within 0 to Length - 1.
        /// </summary>
        private int FCurrentIndex = 0;

        private readonly TOnGetEAnchorDiameter FOnGetAnchorDiameter;
        private readonly TOnSetEAnchorDiameter FOnSetAnchorDiameter;
        private readonly GetBooleanDelegate FOnGetValidStep;

        protected override string GetStateLabel()
        {
            return "diam=" + FOnGetAnchorDiameter();
        }

        public AnchorDiameterOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData,
                                    TOnGetEAnchorDiameter OnGetAnchorDiameter, TOnSetEAnchorDiameter OnSetAnchorDiameter,
                                    GetBooleanDelegate OnGetValidStep, AnchorDiameterSize[] AnchorDiameters) :
            base(CapacityInfo, OnUpdateData)
        {
            mAnchorDiameters = AnchorDiameters;
            FOnGetAnchorDiameter = OnGetAnchorDiameter;
            FOnSetAnchorDiameter = OnSetAnchorDiameter;
            FOnGetValidStep = OnGetValidStep;
        }

        public override string LogTitles()
        {
            return "AnchorDiameter\tRatio";
        }

        public override string LogValues()
        {
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}", FOnGetAnchorDiameter(), "N.C");
            else
                return string.Format("{0}\t{1}({2})", FOnGetAnchorDiameter(), this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// Needs a non-empty array, since index 0 is read; the index is reset together with the
        /// value so the next Step continues from the second entry.
        /// </summary>
        public override void Reset()
        {
            FOnSetAnchorDiameter(mAnchorDiameters[0]);
            FCurrentIndex = 0;
            this.DoUpdateData();
        }

        /// <summary>
        /// With three diameters, Reset sets index 0 and Step then tries 1 and 2; at index 2 the
        /// next call returns false without changing anything.
        /// </summary>
        public override bool Step()
        {
            if (FCurrentIndex == mAnchorDiameters.Length - 1)
                return false;

            FCurrentIndex++;
            FOnSetAnchorDiameter(mAnchorDiameters[FCurrentIndex]);
            this.DoUpdateData();

            // A rejected diameter is undone by moving the index back and setting that diameter
            // again. Like the other optimizers, Reset and Step here call DoUpdateData.
            if (!FOnGetValidStep())
            {
                FCurrentIndex--;
                FOnSetAnchorDiameter(mAnchorDiameters[FCurrentIndex]);
                this.DoUpdateData();

                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Raises an anchor length in fixed increments from a unit-dependent start up to
    /// FDimensionInfo.Maximum; only the Maximum of that DimensionInfo is used here.
    /// </summary>
    public class AnchorLengthOptimization : PartOptimizer
    {
        private readonly GetDoubleDelegate FOnGetAnchorLength;
        private readonly SetDoubleDelegate FOnSetAnchorLength;
        private DimensionInfo FDimensionInfo;

        /// <summary>
        /// Inch, foot and yard systems step by half an inch; any other length unit steps by 10 mm,
        /// both converted through GlobalUnitSystem.Length.
        /// </summary>
        private static double GetDeltaLenght()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:
                    return 0.5 * GlobalUnitSystem.Length.In;
                default:
                    // 10 mm for metric
                    return 10 * GlobalUnitSystem.Length.mm;
            }
        }
        /// <summary>
        /// The length is formatted as a Quantity in the current length unit, so the label reads in
        /// the user's units.
        /// </summary>
        protected override string GetStateLabel()
        {
            return "hef=" + Quantity.FromL(FOnGetAnchorLength(), GlobalUnitSystem.Length.Unit).ToString();
        }

        public AnchorLengthOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData,
                                    GetDoubleDelegate OnGetAnchorLength, SetDoubleDelegate OnSetAnchorLength, DimensionInfo OptimizationInfo) :
            base(CapacityInfo, OnUpdateData)
        {
            FOnGetAnchorLength = OnGetAnchorLength;
            FOnSetAnchorLength = OnSetAnchorLength;
            FDimensionInfo = OptimizationInfo;
        }

        public override string LogTitles()
        {
            return "L\tRatio";
        }

        public override string LogValues()
        {
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}", FOnGetAnchorLength(), "N.C");
            else
                return string.Format("{0}\t{1}({2})", FOnGetAnchorLength(), this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// The start is 1 in for imperial units and 30 mm otherwise, whatever FDimensionInfo holds.
        /// With a 6 in maximum the imperial lengths are 1, 1.5, ... 6 in, eleven in all.
        /// </summary>
        public override void Reset()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:
                    FOnSetAnchorLength(1.0 * GlobalUnitSystem.Length.In);
                    break;
                default:
                    FOnSetAnchorLength(30.0 * GlobalUnitSystem.Length.mm);
                    break;
            }
            this.DoUpdateData();

        }

        public override bool Step()
        {
            // Stops when one more step would pass the maximum; MathEx.ZERO gives a small tolerance
            // so a length landing just on the maximum is still taken. With a 30 mm start and a 100
            // mm maximum the last length tried is 100 mm.
            if (FOnGetAnchorLength() + GetDeltaLenght() > (FDimensionInfo.Maximum + MathEx.ZERO))
                return false;

            // The new length is built from the value the getter returns now, so the search
            // continues from whatever the caller holds.
            FOnSetAnchorLength(FOnGetAnchorLength() + GetDeltaLenght());

            // Update the current phi
            this.DoUpdateData();

            return true;
        }
    }

    /// <summary>
    /// Holds, for rows and for columns, a list of allowed counts and a read cursor into each;
    /// BoltCustomOptimization reads it in place of computed ranges. Both fields are arrays, so
    /// copies of this struct share the same lists and cursors, and a copy kept in a readonly field
    /// still advances them.
    /// </summary>
    public struct BoltOptimizationData
    {
        // FValidN[x] will return a Value list
        // using xRow or xCol as a x coordinate index now will alllow ussing as an array[] of List<int>.
        private List<int>[] FValidN;
        /// <summary>
        /// Cursor per slot: the index of the entry the next GetNext call returns.
        /// </summary>
        private int[] FNextN;

        /// <summary>
        /// Slot indices into FValidN and FNextN; BOLT_COUNT is the number of slots and the length
        /// of both arrays.
        /// </summary>
        private const int BOLT_NROW = 0;
        private const int BOLT_NCOL = 1;
        private const int BOLT_COUNT = 2;

        /// <summary>
        /// Returns the entry at the cursor and then advances it; nothing here checks the list's
        /// end, and BoltOptimization stops asking once the current count reaches the slot's
        /// maximum.
        /// </summary>
        private int GetNext(int Index)
        {
            int lc = FValidN[Index][FNextN[Index]];
            FNextN[Index]++;
            return lc;
        }

        /// <summary>
        /// Max and Min are the last and first entries as added, not a search, so values are
        /// expected to be added in ascending order; an empty slot still has a null list.
        /// </summary>
        private int GetMax(int Index)
        {
            return FValidN[Index][FValidN[Index].Count - 1];
        }

        private int GetMin(int Index)
        {
            return FValidN[Index][0];
        }

        private void GotoFirstN(int Index)
        {
            FNextN[Index] = 0;
        }

        private void Add(int Item, int Value)
        {
            if (FValidN[Item] == null)
            {
                FValidN[Item] = new List<int>();
            }

            FValidN[Item].Add(Value);
        }

        /// <summary>
        /// Adds Min, Min + Step, and so on up to Max inclusive: with Min 2, Max 6 and Step 2 the
        /// values are 2, 4 and 6. Step has to be positive for the loop to finish.
        /// </summary>
        private void AddRange(int Item, int Min, int Max, int Step)
        {
            for (int n = Min; n <= Max; n += Step)
            {
                Add(Item, n);
            }
        }

        /// <summary>
        /// Must run before any Add, because a default struct has null arrays; it drops all values
        /// and puts both cursors back at the start.
        /// </summary>
        public void Reset()
        {
            // allocate the space for BOLT_COUNT lists
            FValidN = new List<int>[BOLT_COUNT];
            FNextN = new int[BOLT_COUNT];
            for (int i = 0; i <= BOLT_COUNT - 1; i++)
            {
                FValidN[i] = null;
                FNextN[i] = 0;
            }
        }

        public void AddValidCols(int Value)
        {
            Add(BOLT_NCOL, Value);
        }

        public void AddValidCols(int Min, int Max, int Step)
        {
            AddRange(BOLT_NCOL, Min, Max, Step);
        }

        public void AddValidRows(int Min, int Max, int Step)
        {
            AddRange(BOLT_NROW, Min, Max, Step);
        }

        public void AddValidRows(int Value)
        {
            Add(BOLT_NROW, Value);
        }

        public void GotoFirstNRow()
        {
            GotoFirstN(BOLT_NROW);
        }

        public void GotoFirstNCol()
        {
            GotoFirstN(BOLT_NCOL);
        }

        public int MaxNRow
        {
            get { return GetMax(BOLT_NROW); }
        }

        public int MinNRow
        {
            get { return GetMin(BOLT_NROW); }
        }

        public int MaxNCol
        {
            get { return GetMax(BOLT_NCOL); }
        }

        public int MinNCol
        {
            get { return GetMin(BOLT_NCOL); }
        }

        public int NextNRow
        {
            get { return GetNext(BOLT_NROW); }
        }

        public int NextNCol
        {
            get { return GetNext(BOLT_NCOL); }
        }
    }

    /// <summary>
    /// Searches bolt patterns on a TGenericPlate by changing nrow and ncol like a nested loop: for
    /// each column count, rows run from their minimum to their maximum, then columns advance. Row
    /// limits come from the plate-length bounds returned by FCheckPlateLength, and columns run from
    /// 1 to the plate's MaxColumns.
    /// </summary>
    public class BoltOptimization : PartOptimizer
    {
        private readonly DoubleCheckDelegate FCheckPlateLength;
        private readonly SteelFrameConnectionElements.Plates.TGenericPlate FPlate;

        /// <summary>
        /// Returns false without a change once nrow has reached the maximum; the &gt;= comparison
        /// also stops a count that is already above the limit.
        /// </summary>
        private bool IncrementNrow()
        {
            if (FPlate.nrow >= GetMaxNRow())
                return false;

            FPlate.nrow = GetNextNrow();
            this.DoUpdateData();

            return true;
        }

        private bool IncrementNCol()
        {
            if (FPlate.ncol >= GetMaxNCol())
                return false;

            FPlate.ncol = GetNextNCol();
            this.DoUpdateData();

            return true;
        }

        /// <summary>
        /// nrow and ncol go out in that order; Step passes lc and then ln, so lc holds the row
        /// count and ln the column count, and StepRestore receives them in the same order.
        /// </summary>
        private void StepSave(out int nrow, out int ncol)
        {
            nrow = FPlate.nrow;
            ncol = FPlate.ncol;
        }

        private void StepRestore(int nrow, int ncol)
        {
            FPlate.nrow = nrow;
            FPlate.ncol = ncol;
        }

        /// <summary>
        /// When the column range is a single value only the row count is shown, when the row range
        /// is a single value only the column count is shown, and otherwise both are shown. Each
        /// limit call for rows runs FCheckPlateLength again.
        /// </summary>
        protected override string GetStateLabel()
        {
            // i.e. r=3; c=1;
            if (GetMinNCol() == GetMaxNCol())
                return "r="+FPlate.nrow;
            else
                if (GetMinNRow() == GetMaxNRow())
                    return "c="+FPlate.ncol;
                else
                    return "r =" + FPlate.nrow + " c=" +FPlate.ncol;
        }

        protected virtual void ResetNrow()
        {
            FPlate.nrow = GetMinNRow();
            this.DoUpdateData();
        }

        protected virtual void ResetNcol()
        {
            FPlate.ncol = GetMinNCol();
            this.DoUpdateData();
        }

        protected virtual int GetMinNCol()
        {
            return 1;
        }

        protected virtual int GetMaxNCol()
        {
            return FPlate.MaxColumns;
        }

        protected virtual int GetMinNRow()
        {
            SmallDimensionCheckConstrains lConstrains = FCheckPlateLength();
            if (lConstrains == null || (lConstrains.MinValue == null))
                return 2;

            // Rows span 2 * LeV + (n - 1) * SpaV, solved for n and rounded up by MathEx.Ceil. With
            // MinValue 300, LeV 40 and SpaV 75: (300 - 80) / 75 = 2.93, which rounds to 3, plus 1
            // gives 4, so four rows cover 305. The minimum is never below 2, and it is 2 when no
            // bound is given.
            return Math.Max(2, MathEx.Ceil((lConstrains.MinValue.Value - 2 * FPlate.LeV) / FPlate.SpaV + MathEx.ZERO) + 1);
        }

        protected virtual int GetMaxNRow()
        {
            SmallDimensionCheckConstrains lConstrains = FCheckPlateLength();
            if (lConstrains == null || (lConstrains.MaxValue == null))
                return 2;

            // Same span solved for the maximum and truncated: with MaxValue 400, LeV 40 and SpaV
            // 75, (400 - 80) / 75 = 4.27, which truncates to 4, plus 1 gives 5 rows spanning 380.
            // With no bound the maximum is 2.
            return MathEx.Trunc((lConstrains.MaxValue.Value - (2 * FPlate.LeV)) / FPlate.SpaV - MathEx.ZERO) + 1;
        }

        public virtual int GetNextNrow()
        {
            return FPlate.nrow + 1;
        }

        public virtual int GetNextNCol()
        {
            return FPlate.ncol + 1;
        }

        public BoltOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, 
            TGenericPlate Plate, DoubleCheckDelegate CheckPlateLength) :
            base(CapacityInfo, OnUpdateData)
        {
            FPlate = Plate;
            FCheckPlateLength = CheckPlateLength;
        }

        public override string LogTitles()
        {
            return "Ncol\tNrow\tRatio";
        }

        public override string LogValues()
        {
            // i.e. 'SMALLS-50'   0.7
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}\t{2}", FPlate.ncol, FPlate.nrow, "N.C");
            else
                return string.Format("{0}\t{1}\t{2}({3})", FPlate.ncol, FPlate.nrow, this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// With rows 2 to 4 and MaxColumns 2, starting from 2 rows by 1 column, calls give (3,1),
        /// (4,1), then (2,2), (3,2), (4,2); the next call finds both counts at their maximum and
        /// returns false.
        /// </summary>
        public override bool Step()
        {
            //identify all the possible options, this can be tought as a "for()" loop
            int ln; int lc;

            // store current data
            StepSave(out lc, out ln);

            // Increment the rows first vertically, then increase the column itslef
            if (!this.IncrementNrow())
            {
                this.ResetNrow();
                // The row reset runs before the column test, so when columns are exhausted the
                // plate briefly holds the minimum rows until StepRestore below.
                if (!this.IncrementNCol())
                {
                    // Restore original configuration
                    StepRestore(lc, ln);
                    // Goes back to the pattern held before this call, undoing the row reset, and
                    // recomputes the data so it matches the plate again.
                    this.DoUpdateData();

                    // Nothing else left, finish
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rows are set before columns; each reset calls DoUpdateData, so the data is computed
        /// twice.
        /// </summary>
        public override void Reset()
        {
            this.ResetNrow();
            this.ResetNcol();
        }
    }


    /// <summary>
    /// Replaces the computed limits with the explicit lists of a BoltOptimizationData. All four
    /// limit methods and both next-value methods are overridden, so the null plate-length check
    /// passed to the base is never called.
    /// </summary>
    public class BoltCustomOptimization : BoltOptimization
    {
        private readonly BoltOptimizationData mCustomInfo;

        /// <summary>
        /// The cursor is rewound before the base sets the count to the list's first value, so
        /// GetNext starts again from the list's head.
        /// </summary>
        protected override void ResetNcol()
        {
            mCustomInfo.GotoFirstNCol();
            base.ResetNcol();
        }

        protected override void ResetNrow()
        {
            mCustomInfo.GotoFirstNRow();
            base.ResetNrow();
        }

        protected override int GetMinNCol()
        {
            return mCustomInfo.MinNCol;
        }

        protected override int GetMaxNCol()
        {
            return mCustomInfo.MaxNCol;
        }

        protected override int GetMinNRow()
        {
            return mCustomInfo.MinNRow;
        }

        protected override int GetMaxNRow()
        {
            return mCustomInfo.MaxNRow;
        }

        public override int GetNextNrow()
        {
            return mCustomInfo.NextNRow;
        }

        public override int GetNextNCol()
        {
            return mCustomInfo.NextNCol;
        }

        public BoltCustomOptimization(CapacityInfo CapacityInfo, BoltOptimizationData CustomInfo, 
            UpdateDataDelegate OnUpdateData, TGenericPlate Plate) :
            base(CapacityInfo, OnUpdateData, Plate, null)
        {
            mCustomInfo = CustomInfo;
        }
    }

    /// <summary>
    /// Thickens the plate's tp from a unit-dependent start by DeltaThickness until MaxThickness is
    /// reached.
    /// </summary>
    public class PlateThickessOptimization : PartOptimizer
    {
        private readonly TGenericPlate FPlate;

        protected override string GetStateLabel()
        {
            return "tp=" + Quantity.FromL(FPlate.tp, GlobalUnitSystem.Length.Unit).ToString();
        }

        public PlateThickessOptimization(CapacityInfo CapacityInfo, UpdateDataDelegate OnUpdateData, TGenericPlate Plate) :
            base(CapacityInfo, OnUpdateData)
        {
            FPlate = Plate;
        }

        public override string LogTitles()
        {
            return "tp\tRatio";
        }

        public override string LogValues()
        {
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}", FPlate.tp , "N.C");
            else
                return string.Format("{0}\t{1}({2})", FPlate.tp, this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// Imperial units step by 1/16 in; any other unit steps by 2 mm.
        /// </summary>
        public static double DeltaThickness
        {
            get
            {
                switch (GlobalUnitSystem.UnitSystem.Length.Unit)
                {
                    case LengthUnit.Inch:
                    case LengthUnit.Foot:
                    case LengthUnit.Yard:
                        return 1.0/16 * GlobalUnitSystem.Length.In;
                    default:
                        // 2 mm for metric
                        return 2 * GlobalUnitSystem.Length.mm;
                }
            }
        }

        public static double MaxThickness
        {
            get
            {
                switch (GlobalUnitSystem.UnitSystem.Length.Unit)
                {
                    case LengthUnit.Inch:
                    case LengthUnit.Foot:
                    case LengthUnit.Yard:
                        return 2.0 * GlobalUnitSystem.Length.In;                    
                    default:
                        // 50mm for metric
                        return 50 * GlobalUnitSystem.Length.mm;
                }
            }
        }

        /// <summary>
        /// Metric plates start at 6 mm and then take 8, 10, ... 50 mm, 23 thicknesses in all;
        /// imperial plates go from 0.25 in to 2 in by 1/16 in, 29 thicknesses.
        /// </summary>
        public override  void Reset()
        {
            switch (GlobalUnitSystem.UnitSystem.Length.Unit)
            {
                case LengthUnit.Inch:
                case LengthUnit.Foot:
                case LengthUnit.Yard:
                    FPlate.tp = 0.25 * GlobalUnitSystem.Length.In;
                    break;
                default:
                    FPlate.tp = 6 * GlobalUnitSystem.Length.mm;
                    break;
            }
            this.DoUpdateData();
        }

        //Call only if result ratio is greater than 1
        public override bool Step()
        {
            // The check comes before the increment: at 50 mm the test 50 > 50 - ZERO holds and the
            // search stops, while at 48 mm it moves to 50 mm, so the maximum is the last thickness
            // taken.
            if (FPlate.tp > (MaxThickness - MathEx.ZERO))
                return false;

            // step in 1/16 " steps
            FPlate.tp += DeltaThickness;

            // Update the current phi
            this.DoUpdateData();

            return true;
        }
    }

    /// <summary>
    /// Raises an integer weld size D by one per step within the limits returned by FCheckWeldSize;
    /// subclasses only supply how D is read and written.
    /// </summary>
    public abstract class WeldOptimization : PartOptimizer
    {
            /// <summary>
            /// Upper limit on D used when the constraint gives no maximum.
            /// </summary>
            private const int CNX_MAX_WELD_D = 16;
    private readonly IntegerCheckDelegate FCheckWeldSize;

    protected abstract int GetWeldD();
    protected abstract void SetWeldD(int Value);

    protected override string GetStateLabel()
    {
        // i.e. D=3; 
        return "D=" + GetWeldD();
    }
        public WeldOptimization(CapacityInfo CapacityInfo,
                            UpdateDataDelegate OnUpdateData,
                            IntegerCheckDelegate CheckWeldSize) :
        base(CapacityInfo, OnUpdateData)
        {
            FCheckWeldSize = CheckWeldSize;
        }

        public override string LogTitles()
        {
            return "D\tRatio";
        }

        public override string LogValues()
        {
            // i.e. 'SMALLS-50'   0.7
            if (ValidGeometry() == false)
                return string.Format("{0}\t{1}", GetWeldD(), "N.C");
            else
                return string.Format("{0}\t{1}({2})", GetWeldD(), this.MaxRatio, this.CriticalCapacity + 1);
        }

        /// <summary>
        /// If there is no constraint, or no minimum in it, D keeps its current value, but the data
        /// is still updated.
        /// </summary>
        public override void Reset()
        {
            IntegerCheckConstrains lConstrains = FCheckWeldSize();

            if (lConstrains != null)
            {
                if (lConstrains.MinValue != null)
                    this.SetWeldD(lConstrains.MinValue.Value);
            }
            this.DoUpdateData();
        }

        public override bool Step()
        {
            // change d
            IntegerCheckConstrains lConstrains = FCheckWeldSize();
            if (lConstrains == null)
                return false;

            // A missing maximum falls back to CNX_MAX_WELD_D and a missing minimum to 1; a null
            // constraint ends the search at once.
            int lWELD_MAX = lConstrains.MaxValue != null ? lConstrains.MaxValue.Value : CNX_MAX_WELD_D;
            int lWELD_MIN = lConstrains.MinValue != null ? lConstrains.MinValue.Value : 1;

            if (this.GetWeldD() >= lWELD_MAX)
                return false;

            // Clamping lets a D below the minimum jump straight to it: with limits 5 to 8 and D =
            // 3 the next D is 5, and at D = 8 the check above has already returned false.
            this.SetWeldD(Math.Min(lWELD_MAX, Math.Max(lWELD_MIN, GetWeldD() + 1)));
            this.DoUpdateData();

            return true;
        }
    }

    /// <summary>
    /// D is written as a weld size converted by WeldTools.WeldDToWeldSize but read back from the
    /// plate's WeldD, so Step advances only if WeldD follows the size written here.
    /// </summary>
    public class TWeldedPlateOptimization : WeldOptimization
    {
        private readonly TGenericPlate FPlate;

        protected override int GetWeldD()
        {
            return FPlate.WeldD;
        }

        protected override void SetWeldD(int Value)
        {
            FPlate.WeldSize = WeldTools.WeldDToWeldSize(Value);
        }

        public TWeldedPlateOptimization(CapacityInfo CapacityInfo,
                            UpdateDataDelegate OnUpdateData,
                            TGenericPlate Plate,
                            IntegerCheckDelegate CheckWeldSize) :
            base(CapacityInfo, OnUpdateData, CheckWeldSize)
        {
            FPlate = Plate;
        }
    }

    /// <summary>
    /// Reads and writes D through the caller's delegates, with no conversion between D and weld
    /// size.
    /// </summary>
    public class TWeldDOptimization : WeldOptimization
    {
        private readonly GetIntegerDelegate FGetWeldD;
        private readonly SetIntegerDelegate FSetWeldD;

        protected override int GetWeldD()
        {
            return FGetWeldD();
        }

        protected override void SetWeldD(int Value)
        {
            FSetWeldD(Value);
        }

        public TWeldDOptimization(CapacityInfo CapacityInfo,
                            UpdateDataDelegate OnUpdateData,
                            GetIntegerDelegate GetWeldD,
                            SetIntegerDelegate SetWeldD,
                            IntegerCheckDelegate CheckWeldSize) :
            base(CapacityInfo, OnUpdateData, CheckWeldSize)
        {
            FGetWeldD = GetWeldD;
            FSetWeldD = SetWeldD;
        }
    }

    /// <summary>
    /// Each Optimize method builds one optimizer from the given callbacks and registers it through
    /// AddOptimizer; UserMaxRatio goes to the base constructor unchanged.
    /// </summary>
    public class SteelFrameConnectionOptimizer : SteelConnectionOptimizer
    {
        public SteelFrameConnectionOptimizer(double UserMaxRatio) : base(UserMaxRatio) { }

        public void OptimizeBoltedPlate(UpdateDataDelegate OnUpdateData,
            TGenericPlate Plate, DoubleCheckDelegate CheckPlateLength, CapacityInfo CapacityInfo)
        {
            // Optimization process includes plate.nrow, plate.ncol (number of rows and columns for the bolts)
            AddOptimizer(new BoltOptimization(CapacityInfo, OnUpdateData, Plate, CheckPlateLength));
        }

        /// <summary>
        /// CustomInfo is copied by value, but because its lists and cursors are arrays, the
        /// optimizer shares them with the caller's copy.
        /// </summary>
        public void OptimizeBoltedPlate(UpdateDataDelegate OnUpdateData,
            TGenericPlate Plate, CapacityInfo CapacityInfo, BoltOptimizationData CustomInfo)
        {
            // Optimization process includes plate.nrow, plate.ncol (number of rows and columns for the bolts)
            AddOptimizer(new BoltCustomOptimization(CapacityInfo, CustomInfo, OnUpdateData, Plate));
        }

        public void OptimizeWeldedPlate(UpdateDataDelegate OnUpdateData,
            TGenericPlate Plate, IntegerCheckDelegate CheckWeldSize, CapacityInfo CapacityInfo)
        {
            // Optimization process includes weld size
            AddOptimizer(new TWeldedPlateOptimization(CapacityInfo, OnUpdateData, Plate, CheckWeldSize));
        }

        public void OptimizeWeldedPlate(UpdateDataDelegate OnUpdateData,
                    GetIntegerDelegate GetWeldD, SetIntegerDelegate SetWeldD, IntegerCheckDelegate CheckWeldSize, CapacityInfo CapacityInfo)
        {
            // Optimization process includes weld size
            AddOptimizer(new TWeldDOptimization(CapacityInfo, OnUpdateData, GetWeldD, SetWeldD, CheckWeldSize));
        }

        public void OptimizePlateThickness(UpdateDataDelegate OnUpdateData,
                                           TGenericPlate Plate, CapacityInfo CapacityInfo)
        {
            // Optimization process includes plate.tp
            AddOptimizer(new PlateThickessOptimization(CapacityInfo, OnUpdateData, Plate));
        }

        public void OptimizeAnchorLength(UpdateDataDelegate OnUpdateData,
            GetDoubleDelegate OnGetAnchorLength, SetDoubleDelegate OnSetAnchorLength, CapacityInfo CapacityInfo, DimensionInfo DimensionInfo)
        {
            // Optimization process includes anchor.hef 
            AddOptimizer(new AnchorLengthOptimization(CapacityInfo, OnUpdateData, OnGetAnchorLength, OnSetAnchorLength, DimensionInfo));
        }

        public void OptimizeAnchorDiameter(UpdateDataDelegate OnUpdateData,
                TOnGetEAnchorDiameter OnGetAnchorDiameter, TOnSetEAnchorDiameter OnSetAnchorDiameter,
                GetBooleanDelegate OnGetValidStep, CapacityInfo CapacityInfo, AnchorDiameterSize[] AnchorDiameters)
        {
            AddOptimizer(new AnchorDiameterOptimization(CapacityInfo, OnUpdateData, OnGetAnchorDiameter, OnSetAnchorDiameter, OnGetValidStep, AnchorDiameters));
        }

        public void OptimizeAnchor(UpdateDataDelegate OnUpdateData,
                                    GetAnchorDelegate GetAnchor, SetAnchorDelegate SetAnchor, GetAnchorValidDelegate GetValidAnchor, CapacityInfo CapacityInfo)
        {
            // Optimization process includes all the anchors  .Size (not diameter), .AnkString(not einkString)
            AddOptimizer(new AnchorOptimization(CapacityInfo, OnUpdateData, GetAnchor, SetAnchor, GetValidAnchor));
        }

    }
}
