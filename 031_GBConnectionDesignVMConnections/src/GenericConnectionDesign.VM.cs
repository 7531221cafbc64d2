/*
 * Provides row view models for spreadsheet-style load tables. Each *Record_VM class holds one row:
 * a description plus force and moment Quantity values that start at zero in their unit kind. Its
 * attributes give each column's order, label, width and data type, and the group headings that
 * span columns. Each list class wraps a SpreadSheetData of record interfaces and converts on every
 * access. Reading Records copies each stored record into a fresh row object. Setting Records
 * builds new concrete records and replaces the whole Data array in one assignment. The rows a read
 * hands out are copies, so edits reach the store only when an array is assigned back through
 * Records.
 */
using General.Core;
using GBConnectionDesign.Connections;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;
using System.Collections.Generic;
using System;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    #region Loads Ax, V2, M3

    /// <summary>
    /// One row of the three-load table. Description is at index 0, followed by the axial force, V2
    /// force and M33 moment columns at indexes 1 to 3. The heading's numeric pair 1, 3 matches the
    /// Indexing values of those three load columns.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_RCL_00000001", typeof(GBStrings), 1, 3)] //Loads
    public class LoadsAxV2M3Record_VM
    {
        #region Fields

        /// <summary>
        /// Starts null and stays null until a description is assigned, because the constructor sets
        /// only the quantities.
        /// </summary>
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;

        #endregion

        #region Constructors

        /// <summary>
        /// Every quantity starts at zero in its unit kind, Force for axial and shear and Moment for
        /// M33. A blank new row therefore reads as zeros of the same data type its column's
        /// QuantitySpecifications declares.
        /// </summary>
        public LoadsAxV2M3Record_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_RCL_00000002", typeof(GBStrings), Width = 110)] //Description
        public string Description
        {
            get { return mDescription; }
            // The null check guards the Equals call. While no description is stored, any value,
            // null included, is assigned directly. Once one is stored, an equal string is ignored,
            // and a different string or null replaces it, since string Equals with null returns
            // false.
            set
            {
                if (mDescription != null)
                {
                    if (mDescription.Equals(value))
                        return;
                }

                mDescription = value;
            }
        }

        /// <summary>
        /// The Column attribute supplies the label key and pixel width. QuantitySpecifications tags
        /// the column with the Force data type, matching the zero the constructor stores.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 60)] //Ca/Axial
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            // Skips the store when the new value equals the current one by Quantity.Equals.
            // Otherwise the field takes the new value exactly as given, with no unit check or
            // conversion in this setter.
            set
            {
                if (this.mAxial.Equals(value))
                    return;

                this.mAxial = value;
            }
        }

        /// <summary>
        /// Uses the same equality-skip setter as Axial. Index 2 places it between Axial and M33 in
        /// column order.
        /// </summary>
        [Indexing(2)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 60)] //Cv2/V2
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if (this.mV2.Equals(value))
                    return;

                this.mV2 = value;
            }
        }

        /// <summary>
        /// Moment-typed column at index 3, the last one covered by the class heading span 1, 3.
        /// </summary>
        [Indexing(3)]
        [Column("LABEL_RCL_00000005", typeof(GBStrings), Width = 60)] //Cm/M3
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33
        {
            get { return this.mM33; }
            set
            {
                if (this.mM33.Equals(value))
                    return;

                this.mM33 = value;
            }
        }


        #endregion
    }

    /// <summary>
    /// Adapter between a SpreadSheetData store of ILoadsAxV2M3Record items and an array of editable
    /// rows. It keeps no rows of its own, only the store reference, so every read and write goes
    /// straight through to the store.
    /// </summary>
    public class LoadsAxV2M3_VM
    {
        #region Fields
        /// <summary>
        /// A readonly reference set once by the constructor. Both directions of Records use it, and
        /// nothing here checks it for null.
        /// </summary>
        private readonly SpreadSheetData<ILoadsAxV2M3Record> mData;
        #endregion // Fields

        #region Non-public Members

        /// <summary>
        /// Enumerates the store in its own order and copies each field into a new row, giving one
        /// row per stored record in the same order. An empty store gives an empty array. Each call
        /// creates new row objects, so two reads never share rows.
        /// </summary>
        private LoadsAxV2M3Record_VM[] CreateRecords()
        {
            List<LoadsAxV2M3Record_VM> vms = new List<LoadsAxV2M3Record_VM>();
            foreach (ILoadsAxV2M3Record record in this.mData)
            {
                LoadsAxV2M3Record_VM vm = new LoadsAxV2M3Record_VM();
                // Setting Description on a fresh row always stores the value, even null, because
                // the new row's field starts null.
                vm.Description = record.Description;
                vm.Axial = record.Axial;
                vm.V2 = record.V2;
                vm.M33 = record.M33;

                vms.Add(vm);
            }

            return vms.ToArray();
        }

        /// <summary>
        /// Rebuilds the stored data from the rows. Each row becomes a new concrete
        /// LoadsAxV2M3Record at the same position, and the filled array then replaces Data in one
        /// assignment. A null array throws at Records.Length before the store is touched, and an
        /// empty array sets Data to an empty array.
        /// </summary>
        private void AssignRecords(LoadsAxV2M3Record_VM[] Records)
        {
            // Sized from the input so that index i walks it in step with the foreach. For example,
            // three rows fill temp[0], temp[1] and temp[2], and then i equals 3.
            ILoadsAxV2M3Record[] temp = new ILoadsAxV2M3Record[Records.Length];
            int i = 0;
            foreach (LoadsAxV2M3Record_VM vm in Records)
            {
                // A null element in Records throws at the next line's vm.Description. Because temp
                // has not been assigned yet, the store keeps its previous Data.
                LoadsAxV2M3Record record = new LoadsAxV2M3Record();
                record.Description = vm.Description;
                record.Axial = vm.Axial;
                record.V2 = vm.V2;
                record.M33 = vm.M33;

                temp[i] = record;
                i++;
            }

            // Runs only after every row has been converted, so the store never holds a partly
            // filled array.
            this.mData.Data = temp;
        }

        #endregion // Non-public Members

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsAxV2M3_VM(SpreadSheetData<ILoadsAxV2M3Record> Data)
        {
            // Keeps the caller's store as given. A null store is only noticed at the first Records
            // access, when the foreach or the Data assignment fails.
            mData = Data;
        }

        #endregion // Constructors

        #region Public Interface

        /// <summary>
        /// Get/set the contents of the DataGrid.  
        /// Warning: Setting the entire collection's contents is a slow operation.
        /// </summary>
        public LoadsAxV2M3Record_VM[] Records
        {
            // Each read runs CreateRecords, so the cost grows with the record count. Changes made
            // to the returned rows don't reach the store until that array is assigned back.
            get
            {
                return this.CreateRecords();
            }
            // Replaces the whole store content. To commit edits, assign back the edited array from
            // an earlier read.
            set
            {
                this.AssignRecords(value);
            }
        }

        #endregion // Public Interface
    }

    #endregion

    #region Loads Ax, V2, Vs3, M33, M22

    /// <summary>
    /// Five-load row. Description is at index 0, then the column axial, V2 and V3 forces and the
    /// M22 and M33 moments at indexes 1 to 5, all under the heading span 1, 5.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_RCL_00000001", typeof(GBStrings), 1, 5)] //Loads
    public class LoadsAxV2V3M2M3Record_VM
    {
        #region Fields

        private string mDescription;
        private Quantity mColAxial;
        private Quantity mColV2;
        private Quantity mColV3;
        private Quantity mColM22;
        private Quantity mColM33;

        #endregion

        #region Constructors

        /// <summary>
        /// The three forces start as zero Force and both moments as zero Moment, matching each
        /// column's QuantitySpecifications.
        /// </summary>
        public LoadsAxV2V3M2M3Record_VM()
        {
            mColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV3 = QuantityExtensions.FromDataType(0, DataType.Force);
            mColM22 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_RCL_00000002", typeof(GBStrings), Width = 110)] //Description
        public string Description
        {
            get { return mDescription; }
            // Same null-guarded check as the other row types. When the stored description is null,
            // any value is taken; otherwise an equal string is skipped.
            set
            {
                if (mDescription != null)
                {
                    if (mDescription.Equals(value))
                        return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 60)] //Cx/Axial
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial
        {
            get { return this.mColAxial; }
            set
            {
                // Same equality-skip pattern: a Quantity that is Equal to the current one leaves
                // the field untouched.
                if (this.mColAxial.Equals(value))
                    return;

                this.mColAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 60)] //Cy/V2
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2
        {
            get { return this.mColV2; }
            set
            {
                if (this.mColV2.Equals(value))
                    return;

                this.mColV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_RCL_00000006", typeof(GBStrings), Width = 60)] //Cz/V3
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV3
        {
            get { return this.mColV3; }
            set
            {
                if (this.mColV3.Equals(value))
                    return;

                this.mColV3 = value;
            }
        }

        /// <summary>
        /// The M22 moment sits at index 4, ahead of ColM33 at index 5, so the grid shows M22 before
        /// M33.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_RCL_00000007", typeof(GBStrings), Width = 60)] //Cy/M2
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM22
        {
            get { return this.mColM22; }
            set
            {
                if (this.mColM22.Equals(value))
                    return;

                this.mColM22 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_RCL_00000005", typeof(GBStrings), Width = 60)] //Cx/M3
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM33
        {
            get { return this.mColM33; }
            set
            {
                if (this.mColM33.Equals(value))
                    return;

                this.mColM33 = value;
            }
        }


        #endregion
    }

    /// <summary>
    /// Same adapter pattern as LoadsAxV2M3_VM, applied to five-load records. Only the set of copied
    /// fields differs.
    /// </summary>
    public class LoadsAxV2V3M2M3_VM
    {
        #region Fields
        private readonly SpreadSheetData<ILoadsAxV2V3M2M3Record> mData;
        #endregion // Fields

        #region Non-public Members

        /// <summary>
        /// Copies all six fields per record, in store order. A field left out of this copy would
        /// show as its constructor zero in the grid.
        /// </summary>
        private LoadsAxV2V3M2M3Record_VM[] CreateRecords()
        {
            List<LoadsAxV2V3M2M3Record_VM> vms = new List<LoadsAxV2V3M2M3Record_VM>();
            foreach (ILoadsAxV2V3M2M3Record record in this.mData)
            {
                LoadsAxV2V3M2M3Record_VM vm = new LoadsAxV2V3M2M3Record_VM();
                vm.Description = record.Description;
                vm.ColAxial = record.ColAxial;
                vm.ColV2 = record.ColV2;
                vm.ColV3 = record.ColV3;
                vm.ColM22 = record.ColM22;
                vm.ColM33 = record.ColM33;

                vms.Add(vm);
            }

            return vms.ToArray();
        }

        /// <summary>
        /// Each row becomes a new LoadsAxV2V3M2M3Record. The result holds exactly Records.Length
        /// entries and replaces Data only after the loop ends.
        /// </summary>
        private void AssignRecords(LoadsAxV2V3M2M3Record_VM[] Records)
        {
            ILoadsAxV2V3M2M3Record[] temp = new ILoadsAxV2V3M2M3Record[Records.Length];
            int i = 0;
            foreach (LoadsAxV2V3M2M3Record_VM vm in Records)
            {
                LoadsAxV2V3M2M3Record record = new LoadsAxV2V3M2M3Record();
                record.Description = vm.Description;
                record.ColAxial = vm.ColAxial;
                record.ColV2 = vm.ColV2;
                record.ColV3 = vm.ColV3;
                record.ColM22 = vm.ColM22;
                record.ColM33 = vm.ColM33;

                temp[i] = record;
                i++;
            }

            // Whole-array replace, so no previous record object survives in Data.
            this.mData.Data = temp;
        }

        #endregion // Non-public Members

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsAxV2V3M2M3_VM(SpreadSheetData<ILoadsAxV2V3M2M3Record> Data)
        {
            // Stores the reference without copying, so later changes made to that store through
            // other references show up on the next read.
            mData = Data;
        }

        #endregion // Constructors

        #region Public Interface

        /// <summary>
        /// Get/set the contents of the DataGrid.  
        /// Warning: Setting the entire collection's contents is a slow operation.
        /// </summary>
        public LoadsAxV2V3M2M3Record_VM[] Records
        {
            // Creates new rows on every read. Two reads give distinct arrays with equal contents.
            get
            {
                return this.CreateRecords();
            }
            set
            {
                this.AssignRecords(value);
            }
        }

        #endregion // Public Interface
    }

    #endregion

    #region Loads CAx, CV2, C V3, CM2, CM3, Br1 Ax, Br2 Ax

    /// <summary>
    /// Eight-column row. The first heading spans only index 0 (Description), and the second spans
    /// the five column loads at indexes 1 to 5. Brace1Axial at index 6 and Brace2Axial at index 7
    /// each get a heading of their own.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_RCL_000001D8", typeof(GBStrings), 0, 0)] //Loads
    [ColumnGroupHeading("LABEL_RCL_00000001", typeof(GBStrings), 1, 5)] //Loads
    [ColumnGroupHeading("LABEL_RCL_000001D9", typeof(GBStrings), 6, 6)] //Ax Brace1
    [ColumnGroupHeading("LABEL_RCL_000001DA", typeof(GBStrings), 7, 7)] //Ax Brace2
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM
    {
        #region Fields

        private string mDescription;
        private Quantity mColAxial;
        private Quantity mColV2;
        private Quantity mColV3;
        private Quantity mColM22;
        private Quantity mColM33;
        private Quantity mBrace1Axial;
        private Quantity mBrace2Axial;

        #endregion

        #region Constructors

        /// <summary>
        /// All seven quantities start at zero: five forces and two moments.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM()
        {
            mColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV3 = QuantityExtensions.FromDataType(0, DataType.Force);
            mColM22 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mBrace1Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace2Axial = QuantityExtensions.FromDataType(0, DataType.Force);
        }

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_RCL_00000002", typeof(GBStrings), Width = 110)] //Description
        public string Description
        {
            get { return mDescription; }
            set
            {
                // Null-guarded like the other Description setters, so a fresh row accepts its
                // first value unconditionally.
                if (mDescription != null)
                {
                    if (mDescription.Equals(value))
                        return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //CAx
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial
        {
            get { return this.mColAxial; }
            set
            {
                if (this.mColAxial.Equals(value))
                    return;

                this.mColAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 50)] //CV2
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2
        {
            get { return this.mColV2; }
            set
            {
                if (this.mColV2.Equals(value))
                    return;

                this.mColV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_RCL_00000006", typeof(GBStrings), Width = 50)] //CV3
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV3
        {
            get { return this.mColV3; }
            set
            {
                if (this.mColV3.Equals(value))
                    return;

                this.mColV3 = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_RCL_00000007", typeof(GBStrings), Width = 50)] //CM2
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM22
        {
            get { return this.mColM22; }
            set
            {
                if (this.mColM22.Equals(value))
                    return;

                this.mColM22 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_RCL_00000005", typeof(GBStrings), Width = 50)] //CM3
        [QuantitySpecifications(DataType.Moment)]
        public Quantity ColM33
        {
            get { return this.mColM33; }
            set
            {
                if (this.mColM33.Equals(value))
                    return;

                this.mColM33 = value;
            }
        }

        /// <summary>
        /// Reuses ColAxial's label key. In the attributes shown, the separate group heading on
        /// index 6 is what sets this column apart from index 7.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial
        {
            get { return this.mBrace1Axial; }
            set
            {
                if (this.mBrace1Axial.Equals(value))
                    return;

                this.mBrace1Axial = value;
            }
        }

        /// <summary>
        /// Same label key again. Index 7 matches the last heading span, 7, 7.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial
        {
            get { return this.mBrace2Axial; }
            set
            {
                if (this.mBrace2Axial.Equals(value))
                    return;

                this.mBrace2Axial = value;
            }
        }


        #endregion
    }

    /// <summary>
    /// Adapter for the eight-column rows, with the same read-copy and write-replace flow as the
    /// other list classes.
    /// </summary>
    public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM
    {
        #region Fields
        private readonly SpreadSheetData<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> mData;
        #endregion // Fields

        #region Non-public Members

        /// <summary>
        /// Copies eight fields per record: the description, the five column loads and both brace
        /// axial forces.
        /// </summary>
        private LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] CreateRecords()
        {
            List<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM> vms = new List<LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM>();
            foreach (ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record record in this.mData)
            {
                LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM vm = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM();
                vm.Description = record.Description;
                vm.ColAxial = record.ColAxial;
                vm.ColV2 = record.ColV2;
                vm.ColV3 = record.ColV3;
                vm.ColM22 = record.ColM22;
                vm.ColM33 = record.ColM33;
                vm.Brace1Axial = record.Brace1Axial;
                vm.Brace2Axial = record.Brace2Axial;

                vms.Add(vm);
            }

            return vms.ToArray();
        }

        /// <summary>
        /// Each row maps field for field onto a new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record. Swapping
        /// the brace values in a row therefore swaps them in the store, and row order is kept index
        /// for index.
        /// </summary>
        private void AssignRecords(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Records)
        {
            ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record[] temp = new ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record[Records.Length];
            int i = 0;
            foreach (LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM vm in Records)
            {
                LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record record = new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record();
                record.Description = vm.Description;
                record.ColAxial = vm.ColAxial;
                record.ColV2 = vm.ColV2;
                record.ColV3 = vm.ColV3;
                record.ColM22 = vm.ColM22;
                record.ColM33 = vm.ColM33;
                record.Brace1Axial = vm.Brace1Axial;
                record.Brace2Axial = vm.Brace2Axial;

                temp[i] = record;
                i++;
            }

            // Replaces Data outright. Nothing is merged with the previous records.
            this.mData.Data = temp;
        }

        #endregion // Non-public Members

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2_VM(SpreadSheetData<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> Data)
        {
            mData = Data;
        }

        #endregion // Constructors

        #region Public Interface

        /// <summary>
        /// Get/set the contents of the DataGrid.  
        /// Warning: Setting the entire collection's contents is a slow operation.
        /// </summary>
        public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record_VM[] Records
        {
            // Returns a snapshot of the store at the moment of the read.
            get
            {
                return this.CreateRecords();
            }
            set
            {
                this.AssignRecords(value);
            }
        }

        #endregion // Public Interface
    }

    #endregion

    #region Loads Col Ax, Col V2, Col V3, Col M2, Col M3, Br Ax, Ax Br

    /// <summary>
    /// Thirteen-column row. The headings span 0, 1 to 3, 4 to 6, 7 to 8, and the single columns 9,
    /// 10, 11 and 12, so each of the indexes 0 to 12 falls under exactly one heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_RCL_000001D8", typeof(GBStrings), 0, 0)] //Loads Max Capacity Ratio
    [ColumnGroupHeading("LABEL_RCL_00000138", typeof(GBStrings), 1, 3)] //Force Components
    [ColumnGroupHeading("LABEL_RCL_00000137", typeof(GBStrings), 4, 6)] //Moment Components
    [ColumnGroupHeading("LABEL_RCL_00000001", typeof(GBStrings), 7, 8)] //Loads
    [ColumnGroupHeading("LABEL_RCL_000001D9", typeof(GBStrings), 9, 9)] //Brace Axil1
    [ColumnGroupHeading("LABEL_RCL_000001DA", typeof(GBStrings), 10, 10)] //Brace Axil2
    [ColumnGroupHeading("LABEL_RCL_000001DE", typeof(GBStrings), 11, 11)] //Brace Axil3
    [ColumnGroupHeading("LABEL_RCL_000001DF", typeof(GBStrings), 12, 12)] //Brace Axil4
    public class LoadsCBBRecord_VM
    {
        #region Fields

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

        #endregion


        #region Constructors

        /// <summary>
        /// All twelve quantities start at zero: ten forces and two moments, M33 and LeftBeamM3.
        /// </summary>
        public LoadsCBBRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mLeftBeamV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace1Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace2Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace3Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace4Axial = QuantityExtensions.FromDataType(0, DataType.Force);
        }

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_RCL_00000002", typeof(GBStrings), Width = 110)] //Description
        public string Description
        {
            get { return mDescription; }
            set
            {
                // Same null guard as the other rows. The first assignment always lands, and later
                // ones skip equal strings.
                if (mDescription != null)
                {
                    if (mDescription.Equals(value))
                        return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //Axial
        [QuantitySpecifications(DataType.Force)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            set
            {
                if (this.mAxial.Equals(value))
                    return;

                this.mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 50)] //V2
        [QuantitySpecifications(DataType.Force)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if (this.mV2.Equals(value))
                    return;

                this.mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_RCL_00000005", typeof(GBStrings), Width = 50)] //M3
        [QuantitySpecifications(DataType.Moment)]
        public Quantity M33
        {
            get { return this.mM33; }
            set
            {
                if (this.mM33.Equals(value))
                    return;

                this.mM33 = value;
            }
        }

        /// <summary>
        /// The LeftBeam columns at indexes 4 to 6 reuse the label keys of Axial, V2 and M33 at 1 to
        /// 3. The heading on span 4 to 6 separates the two sets.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamAxial
        {
            get { return this.mLeftBeamAxial; }
            set
            {
                if (this.mLeftBeamAxial.Equals(value))
                    return;

                this.mLeftBeamAxial = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 50)] //BrV2
        [QuantitySpecifications(DataType.Force)]
        public Quantity LeftBeamV2
        {
            get { return this.mLeftBeamV2; }
            set
            {
                if (this.mLeftBeamV2.Equals(value))
                    return;

                this.mLeftBeamV2 = value;
            }
        }

        /// <summary>
        /// Moment-typed like M33, and the last column of the span 4 to 6.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_RCL_00000005", typeof(GBStrings), Width = 50)] //BrM3
        [QuantitySpecifications(DataType.Moment)]
        public Quantity LeftBeamM3
        {
            get { return this.mLeftBeamM3; }
            set
            {
                if (this.mLeftBeamM3.Equals(value))
                    return;

                this.mLeftBeamM3 = value;
            }
        }

        /// <summary>
        /// ColAxial and ColV2 form span 7 to 8 under one heading, again using the axial and V2
        /// label keys.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //ClA
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColAxial
        {
            get { return this.mColAxial; }
            set
            {
                if (this.mColAxial.Equals(value))
                    return;

                this.mColAxial = value;
            }
        }

        [Indexing(8)]
        [Column("LABEL_RCL_00000004", typeof(GBStrings), Width = 50)] //ClV2
        [QuantitySpecifications(DataType.Force)]
        public Quantity ColV2
        {
            get { return this.mColV2; }
            set
            {
                if (this.mColV2.Equals(value))
                    return;

                this.mColV2 = value;
            }
        }

        /// <summary>
        /// Brace1 to Brace4 axial each sit alone under their own heading at indexes 9, 10, 11 and
        /// 12. They share the axial label key, so the headings are what distinguish them.
        /// </summary>
        [Indexing(9)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace1Axial
        {
            get { return this.mBrace1Axial; }
            set
            {
                if (this.mBrace1Axial.Equals(value))
                    return;

                this.mBrace1Axial = value;
            }
        }

        [Indexing(10)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace2Axial
        {
            get { return this.mBrace2Axial; }
            set
            {
                if (this.mBrace2Axial.Equals(value))
                    return;

                this.mBrace2Axial = value;
            }
        }

        [Indexing(11)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace3Axial
        {
            get { return this.mBrace3Axial; }
            set
            {
                if (this.mBrace3Axial.Equals(value))
                    return;

                this.mBrace3Axial = value;
            }
        }

        /// <summary>
        /// Last column, at index 12, matching the final heading span 12, 12.
        /// </summary>
        [Indexing(12)]
        [Column("LABEL_RCL_00000003", typeof(GBStrings), Width = 50)] //BrA
        [QuantitySpecifications(DataType.Force)]
        public Quantity Brace4Axial
        {
            get { return this.mBrace4Axial; }
            set
            {
                if (this.mBrace4Axial.Equals(value))
                    return;

                this.mBrace4Axial = value;
            }
        }


        #endregion

    }

    #endregion
}
