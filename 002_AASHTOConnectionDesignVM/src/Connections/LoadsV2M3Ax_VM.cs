/*
 * Wraps spreadsheet-style load data in a view model whose Records property converts between the
 * shared SpreadSheetData store and an array of LoadsV2M3AxRecord_VM objects. Reading Records runs
 * CreateRecords, which copies every row of the store into a newly built record view model. Writing
 * Records runs AssignRecords, which copies each view-model record into a new LoadsV2M3AxRecord and
 * replaces the store's Data array as a whole. Nothing is cached between calls, so the store stays
 * the single place the rows live.
 */
using System.Collections.Generic;
using System.Linq;

using AASHTOConnectionDesign.Connections;

namespace AASHTOConnectionDesignVM.Connections
{
    public class LoadsV2M3Ax_VM
    {
        #region Fields

        /// <summary>
        /// Set once by the constructor and never replaced. It is the caller's own object, so the
        /// Records setter writes straight into the store the caller holds.
        /// </summary>
        private readonly General.Core.SpreadSheetData<ILoadsV2M3AxRecord> mData;

        #endregion

        #region Methods

        /// <summary>
        /// Builds a fresh array on each call, in the store's enumeration order. A store of three
        /// rows gives three new view-model records. An empty store gives an empty array. Because
        /// the objects are new, setting a property on a returned record leaves the store unchanged
        /// until the array is assigned back through Records.
        /// </summary>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2M3AxRecord_VM> TempAr = new List<LoadsV2M3AxRecord_VM>();
            foreach (var E in mData)
            {
                LoadsV2M3AxRecord_VM TempVar = new LoadsV2M3AxRecord_VM();
                // The property list here must match the one in AssignRecords field for field. A
                // property added to one method and not the other is lost on a read-then-write
                // round trip.
                TempVar.Description = E.Description;
                TempVar.AlphaFactorTopPos = E.AlphaFactorTopPos;
                TempVar.AlphaFactorBotPos = E.AlphaFactorBotPos;
                TempVar.AlphaFactorTopNeg = E.AlphaFactorTopNeg;
                TempVar.AlphaFactorBotNeg = E.AlphaFactorBotNeg;
                TempVar.V2DC1 = E.V2DC1;
                TempVar.M22TopDC1 = E.M22TopDC1;
                TempVar.M22BottomDC1 = E.M22BottomDC1;
                TempVar.M33DC1 = E.M33DC1;
                TempVar.M11DC1 = E.M11DC1;
                TempVar.V2DC2 = E.V2DC2;
                TempVar.M22TopDC2 = E.M22TopDC2;
                TempVar.M22BottomDC2 = E.M22BottomDC2;
                TempVar.M33DC2 = E.M33DC2;
                TempVar.M11DC2 = E.M11DC2;
                TempVar.V2DW = E.V2DW;
                TempVar.M22TopDW = E.M22TopDW;
                TempVar.M22BottomDW = E.M22BottomDW;
                TempVar.M33DW = E.M33DW;
                TempVar.M11DW = E.M11DW;
                TempVar.V2FSW = E.V2FSW;
                TempVar.M22TopFSW = E.M22TopFSW;
                TempVar.M22BottomFSW = E.M22BottomFSW;
                TempVar.M33FSW = E.M33FSW;
                TempVar.V2LLPositive = E.V2LLPositive;
                TempVar.M22TopLLPositive = E.M22TopLLPositive;
                TempVar.M22BottomLLPositive = E.M22BottomLLPositive;
                TempVar.M33LLPositive = E.M33LLPositive;
                TempVar.M11LLPositive = E.M11LLPositive;
                TempVar.V2LLNegative = E.V2LLNegative;
                TempVar.M22TopLLNegative = E.M22TopLLNegative;
                TempVar.M22BottomLLNegative = E.M22BottomLLNegative;
                TempVar.M33LLNegative = E.M33LLNegative;
                TempVar.M11LLNegative = E.M11LLNegative;
                TempVar.Eta = E.Eta;
                TempVar.DC1Min = E.DC1Min;
                TempVar.DC1Max = E.DC1Max;
                TempVar.DC2Min = E.DC2Min;
                TempVar.DC2Max = E.DC2Max;
                TempVar.DWMin = E.DWMin;
                TempVar.DWMax = E.DWMax;
                TempVar.FSWMin = E.FSWMin;
                TempVar.FSWMax = E.FSWMax;
                TempVar.LLMin = E.LLMin;
                TempVar.LLMax = E.LLMax;
                TempVar.LoadType = E.LoadType;
                TempVar.Composite = E.Composite;
                TempAr.Add(TempVar);
            }

