/*
 * Defines one editable row of axial and V2 loads with a load-type choice, and LoadsSerV2Ax_VM,
 * which moves such rows to and from the ILoadsSerV2AxRecord entries in a SpreadSheetData store.
 * Column attributes and a value list describe the row for a grid, and the adapter copies
 * Description, Axial, V2 and LoadType one by one in each direction. Every read of Records builds
 * new rows from the store, and every write replaces the store's Data with a newly built array, so
 * edits must be assigned back to take effect.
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
    /// The range 1 to 2 matches the Indexing values of Axial and V2, the columns that sit under
    /// this heading.
    /// </summary>
    [ColumnGroupHeading("LABEL_CAR_00000041", typeof(NZSStrings), 1, 2)]
    [Serializable]
    public class LoadsSerV2AxRecord_VM
    {

        public LoadsSerV2AxRecord_VM()
        {
            // Both forces begin at zero in ForceDesignLarge, matching their
            // QuantitySpecifications. Description begins null, and LoadType begins at 0, the first
            // value-list key.
            this.mAxial = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mV2 = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
        }

        #region ValueLists

        /// <summary>
        /// Its Indexing(3) matches the LoadType column. Only keys 0 and 2 are listed, yet the
        /// setter stores any int it is given.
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
                // A null current value skips the comparison, so the assignment always runs in that
                // case.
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

    public class LoadsSerV2Ax_VM
    {

        readonly SpreadSheetData<ILoadsSerV2AxRecord> mData;

        #region Method(s)

        /// <summary>
        /// Returns a new array of new rows on each call, in store order; no rows in the store gives
        /// an empty array.
        /// </summary>
        LoadsSerV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsSerV2AxRecord_VM> _Records = new List<LoadsSerV2AxRecord_VM>();
            foreach (var _Data in this.mData)
            {
                LoadsSerV2AxRecord_VM _Record = new LoadsSerV2AxRecord_VM();
                _Record.Description = _Data.Description;
                _Record.Axial = _Data.Axial;
                _Record.V2 = _Data.V2;
                _Record.LoadType = _Data.LoadType;
                _Records.Add(_Record);
            }
            return _Records.ToArray();
        }

        /// <summary>
        /// Builds the new data array fully before assigning it. A null array or null element
        /// therefore throws with mData.Data unchanged, and an empty array clears the store.
        /// </summary>
        void AssignRecords(LoadsSerV2AxRecord_VM[] Records)
        {
            ILoadsSerV2AxRecord[] m_Data = new ILoadsSerV2AxRecord[Records.Length];
            int _i = 0;
            foreach(var _Record in Records)
            {
                LoadsSerV2AxRecord _Data = new LoadsSerV2AxRecord();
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

        public LoadsSerV2Ax_VM(SpreadSheetData<ILoadsSerV2AxRecord> Data)
        {
            this.mData = Data;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Because the getter copies, code such as Records[0].Axial = q does not reach the store.
        /// </summary>
        public LoadsSerV2AxRecord_VM[] Records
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
