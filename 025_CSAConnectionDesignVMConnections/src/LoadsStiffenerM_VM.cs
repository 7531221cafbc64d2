/*
 * Converts between stored ILoadsStiffenerMRecord entries and LoadsStiffenerMRecord_VM row objects.
 * LoadsStiffenerM_VM wraps one SpreadSheetData. Its Records getter enumerates the data and copies
 * eight fields into new rows. Its setter copies the rows into new LoadsStiffenerMRecord objects
 * and replaces the data's Data array in a single assignment. LoadsStiffenerMRecord_VM is the row
 * type. Its attributes set column order, label keys, widths, quantity kinds and group headings,
 * and it supplies a two-entry value list for LoadType.
 */
using System;
using System.ComponentModel;
using General.Core;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public class LoadsStiffenerM_VM
    {
        private readonly SpreadSheetData<ILoadsStiffenerMRecord> mData;
        
        /// <summary>
        /// Each call returns new row objects. Changing a returned row does not touch mData until
        /// the array is passed back through Records.
        /// </summary>
        private LoadsStiffenerMRecord_VM[] CreateRecords()
        {
            var list = new System.Collections.Generic.List<LoadsStiffenerMRecord_VM>();
            foreach(var rec in mData)
            {
                var newrec                    = new LoadsStiffenerMRecord_VM();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.M33                    = rec.M33;
                newrec.LeftBeamAxial          = rec.LeftBeamAxial;
                newrec.LeftBeamM3             = rec.LeftBeamM3;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColV2                  = rec.ColV2;
                newrec.LoadType               = rec.LoadType;
                list.Add(newrec);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Rebuilds the whole data set rather than patching it. The output has exactly
        /// Records.Length entries, filled in input order, and is handed to mData.Data in one
        /// assignment. An empty array clears the data. A null array or null element throws a
        /// NullReferenceException.
        /// </summary>
        private void AssignRecords(LoadsStiffenerMRecord_VM[] Records)
        {
            var newrecords = new ILoadsStiffenerMRecord[Records.Length];
            var index = 0;
            foreach(var rec in Records)
            {
                var newrec                    = new LoadsStiffenerMRecord();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.M33                    = rec.M33;
                newrec.LeftBeamAxial          = rec.LeftBeamAxial;
                newrec.LeftBeamM3             = rec.LeftBeamM3;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColV2                  = rec.ColV2;
                newrec.LoadType               = rec.LoadType;
                newrecords[index]             = newrec;
                index++;
            }
            mData.Data = newrecords;
        }

        public LoadsStiffenerM_VM(SpreadSheetData<ILoadsStiffenerMRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Two reads give two distinct arrays with equal contents, not the same instances.
        /// </summary>
        public LoadsStiffenerMRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    /// <summary>
    /// The last two numbers of each group heading line up with the Indexing positions below. Range
    /// 0–0 is Description, 1–2 is Axial and M33, 3–4 is LeftBeamAxial and LeftBeamM3, and 5–6 is
    /// ColAxial and ColV2.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_DEP_00000012", typeof(CSAStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_DEP_00000013", typeof(CSAStrings), 3, 4)]
    [ColumnGroupHeading("LABEL_DEP_00000005", typeof(CSAStrings), 5, 6)]
    public class LoadsStiffenerMRecord_VM
    {
        string mDescription;
        Quantity mAxial, mM33, mLeftBeamAxial, mLeftBeamM3, mColAxial, mColV2;
        int mLoadType;

        /// <summary>
        /// Starts every quantity at zero, using the FORCE or MOMENT data type that matches its
        /// QuantitySpecifications attribute. Description stays null. LoadType stays 0, which is the
        /// first key in LoadTypeItems.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mM33 = QuantityExtensions.FromDataType(0.0, DataType.MOMENT);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0.0, DataType.MOMENT);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mColV2 = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
        }

        [Indexing(0)]
        [Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null check lets the first assignment through, including an assignment of
                // null. After that, string.Equals compares ordinally, so a change of case alone is
                // stored.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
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
        [Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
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

        /// <summary>
        /// Shares its label key with Axial and ColAxial. Only the group heading over positions 3–4
        /// sets it apart.
        /// </summary>
        [Indexing(3)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
        public Quantity LeftBeamAxial
        {
            get { return mLeftBeamAxial; }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing(4)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
        public Quantity LeftBeamM3
        {
            get { return mLeftBeamM3; }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(5)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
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

        [Indexing(6)]
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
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
        /// Holds a key from LoadTypeItems, but the setter accepts any int, not only the listed
        /// keys.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_DEP_0000000C", typeof(CSAStrings), Width = 100)]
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

        /// <summary>
        /// Carries the same Indexing value as LoadType plus ValuesList, which pairs it with that
        /// column. A new array with keys 0 and 1 is built on every call.
        /// </summary>
        [Indexing(7)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000001),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000002),
            };
        }
    }
}