            return TempAr.ToArray();
        }

        /// <summary>
        /// Replaces the store's contents rather than merging into them. Passing two records where
        /// the store held five leaves it with two. An empty array empties it. A null array throws
        /// when Records.Length is read, before the store is touched.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            // Sized from the input so each converted record keeps its input position, tracked by
            // i.
            ILoadsV2M3AxRecord[] TempAr = new ILoadsV2M3AxRecord[Records.Length];
            int i = 0;
            foreach (var E in Records)
            {
                var TempVar = new LoadsV2M3AxRecord();
                TempVar.Description = E.Description;
                TempVar.AlphaFactorTopPos = E.AlphaFactorTopPos;
                TempVar.AlphaFactorBotPos = E.AlphaFactorBotPos;
                TempVar.AlphaFactorTopNeg = E.AlphaFactorTopNeg;
                TempVar.AlphaFactorBotNeg = E.AlphaFactorBotNeg;
                TempVar.V2DC1 = E.V2DC1;
                TempVar.M22TopDC1 = E.M22TopDC1;
                TempVar.M22BottomDC1 = E.M22BottomDC1;
                TempVar.M33DC1 = E.M33DC1;
                TempVar.M11DC1 = E.M11DC1;
                TempVar.V2DC2 = E.V2DC2;
                TempVar.M22TopDC2 = E.M22TopDC2;
                TempVar.M22BottomDC2 = E.M22BottomDC2;
                TempVar.M33DC2 = E.M33DC2;
                TempVar.M11DC2 = E.M11DC2;
                TempVar.V2DW = E.V2DW;
                TempVar.M22TopDW = E.M22TopDW;
                TempVar.M22BottomDW = E.M22BottomDW;
                TempVar.M33DW = E.M33DW;
                TempVar.M11DW = E.M11DW;
                TempVar.V2FSW = E.V2FSW;
                TempVar.M22TopFSW = E.M22TopFSW;
                TempVar.M22BottomFSW = E.M22BottomFSW;
                TempVar.M33FSW = E.M33FSW;
                TempVar.V2LLPositive = E.V2LLPositive;
                TempVar.M22TopLLPositive = E.M22TopLLPositive;
                TempVar.M22BottomLLPositive = E.M22BottomLLPositive;
                TempVar.M33LLPositive = E.M33LLPositive;
                TempVar.M11LLPositive = E.M11LLPositive;
                TempVar.V2LLNegative = E.V2LLNegative;
                TempVar.M22TopLLNegative = E.M22TopLLNegative;
                TempVar.M22BottomLLNegative = E.M22BottomLLNegative;
                TempVar.M33LLNegative = E.M33LLNegative;
                TempVar.M11LLNegative = E.M11LLNegative;
                TempVar.Eta = E.Eta;
                TempVar.DC1Min = E.DC1Min;
                TempVar.DC1Max = E.DC1Max;
                TempVar.DC2Min = E.DC2Min;
                TempVar.DC2Max = E.DC2Max;
                TempVar.DWMin = E.DWMin;
                TempVar.DWMax = E.DWMax;
                TempVar.FSWMin = E.FSWMin;
                TempVar.FSWMax = E.FSWMax;
                TempVar.LLMin = E.LLMin;
                TempVar.LLMax = E.LLMax;
                TempVar.LoadType = E.LoadType;
                TempVar.Composite = E.Composite;
                // The interface-typed slot holds a concrete LoadsV2M3AxRecord, which is what the
                // store's Data array expects.
                TempAr[i] = TempVar;
                i += 1;
            }
            
            // Assigned only after the loop finishes, so the store is swapped in one step and never
            // sees a partly filled array.
            mData.Data = TempAr;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The store is kept without a null check. A null store only fails later, when Records is
        /// read or written.
        /// </summary>
        public LoadsV2M3Ax_VM(General.Core.SpreadSheetData<ILoadsV2M3AxRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Each get returns a new copy. Code that edits records should read once, change the
        /// returned array, and assign it back, rather than changing Records[i] in place.
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }

            set
            {
                AssignRecords(value);
            }
        }

        #endregion
    }
}
