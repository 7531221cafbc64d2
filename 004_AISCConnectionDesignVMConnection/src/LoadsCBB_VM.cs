/*
 * Defines a row for load cases that combine axial, V2 and M33 values, left-beam axial, V2 and M3
 * values, column axial and V2, four brace axial forces and a load type, together with an adapter
 * to the spreadsheet data. Attributes on the row give each column an Indexing position from 0 to
 * 13, a label key, a width and a quantity type, and class-level headings group those positions.
 * LoadsCBB_VM rebuilds the row array on every read of Records and replaces the stored records
 * wholesale on every write, copying all fourteen values each way.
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
    /// The pairs match Indexing values: 1 to 3 spans Axial, V2 and M33, 4 to 6 the left-beam trio,
    /// 7 to 8 ColAxial and ColV2, and 9 through 12 each cover one brace; LoadType at 13 has no
    /// group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_0000000E", typeof(AISCStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 7, 8)]
    [ColumnGroupHeading("LABEL_SCR_0000000B", typeof(AISCStrings), 9, 9)]
    [ColumnGroupHeading("LABEL_SCR_0000000C", typeof(AISCStrings), 10, 10)]
    [ColumnGroupHeading("LABEL_SCR_0000000F", typeof(AISCStrings), 11, 11)]
    [ColumnGroupHeading("LABEL_SCR_00000010", typeof(AISCStrings), 12, 12)]
    public class LoadsCBBRecord_VM
    {
        /// <summary>
        /// Left null by the constructor, unlike the quantity fields below.
        /// </summary>
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mLeftBeamAxial;
        private Quantity mLeftBeamV2;
        private Quantity mLeftBeamM3;
        private Quantity mColAxial;
        private Quantity mColV2;
        private Quantity mBrace1Axial;
        private Quantity mBrace2Axial;
        private Quantity mBrace3Axial;
        private Quantity mBrace4Axial;
        private int mLoadType;

        public LoadsCBBRecord_VM()
        {
            // All twelve quantities start at zero; the data type agrees with each property's
            // QuantitySpecifications, ReactionMoment for M33 and LeftBeamM3 and ReactionLoad for
            // the rest.
            mAxial = 0.0.FromDataType(DataType.ReactionLoad);
            mV2 = 0.0.FromDataType(DataType.ReactionLoad);
            mM33 = 0.0.FromDataType(DataType.ReactionMoment);
            mLeftBeamAxial = 0.0.FromDataType(DataType.ReactionLoad);
            mLeftBeamV2 = 0.0.FromDataType(DataType.ReactionLoad);
            mLeftBeamM3 = 0.0.FromDataType(DataType.ReactionMoment);
            mColAxial = 0.0.FromDataType(DataType.ReactionLoad);
            mColV2 = 0.0.FromDataType(DataType.ReactionLoad);
            mBrace1Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mBrace2Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mBrace3Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mBrace4Axial = 0.0.FromDataType(DataType.ReactionLoad);
            mLoadType = 0;
        }

        /// <summary>
        /// Indexing 13 links this list to LoadType; keys 0 and 1 are offered, and the constructor
        /// default 0 is among them.
        /// </summary>
        [Indexing(13), ValuesList]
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
                // Equals is only called on a non-null field; while the field is null every
                // assignment goes through.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Axial
        {
            get => mAxial;
            set
            {
                // Equal values return early; the setter has no other effect, so this only avoids
                // rewriting the same value.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2), Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity V2
        {
            get => mV2;
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        [Indexing(3), Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionMoment, false)]
        public Quantity M33
        {
            get => mM33;
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }

        /// <summary>
        /// Reuses Axial's label key; only its group heading, over positions 4 to 6, differs from
        /// the Axial and ColAxial columns.
        /// </summary>
        [Indexing(4), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity LeftBeamAxial
        {
            get => mLeftBeamAxial;
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        /// <summary>
        /// Same label key as V2 and ColV2, set apart by its group heading.
        /// </summary>
        [Indexing(5), Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity LeftBeamV2
        {
            get => mLeftBeamV2;
            set
            {
                if (mLeftBeamV2.Equals(value))
                    return;
                mLeftBeamV2 = value;
            }
        }

        /// <summary>
        /// Same label key and ReactionMoment type as M33.
        /// </summary>
        [Indexing(6), Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionMoment, false)]
        public Quantity LeftBeamM3
        {
            get => mLeftBeamM3;
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        /// <summary>
        /// ColAxial and ColV2 sit under the heading for positions 7 to 8 and reuse the label keys
        /// of Axial and V2.
        /// </summary>
        [Indexing(7), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity ColAxial
        {
            get => mColAxial;
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [Indexing(8), Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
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

        /// <summary>
        /// The four brace columns share one label key and each has a heading of its own, positions
        /// 9 to 12.
        /// </summary>
        [Indexing(9), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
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

        [Indexing(10), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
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

        [Indexing(11), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Brace3Axial
        {
            get => mBrace3Axial;
            set
            {
                if (mBrace3Axial.Equals(value))
                    return;
                mBrace3Axial = value;
            }
        }

        [Indexing(12), Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50), QuantitySpecifications(DataType.ReactionLoad, false)]
        public Quantity Brace4Axial
        {
            get => mBrace4Axial;
            set
            {
                if (mBrace4Axial.Equals(value))
                    return;
                mBrace4Axial = value;
            }
        }

        /// <summary>
        /// Stored as the integer key of a LoadTypeItems entry; the setter itself accepts any int.
        /// </summary>
        [Indexing(13), Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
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
    /// Keeps only the SpreadSheetData reference it was built with; both directions of Records go
    /// through it.
    /// </summary>
    public class LoadsCBB_VM
    {
        private readonly SpreadSheetData<AISCConnections.ILoadsCBBRecord> mData;
        private LoadsCBBRecord_VM[] CreateRecords()
        {
            List<LoadsCBBRecord_VM> Result = new List<LoadsCBBRecord_VM>();
            // Enumerates mData in order and copies all fourteen values into each new row; every
            // read returns new row objects.
            foreach (var Record in mData)
            {
                Result.Add(new LoadsCBBRecord_VM
                {
                    Description = Record.Description,
                    Axial = Record.Axial,
                    V2 = Record.V2,
                    M33 = Record.M33,
                    LeftBeamAxial = Record.LeftBeamAxial,
                    LeftBeamV2 = Record.LeftBeamV2,
                    LeftBeamM3 = Record.LeftBeamM3,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    Brace1Axial = Record.Brace1Axial,
                    Brace2Axial = Record.Brace2Axial,
                    Brace3Axial = Record.Brace3Axial,
                    Brace4Axial = Record.Brace4Axial,
                    LoadType = Record.LoadType,
                });
            }
            return Result.ToArray();
        }
        private void AssignRecords(LoadsCBBRecord_VM[] Records)
        {
            // One slot per row, filled in order by Counter; mData.Data is set only after the loop,
            // so a null array or a null row throws before any stored data is replaced.
            AISCConnections.ILoadsCBBRecord[] RecordsRef = new AISCConnections.ILoadsCBBRecord[Records.Length];
            int Counter = 0;
            foreach (var Record in Records)
            {
                // Adding a column means extending this initializer, the one in CreateRecords, the
                // row constructor and the Indexing and heading numbers together.
                RecordsRef[Counter++] = new AISCConnections.LoadsCBBRecord
                {
                    Description = Record.Description,
                    Axial = Record.Axial,
                    V2 = Record.V2,
                    M33 = Record.M33,
                    LeftBeamAxial = Record.LeftBeamAxial,
                    LeftBeamV2 = Record.LeftBeamV2,
                    LeftBeamM3 = Record.LeftBeamM3,
                    ColAxial = Record.ColAxial,
                    ColV2 = Record.ColV2,
                    Brace1Axial = Record.Brace1Axial,
                    Brace2Axial = Record.Brace2Axial,
                    Brace3Axial = Record.Brace3Axial,
                    Brace4Axial = Record.Brace4Axial,
                    LoadType = Record.LoadType,
                };
            }
            // Replaces the whole record set at once; no stored record is edited in place.
            mData.Data = RecordsRef;
        }
        public LoadsCBB_VM(SpreadSheetData<AISCConnections.ILoadsCBBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// A read returns a new array each time, so edits to its rows must be written back by
        /// assigning the array.
        /// </summary>
        public LoadsCBBRecord_VM[] Records 
        { 
            get => CreateRecords();
            set => AssignRecords(value);
        }
    }
}
