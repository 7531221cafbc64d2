/*
 * Maps stored ILoadsV2AxCAxCM2Record entries to LoadsV2AxCAxCM2Record_VM rows and back. Each row
 * holds a description, Axial and V2 forces, and a column axial force with a column M22 moment.
 * Getting Records copies every record into a new row. Setting it builds new LoadsV2AxCAxCM2Record
 * objects in the same order and replaces the SpreadSheetData's Data array in one assignment, so
 * row edits take effect only when the array is set back.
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
    public class LoadsV2AxCAxCM2_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxCAxCM2Record> mData;
        
        /// <summary>
        /// Copies the five fields of each record in enumeration order. With no records the result
        /// is an empty array.
        /// </summary>
        private LoadsV2AxCAxCM2Record_VM[] CreateRecords()
        {
            var list = new System.Collections.Generic.List<LoadsV2AxCAxCM2Record_VM>();
            foreach(var rec in mData)
            {
                var newrec                    = new LoadsV2AxCAxCM2Record_VM();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.V2                     = rec.V2;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColM22                 = rec.ColM22;
                list.Add(newrec);
            }
            return list.ToArray();
        }

        /// <summary>
        /// The new array matches Records in length and order. A null array or null entry throws
        /// before Data is replaced, leaving the stored data as it was.
        /// </summary>
        private void AssignRecords(LoadsV2AxCAxCM2Record_VM[] Records)
        {
            var newrecords = new ILoadsV2AxCAxCM2Record[Records.Length];
            var index = 0;
            foreach(var rec in Records)
            {
                var newrec                    = new LoadsV2AxCAxCM2Record();
                newrec.Description            = rec.Description;
                newrec.Axial                  = rec.Axial;
                newrec.V2                     = rec.V2;
                newrec.ColAxial               = rec.ColAxial;
                newrec.ColM22                 = rec.ColM22;
                newrecords[index]             = newrec;
                index++;
            }
            mData.Data = newrecords;
        }

        public LoadsV2AxCAxCM2_VM(SpreadSheetData<ILoadsV2AxCAxCM2Record> Data)
        {
            mData = Data;
        }

        public LoadsV2AxCAxCM2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }

    /// <summary>
    /// Group ranges follow the Indexing positions: 0 is Description, 1–2 is Axial and V2, and 3–4
    /// is ColAxial and ColM22.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_DEP_0000000D", typeof(CSAStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_DEP_00000005", typeof(CSAStrings), 3, 4)]
    public class LoadsV2AxCAxCM2Record_VM
    {
        string mDescription;
        Quantity mAxial, mV2, mColAxial, mColM22;

        /// <summary>
        /// Three FORCE zeros plus one MOMENT zero for ColM22 match the QuantitySpecifications
        /// below. Description is left null.
        /// </summary>
        public LoadsV2AxCAxCM2Record_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mV2 = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mColAxial = QuantityExtensions.FromDataType(0.0, DataType.FORCE);
            mColM22 = QuantityExtensions.FromDataType(0.0, DataType.MOMENT);
        }

        [Indexing(0)]
        [Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // While the field is null, any value is stored. Once it is set, only a value that
                // differs under ordinal string comparison replaces it.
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
        [QuantitySpecifications(DataType.FORCE, false)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        /// <summary>
        /// Shares the Axial label key. Only the group heading over positions 3–4 tells it apart
        /// from Axial.
        /// </summary>
        [Indexing(3)]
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

        /// <summary>
        /// This is the only MOMENT column in the record, and its label key differs from those of
        /// the force columns.
        /// </summary>
        [Indexing(4)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        [Column("LABEL_DEP_0000000A", typeof(CSAStrings), Width = 60)]
        public Quantity ColM22
        {
            get { return mColM22; }
            set
            {
                if (mColM22.Equals(value))
                    return;
                mColM22 = value;
            }
        }
    }
}
