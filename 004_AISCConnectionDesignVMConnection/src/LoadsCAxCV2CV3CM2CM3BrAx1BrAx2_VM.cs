/*
 * Defines a row for load cases with column axial, V2, V3, M22 and M33 values, two brace axial
 * forces and a load type, plus an adapter between such rows and the spreadsheet data. Attributes
 * on the row give each column an Indexing position, a label key, a width and a quantity type.
 * LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM builds new rows on every read of Records and replaces the
 * stored records with new domain objects on every write.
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
    /// The numeric pairs match the Indexing values below: 0 to 0 is Description, 1 to 5 spans
    /// ColAxial through ColM33, and 6 and 7 each hold one brace column; LoadType at 8 falls under
    /// no group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 1, 5)]
    [ColumnGroupHeading("LABEL_SCR_0000000B", typeof(AISCStrings), 6, 6)]
    [ColumnGroupHeading("LABEL_SCR_0000000C", typeof(AISCStrings), 7, 7)]
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM
    {
        /// <summary>
        /// Left null by the constructor, which sets only the quantities and LoadType.
        /// </summary>
        private string mDescription;
        private Quantity mColAxial;
        private Quantity mColV2;
        private Quantity mColV3;
        private Quantity mColM22;
        private Quantity mColM33;
        private Quantity mBrace1Axial;
        private Quantity mBrace2Axial;
        private int mLoadType;

        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM()
        {
            // Each quantity starts at zero in the data type its QuantitySpecifications attribute
            // declares: ReactionMoment for ColM22 and ColM33, ReactionLoad for the rest.
            mColAxial = 0.0.FromDataType(DataType.ReactionLoad);
            mColV2 = 0.0.FromDataType(DataType.ReactionLoad);
            mColV3 = 0.0.FromDataType(DataType.ReactionLoad);
            mColM22 = 0.0.FromDataType(DataType.ReactionMoment);
            mColM33 = 0.0.FromDataType(DataType.ReactionMoment);
            mBrace1Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mBrace2Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mLoadType = 0;
        }

        /// <summary>
        /// Shares Indexing 8 with LoadType and supplies its choices; keys 0 and 1 are listed, and 0
        /// is the constructor default.
        /// </summary>
        [Indexing(8), ValuesList]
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
                // The null check keeps Equals from being called on a null field; while
                // mDescription is null any value, null included, is stored.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity ColAxial
        {
            get => mColAxial;
            set
            {
                // Equal values return early; the setter does nothing else, so the check only skips
                // a redundant write.
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [Indexing(2), Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity ColV2
        {
            get => mColV2;
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }

        [Indexing(3), Column("LABEL_SCR_00000008", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity ColV3
        {
            get => mColV3;
            set
            {
                if (mColV3.Equals(value))
                    return;
                mColV3 = value;
            }
        }

        [Indexing(4), Column("LABEL_SCR_00000009", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionMoment, false)]
        public Quantity ColM22
        {
            get => mColM22;
            set
            {
                if (mColM22.Equals(value))
                    return;
                mColM22 = value;
            }
        }

        [Indexing(5), Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionMoment, false)]
        public Quantity ColM33
        {
            get => mColM33;
            set
            {
                if (mColM33.Equals(value))
                    return;
                mColM33 = value;
            }
        }

        /// <summary>
        /// Uses the same label key as ColAxial; only the group headings at positions 6 and 7 differ
        /// between these columns.
        /// </summary>
        [Indexing(6), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Brace1Axial
        {
            get => mBrace1Axial;
            set
            {
                if (mBrace1Axial.Equals(value))
                    return;
                mBrace1Axial = value;
            }
        }

        [Indexing(7), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Brace2Axial
        {
            get => mBrace2Axial;
            set
            {
                if (mBrace2Axial.Equals(value))
                    return;
                mBrace2Axial = value;
            }
        }

        [Indexing(8), Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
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
    /// <summary>
    /// Holds no state but the SpreadSheetData reference passed in, which Records reads and
    /// overwrites.
    /// </summary>
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM
    {
        private readonly SpreadSheetData<AISCConnections.ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> mData;
        /// <summary>
        /// Enumerates mData and copies all nine values into a new row per record, so each read
        /// returns row objects separate from earlier reads.
        /// </summary>
        private LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] CreateRecords()
        {
            List<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM> Result = new List<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM>();
            foreach (var Record in mData)
            {
                Result.Add(new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM
                {
                    Description = Record.Description,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    ColV3 = Record.ColV3,
                    ColM22 = Record.ColM22,
                    ColM33 = Record.ColM33,
                    Brace1Axial = Record.Brace1Axial,
                    Brace2Axial = Record.Brace2Axial,
                    LoadType = Record.LoadType,
                });
            }
            return Result.ToArray();
        }
        private void AssignRecords(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Records)
        {
            // One slot per incoming row; mData.Data is set once after the loop, so a null array or
            // a null row throws before any stored data is replaced.
            AISCConnections.ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record[] RecordsRef = new AISCConnections.ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record[Records.Length];
            int Counter = 0;
            foreach (var Record in Records)
            {
                RecordsRef[Counter++] = new AISCConnections.LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
                {
                    Description = Record.Description,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    ColV3 = Record.ColV3,
                    ColM22 = Record.ColM22,
                    ColM33 = Record.ColM33,
                    Brace1Axial = Record.Brace1Axial,
                    Brace2Axial = Record.Brace2Axial,
                    LoadType = Record.LoadType,
                };
            }
            mData.Data = RecordsRef;
        }
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM(SpreadSheetData<AISCConnections.ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get builds a new array, so callers that edit rows must assign the array back for
        /// the edits to reach mData.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Records
        {
            get => CreateRecords();
            set => AssignRecords(value);
        }
    }
}
