/*
 * Defines one editable row of axial and V2 loads with a load-type choice, and LoadsSerCV2Ax_VM,
 * which converts between such rows and the ILoadsSerCV2AxRecord entries held in a SpreadSheetData
 * store. The row class carries column attributes and a value list for a grid, while the adapter
 * copies Description, Axial, V2 and LoadType field by field each way. Reading Records returns new
 * row objects, so edits reach the store only when the edited array is assigned back to Records,
 * which swaps the stored data in one step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.Structural.Units;

using General.ControlsBuilder.Annotations;
using General.Core;

using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// The last two numbers, 1 and 2, match the Indexing values of Axial and V2, the two force
    /// columns placed under this heading.
    /// </summary>
    [ColumnGroupHeading("LABEL_CAR_00000042", typeof(NZSStrings), 1, 2)]
    [Serializable]
    public class LoadsSerCV2AxRecord_VM
    {

        public LoadsSerCV2AxRecord_VM()
        {
            // Both forces start at zero in ForceDesignLarge, the same data type their
            // QuantitySpecifications name. Description stays null and LoadType stays 0, which is
            // the key of the first value-list item.
            this.mAxial = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mV2 = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
        }

        #region ValueLists

        /// <summary>
        /// Shares Indexing(3) with the LoadType column and offers only the keys 0 and 2. The
        /// LoadType setter does not check this, so any int is stored.
        /// </summary>
        [Indexing(3)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            DisplayedKeyValuePair<int>[] _items = new DisplayedKeyValuePair<int>[]{

                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000064),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000065),
            };
            return _items;
        }
        #endregion

        #region Fields

        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        int mLoadType;

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                // When the current text is null the value is always stored, so setting null over
                // null is only a harmless reassignment.
                if(this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity Axial
        {
            get { return this.mAxial; }
            set
            {
                if(this.mAxial.Equals(value))
                    return;
                this.mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity V2
        {
            get { return this.mV2; }
            set
            {
                if(this.mV2.Equals(value))
                    return;
                this.mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_CAR_0000018D", typeof(NZSStrings), Width = 100)]
        public int LoadType
        {
            get { return this.mLoadType; }
            set
            {
                if(this.mLoadType.Equals(value))
                    return;
                this.mLoadType = value;
            }
        }
        #endregion

    }

    public class LoadsSerCV2Ax_VM
    {

        readonly SpreadSheetData<ILoadsSerCV2AxRecord> mData;

        #region Method(s)

        /// <summary>
        /// Allocates new row objects from the store's current contents on every call; an empty
        /// store gives an empty array.
        /// </summary>
        LoadsSerCV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsSerCV2AxRecord_VM> _Records = new List<LoadsSerCV2AxRecord_VM>();
            foreach (var _Data in this.mData)
            {
                // A fresh row already holds zero quantities, and the four assignments below
                // overwrite them with the stored values.
                LoadsSerCV2AxRecord_VM _Record = new LoadsSerCV2AxRecord_VM();
                _Record.Description = _Data.Description;
                _Record.Axial = _Data.Axial;
                _Record.V2 = _Data.V2;
                _Record.LoadType = _Data.LoadType;
                _Records.Add(_Record);
            }
            return _Records.ToArray();
        }

        /// <summary>
        /// The _i counter keeps input order as output order. A null array or a null element throws
        /// before mData.Data is assigned, so the old data stays in place.
        /// </summary>
        void AssignRecords(LoadsSerCV2AxRecord_VM[] Records)
        {
            ILoadsSerCV2AxRecord[] m_Data = new ILoadsSerCV2AxRecord[Records.Length];
            int _i = 0;
            foreach(var _Record in Records)
            {
                LoadsSerCV2AxRecord _Data = new LoadsSerCV2AxRecord();
                _Data.Description = _Record.Description;
                _Data.Axial = _Record.Axial;
                _Data.V2 = _Record.V2;
                _Data.LoadType = _Record.LoadType;
                m_Data[_i] = _Data;
                _i++;
            }
            this.mData.Data = m_Data;
        }

        #endregion

        #region Constructor(s)

        public LoadsSerCV2Ax_VM(SpreadSheetData<ILoadsSerCV2AxRecord> Data)
        {
            this.mData = Data;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Setting an element's property on the array this getter returns changes only that copy;
        /// assign the whole array to write back.
        /// </summary>
        public LoadsSerCV2AxRecord_VM[] Records
        {
            get
            {
                return this.CreateRecords();
            }
            set
            {
                this.AssignRecords(value);
            }
        }

        #endregion

    }

}
