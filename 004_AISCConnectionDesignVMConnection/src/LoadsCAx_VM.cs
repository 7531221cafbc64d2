/*
 * Defines a row for load cases with one axial force and a load type, plus an adapter that copies
 * such rows to and from the spreadsheet data. Reading Records produces a new LoadsCAxRecord_VM per
 * stored record; writing it builds new LoadsCAxRecord objects and replaces the stored data in one
 * assignment.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using System;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;
using System.Collections.Generic;
using System.Linq;
using AISCConnections = AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The single group heading spans Indexing 1 to 1, so it covers only Axial.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 1, 1)]
    public class LoadsCAxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private int mLoadType;

        public LoadsCAxRecord_VM()
        {
            // Zero in ReactionLoad, matching Axial's QuantitySpecifications; Description stays
            // null.
            mAxial = 0.0.FromDataType(DataType.ReactionLoad);
            mLoadType = 0;
        }

        /// <summary>
        /// Indexing 2 ties this two-entry list, keys 0 and 1, to the LoadType property.
        /// </summary>
        [Indexing(2), ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002) };
        }

        [Indexing(0), Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get => mDescription;
            set
            {
                // Equals is skipped while the field is null, so the first assignment always
                // stores, even null.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Axial
        {
            get => mAxial;
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2), Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get => mLoadType;
            set
            {
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }
    public class LoadsCAx_VM
    {
        private readonly SpreadSheetData<AISCConnections.ILoadsCAxRecord> mData;
        /// <summary>
        /// Copies the three values of each stored record in enumeration order; an empty data set
        /// gives an empty array.
        /// </summary>
        private LoadsCAxRecord_VM[] CreateRecords()
        {
            List<LoadsCAxRecord_VM> Result = new List<LoadsCAxRecord_VM>();
            foreach (var Record in mData)
            {
                Result.Add(new LoadsCAxRecord_VM
                {
                    Description = Record.Description,
                    Axial = Record.Axial,
                    LoadType = Record.LoadType,
                });
            }
            return Result.ToArray();
        }
        private void AssignRecords(LoadsCAxRecord_VM[] Records)
        {
            // Counter walks the array in step with the loop, filling all Records.Length slots
            // before mData.Data is replaced once; a null array or null element throws before that
            // replacement.
            AISCConnections.ILoadsCAxRecord[] RecordsRef = new AISCConnections.ILoadsCAxRecord[Records.Length];
            int Counter = 0;
            foreach (var Record in Records)
            {
                RecordsRef[Counter++] = new AISCConnections.LoadsCAxRecord
                {
                    Description = Record.Description,
                    Axial = Record.Axial,
                    LoadType = Record.LoadType,
                };
            }
            mData.Data = RecordsRef;
        }
        public LoadsCAx_VM(SpreadSheetData<AISCConnections.ILoadsCAxRecord> Data)
        {
            mData = Data;
        }

        public LoadsCAxRecord_VM[] Records 
        { 
            get => CreateRecords();
            set => AssignRecords(value);
        }
    }
}
