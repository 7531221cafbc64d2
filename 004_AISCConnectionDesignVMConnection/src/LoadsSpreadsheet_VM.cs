/*
 * View-model rows and wrappers that let a spreadsheet grid show and edit four kinds of connection
 * load tables. Each record class holds one editable row: a description, several force or moment
 * quantities and an integer load type. Attributes on its properties set each column's order,
 * label, width and unit kind. Each matching wrapper holds a shared SpreadSheetData. Reading its
 * Records property copies every stored record into fresh rows, and assigning Records builds new
 * domain records and replaces the stored data as a whole.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// One grid row of four brace axial forces. In each group heading the two trailing numbers
    /// match the Indexing positions of the columns it spans, so each brace column gets a heading of
    /// its own.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_0000000B", typeof(AISCStrings), 1, 1)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_0000000C", typeof(AISCStrings), 2, 2)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_0000000F", typeof(AISCStrings), 3, 3)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000010", typeof(AISCStrings), 4, 4)]
    public class LoadsHXBRecord_VM
    {
        private string mDescription;
        /// <summary>
        /// The four brace fields share one column label resource, so only their group headings tell
        /// them apart on screen.
        /// </summary>
        private Quantity mBrace1Axial;
        private Quantity mBrace2Axial;
        private Quantity mBrace3Axial;
        private Quantity mBrace4Axial;
        /// <summary>
        /// Holds the key picked from LoadTypeItems; it is zero unless set, so a new row starts on
        /// the first list entry.
        /// </summary>
        private int mLoadType;

        // Constructor
        public LoadsHXBRecord_VM()
            : base()
        {
            // Every quantity starts as a zero tagged with the force data type, so a row added in
            // the grid shows zeros instead of empty cells.
            mBrace1Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace2Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace3Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace4Axial = 0.0.FromDataType(DataType.FORCE);
        }

        /// <summary>
        /// Supplies the dropdown entries for the column whose Indexing is 5, which is LoadType.
        /// Keys 0 and 1 are stored in LoadType, and the strings are what the user sees.
        /// </summary>
        [ValuesListAttribute]
        [Indexing(5)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        /// <summary>
        /// Indexing 0 places this first, under the group heading that also spans index 0.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // String.Equals compares ordinally, so a change of case alone counts as new. While
                // the stored value is null, any value, null included, is stored.
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        /// <summary>
        /// The false flag in QuantitySpecifications is passed to the grid as given. The force data
        /// type picks the unit family used to show and parse the value.
        /// </summary>
        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Brace1Axial
        {
            get { return mBrace1Axial; }
            set
            {
                // An equal quantity leaves the field as it is. Any other value replaces it without
                // conversion.
                if (mBrace1Axial.Equals(value))
                    return;

                mBrace1Axial = value;
            }
        }

        [Indexing(2)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Brace2Axial
        {
            get { return mBrace2Axial; }
            set
            {
                if (mBrace2Axial.Equals(value))
                    return;

                mBrace2Axial = value;
            }
        }

        [Indexing(3)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Brace3Axial
        {
            get { return mBrace3Axial; }
            set
            {
                if (mBrace3Axial.Equals(value))
                    return;

                mBrace3Axial = value;
            }
        }

        [Indexing(4)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Brace4Axial
        {
            get { return mBrace4Axial; }
            set
            {
                if (mBrace4Axial.Equals(value))
                    return;

                mBrace4Axial = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // The setter accepts any int. Only the dropdown limits entries to 0 or 1.
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Adapts the shared HXB load store to the grid. It keeps no rows of its own, so every read and
    /// write goes straight to that store.
    /// </summary>
    public class LoadsHXB_VM
    {
        // Private members
        private readonly SpreadSheetData<AISCConnectionDesign.Connections.ILoadsHXBRecord> mData;

        // Properties
        public LoadsHXBRecord_VM[] Records
        {
            // Each read builds new row objects. Editing a returned row changes nothing stored
            // until an array is assigned back through the setter.
            get { return CreateRecords(); }
            // Assigning replaces the whole stored table. Rows left out of the array are dropped.
            set { AssignRecords(value); }
        }

        // Methods
        private LoadsHXBRecord_VM[] CreateRecords()
        {
            // Row order follows the store's enumeration. An empty store gives an empty array, not
            // null.
            List<LoadsHXBRecord_VM> recordsVM = new List<LoadsHXBRecord_VM>();
            // SpreadSheetData is enumerated directly, so the loop sees whatever records it yields
            // at the time of the call.
            foreach (AISCConnectionDesign.Connections.ILoadsHXBRecord record in mData)
            {
                LoadsHXBRecord_VM recordVM = new LoadsHXBRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Brace1Axial = record.Brace1Axial;
                recordVM.Brace2Axial = record.Brace2Axial;
                recordVM.Brace3Axial = record.Brace3Axial;
                recordVM.Brace4Axial = record.Brace4Axial;
                recordVM.LoadType = record.LoadType;
                recordsVM.Add(recordVM);
            }
            // Copies out to a plain array so the grid gets a fixed-length snapshot.
            return recordsVM.ToArray();
        }

        private void AssignRecords(LoadsHXBRecord_VM[] Records)
        {
            // The result has the same length as the input and the same order. A null argument
            // fails here because its Length is read.
            AISCConnectionDesign.Connections.ILoadsHXBRecord[] records = new AISCConnectionDesign.Connections.ILoadsHXBRecord[Records.Length];
            int iter = 0;
            foreach (LoadsHXBRecord_VM recordVM in Records)
            {
                // A new concrete domain record is made for each row. Two identical rows become two
                // separate records.
                AISCConnectionDesign.Connections.LoadsHXBRecord record = new AISCConnectionDesign.Connections.LoadsHXBRecord();
                record.Description = recordVM.Description;
                record.Brace1Axial = recordVM.Brace1Axial;
                record.Brace2Axial = recordVM.Brace2Axial;
                record.Brace3Axial = recordVM.Brace3Axial;
                record.Brace4Axial = recordVM.Brace4Axial;
                record.LoadType = recordVM.LoadType;
                records[iter] = record;
                iter++;
            }
            // Handing over the finished array updates the store in one step, after every row has
            // been copied.
            mData.Data = records;
        }

        // Constructor
        public LoadsHXB_VM(SpreadSheetData<AISCConnectionDesign.Connections.ILoadsHXBRecord> Data)
        {
            // Keeps the caller's store by reference, so other holders of the same SpreadSheetData
            // see changes made through Records.
            mData = Data;
        }
    }

    /// <summary>
    /// One row with a force and moment pair and two column forces. The headings span indexes 1 to 2
    /// and 3 to 4, covering Axial with M33 and ColAxial with ColV2.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000003", typeof(AISCStrings), 1, 2)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000005", typeof(AISCStrings), 3, 4)]
    public class LoadsM3AxCV2CAxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mM33;
        private Quantity mColAxial;
        private Quantity mColV2;
        private int mLoadType;

        // Constructor
        public LoadsM3AxCV2CAxRecord_VM()
            : base()
        {
            // M33 is seeded with the moment data type, and the other three quantities with force.
            mAxial = 0.0.FromDataType(DataType.FORCE);
            mM33 = 0.0.FromDataType(DataType.MOMENT);
            mColAxial = 0.0.FromDataType(DataType.FORCE);
            mColV2 = 0.0.FromDataType(DataType.FORCE);
        }

        /// <summary>
        /// Ties the same two load type entries to index 5, where LoadType sits in this row type.
        /// </summary>
        [ValuesListAttribute]
        [Indexing(5)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;

                mAxial = value;
            }
        }

        /// <summary>
        /// Marked as a moment, so the grid handles it in moment units while the neighbouring Axial
        /// column uses force units.
        /// </summary>
        [Indexing(2)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;

                mM33 = value;
            }
        }

        [Indexing(3)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals(value))
                    return;

                mColAxial = value;
            }
        }

        /// <summary>
        /// Set at Indexing 4, so it closes the group heading that starts at ColAxial.
        /// </summary>
        [Indexing(4)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        public Quantity ColV2
        {
            get { return mColV2; }
            set
            {
                if (mColV2.Equals(value))
                    return;

                mColV2 = value;
            }
        }

        /// <summary>
        /// Any int is stored. The dropdown offers only keys 0 and 1.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Same copy-out and copy-in pattern as the HXB wrapper, over ILoadsM3AxCV2CAxRecord data.
    /// </summary>
    public class LoadsM3AxCV2CAx_VM
    {
        // Private members
        private readonly SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3AxCV2CAxRecord> mData;

        // Properties
        public LoadsM3AxCV2CAxRecord_VM[] Records
        {
            // Returns fresh copies on each read, so changes must be written back by assigning the
            // array.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

        // Methods
        private LoadsM3AxCV2CAxRecord_VM[] CreateRecords()
        {
            List<LoadsM3AxCV2CAxRecord_VM> recordsVM = new List<LoadsM3AxCV2CAxRecord_VM>();
            // Copies all six values per record into a new row. An empty store gives an empty
            // array.
            foreach (AISCConnectionDesign.Connections.ILoadsM3AxCV2CAxRecord record in mData)
            {
                LoadsM3AxCV2CAxRecord_VM recordVM = new LoadsM3AxCV2CAxRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Axial = record.Axial;
                recordVM.M33 = record.M33;
                recordVM.ColAxial = record.ColAxial;
                recordVM.ColV2 = record.ColV2;
                recordVM.LoadType = record.LoadType;
                recordsVM.Add(recordVM);
            }
            return recordsVM.ToArray();
        }

        private void AssignRecords(LoadsM3AxCV2CAxRecord_VM[] Records)
        {
            // Sized from the input, so a null array fails before any record is built.
            AISCConnectionDesign.Connections.ILoadsM3AxCV2CAxRecord[] records = new AISCConnectionDesign.Connections.ILoadsM3AxCV2CAxRecord[Records.Length];
            int iter = 0;
            foreach (LoadsM3AxCV2CAxRecord_VM recordVM in Records)
            {
                AISCConnectionDesign.Connections.LoadsM3AxCV2CAxRecord record = new AISCConnectionDesign.Connections.LoadsM3AxCV2CAxRecord();
                record.Description = recordVM.Description;
                record.Axial = recordVM.Axial;
                record.M33 = recordVM.M33;
                record.ColAxial = recordVM.ColAxial;
                record.ColV2 = recordVM.ColV2;
                record.LoadType = recordVM.LoadType;
                records[iter] = record;
                iter++;
            }
            // Replaces the stored table with exactly the rows given, in the same order.
            mData.Data = records;
        }

        // Constructor
        public LoadsM3AxCV2CAx_VM(SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3AxCV2CAxRecord> Data)
        {
            mData = Data;
        }
    }

    /// <summary>
    /// The smallest row type: a description, one axial force, one M33 moment and a load type. Its
    /// one group heading spans indexes 1 to 2.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000003", typeof(AISCStrings), 1, 2)]
    public class LoadsM3AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mM33;
        private int mLoadType;

        // Constructor
        public LoadsM3AxRecord_VM()
            : base()
        {
            // Axial is seeded as zero force and M33 as zero moment, matching their
            // QuantitySpecifications.
            mAxial = 0.0.FromDataType(DataType.FORCE);
            mM33 = 0.0.FromDataType(DataType.MOMENT);
        }

        /// <summary>
        /// Indexing 3 matches LoadType's position in this row type, which comes right after M33.
        /// </summary>
        [ValuesListAttribute]
        [Indexing(3)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;

                mAxial = value;
            }
        }

        [Indexing(2)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;

                mM33 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for ILoadsM3AxRecord data that copies only the four fields this row type has.
    /// </summary>
    public class LoadsM3Ax_VM
    {
        // Private members
        private readonly SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3AxRecord> mData;

        // Properties
        public LoadsM3AxRecord_VM[] Records
        {
            // Each get creates new rows. Assign the edited array back to store it.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

        // Methods
        private LoadsM3AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3AxRecord_VM> recordsVM = new List<LoadsM3AxRecord_VM>();
            // The store is enumerated in its own order, and each record's four values go into a
            // new row.
            foreach (AISCConnectionDesign.Connections.ILoadsM3AxRecord record in mData)
            {
                LoadsM3AxRecord_VM recordVM = new LoadsM3AxRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Axial = record.Axial;
                recordVM.M33 = record.M33;
                recordVM.LoadType = record.LoadType;
                recordsVM.Add(recordVM);
            }
            return recordsVM.ToArray();
        }

        private void AssignRecords(LoadsM3AxRecord_VM[] Records)
        {
            // One new concrete record per input row at the same index. Zero rows store an empty
            // table.
            AISCConnectionDesign.Connections.ILoadsM3AxRecord[] records = new AISCConnectionDesign.Connections.ILoadsM3AxRecord[Records.Length];
            int iter = 0;
            foreach (LoadsM3AxRecord_VM recordVM in Records)
            {
                AISCConnectionDesign.Connections.LoadsM3AxRecord record = new AISCConnectionDesign.Connections.LoadsM3AxRecord();
                record.Description = recordVM.Description;
                record.Axial = recordVM.Axial;
                record.M33 = recordVM.M33;
                record.LoadType = recordVM.LoadType;
                records[iter] = record;
                iter++;
            }
            // Overwrites the entire stored table with the new array.
            mData.Data = records;
        }

        // Constructor
        public LoadsM3Ax_VM(SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3AxRecord> Data)
        {
            mData = Data;
        }
    }

    /// <summary>
    /// Row with an axial force and moments about two axes. Its group heading spans indexes 1 to 3,
    /// covering Axial, M22 and M33.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000005", typeof(AISCStrings), 1, 3)]
    public class LoadsM3M2AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mM22;
        private Quantity mM33;
        private int mLoadType;

        // Constructor
        public LoadsM3M2AxRecord_VM()
            : base()
        {
            // Both moments are seeded with the moment data type and Axial with force.
            mAxial = 0.0.FromDataType(DataType.FORCE);
            mM22 = 0.0.FromDataType(DataType.MOMENT);
            mM33 = 0.0.FromDataType(DataType.MOMENT);
        }

        /// <summary>
        /// Indexing 4 links this list to LoadType, which follows M33 in this row type.
        /// </summary>
        [ValuesListAttribute]
        [Indexing(4)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;

                mAxial = value;
            }
        }

        /// <summary>
        /// Sits between Axial and M33. Its own label resource tells it apart from M33 in the shared
        /// heading.
        /// </summary>
        [Indexing(2)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_SCR_00000009", typeof(AISCStrings), Width = 60)]
        public Quantity M22
        {
            get { return mM22; }
            set
            {
                if (mM22.Equals(value))
                    return;

                mM22 = value;
            }
        }

        [Indexing(3)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;

                mM33 = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for ILoadsM3M2AxRecord data. M22 is copied both ways along with the other fields.
    /// </summary>
    public class LoadsM3M2Ax_VM
    {
        // Private members
        private readonly SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3M2AxRecord> mData;

        // Properties
        public LoadsM3M2AxRecord_VM[] Records
        {
            // Builds new rows on every read. Edits reach the store only through the setter.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }

        // Methods
        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3M2AxRecord_VM> recordsVM = new List<LoadsM3M2AxRecord_VM>();
            foreach (AISCConnectionDesign.Connections.ILoadsM3M2AxRecord record in mData)
            {
                LoadsM3M2AxRecord_VM recordVM = new LoadsM3M2AxRecord_VM();
                recordVM.Description = record.Description;
                recordVM.Axial = record.Axial;
                recordVM.M22 = record.M22;
                recordVM.M33 = record.M33;
                recordVM.LoadType = record.LoadType;
                recordsVM.Add(recordVM);
            }
            return recordsVM.ToArray();
        }

        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            AISCConnectionDesign.Connections.ILoadsM3M2AxRecord[] records = new AISCConnectionDesign.Connections.ILoadsM3M2AxRecord[Records.Length];
            int iter = 0;
            // The iter counter keeps output positions equal to input positions, so row order is
            // kept.
            foreach (LoadsM3M2AxRecord_VM recordVM in Records)
            {
                AISCConnectionDesign.Connections.LoadsM3M2AxRecord record = new AISCConnectionDesign.Connections.LoadsM3M2AxRecord();
                record.Description = recordVM.Description;
                record.Axial = recordVM.Axial;
                record.M22 = recordVM.M22;
                record.M33 = recordVM.M33;
                record.LoadType = recordVM.LoadType;
                records[iter] = record;
                iter++;
            }
            // The store receives the new records as one replacement array.
            mData.Data = records;
        }

        // Constructor
        public LoadsM3M2Ax_VM(SpreadSheetData<AISCConnectionDesign.Connections.ILoadsM3M2AxRecord> Data)
        {
            // Holds the given store by reference. The readonly field means this wrapper never
            // switches to another store.
            mData = Data;
        }
    }
}
