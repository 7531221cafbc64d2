/*
 * Defines one editable stiffener load row holding Nx, Vx and Mx, a LeftNx, LeftVx and LeftMx set,
 * and a single Vx_s force, plus LoadsStiffenerE_VM, which converts between such rows and
 * ILoadsStiffenerERecord entries in a SpreadSheetData store. The row's Column and Indexing
 * attributes lay out eight grid columns, and three headings span them. The adapter copies all
 * eight values one by one each way. Reading Records always creates new rows, and assigning Records
 * replaces the store's whole data array, so edits must be assigned back to persist.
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
    /// The spans 1 to 3, 4 to 6 and 7 to 7 match the Indexing values of Nx–Mx, LeftNx–LeftMx and
    /// Vx_s, splitting the seven quantity columns into three heading groups.
    /// </summary>
    [ColumnGroupHeading("LABEL_CAR_00000152", typeof(NZSStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_CAR_00000151", typeof(NZSStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_CAR_00000042", typeof(NZSStrings), 7, 7)]
    [Serializable]
    public class LoadsStiffenerERecord_VM
    {

        public LoadsStiffenerERecord_VM()
        {
            // Forces start at zero in ForceDesignLarge and moments in MomentDesignLarge, matching
            // each column's QuantitySpecifications. Description alone starts null.
            this.mNx = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mVx = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mMx = QuantityExtensions.FromDataType(0.0, DataType.MomentDesignLarge);
            this.mLeftNx = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mLeftVx = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
            this.mLeftMx = QuantityExtensions.FromDataType(0.0, DataType.MomentDesignLarge);
            this.mVx_s = QuantityExtensions.FromDataType(0.0, DataType.ForceDesignLarge);
        }


        #region Fields

        string mDescription;
        Quantity mNx;
        Quantity mVx;
        Quantity mMx;
        Quantity mLeftNx;
        Quantity mLeftVx;
        Quantity mLeftMx;
        Quantity mVx_s;

        #endregion

        #region Properties

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return this.mDescription; }
            set
            {
                // A null current value always takes the new value, so only a non-null equal string
                // skips the store.
                if(this.mDescription != null && this.mDescription.Equals(value))
                    return;
                this.mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000185", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity Nx
        {
            get { return this.mNx; }
            set
            {
                if(this.mNx.Equals(value))
                    return;
                this.mNx = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_CAR_00000186", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity Vx
        {
            get { return this.mVx; }
            set
            {
                if(this.mVx.Equals(value))
                    return;
                this.mVx = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours this column is a moment, so a value set here should carry the
        /// MomentDesignLarge data type the constructor and attribute use.
        /// </summary>
        [Indexing(3)]
        [Column("LABEL_CAR_0000018A", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MomentDesignLarge, false)]
        public Quantity Mx
        {
            get { return this.mMx; }
            set
            {
                if(this.mMx.Equals(value))
                    return;
                this.mMx = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_CAR_00000188", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity LeftNx
        {
            get { return this.mLeftNx; }
            set
            {
                if(this.mLeftNx.Equals(value))
                    return;
                this.mLeftNx = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_CAR_00000189", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity LeftVx
        {
            get { return this.mLeftVx; }
            set
            {
                if(this.mLeftVx.Equals(value))
                    return;
                this.mLeftVx = value;
            }
        }

        /// <summary>
        /// Pairs with Mx as the moment of the second heading group; both use MomentDesignLarge.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_CAR_0000018B", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MomentDesignLarge, false)]
        public Quantity LeftMx
        {
            get { return this.mLeftMx; }
            set
            {
                if(this.mLeftMx.Equals(value))
                    return;
                this.mLeftMx = value;
            }
        }

        /// <summary>
        /// The only column at Indexing 7, it fills the one-column third heading group by itself.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_CAR_0000018C", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceDesignLarge, false)]
        public Quantity Vx_s
        {
            get { return this.mVx_s; }
            set
            {
                if(this.mVx_s.Equals(value))
                    return;
                this.mVx_s = value;
            }
        }
        #endregion

    }

    public class LoadsStiffenerE_VM
    {

        readonly SpreadSheetData<ILoadsStiffenerERecord> mData;

        #region Method(s)

        /// <summary>
        /// Builds a new row for every stored entry on each call, keeping store order; an empty
        /// store yields an empty array.
        /// </summary>
        LoadsStiffenerERecord_VM[] CreateRecords()
        {
            List<LoadsStiffenerERecord_VM> _Records = new List<LoadsStiffenerERecord_VM>();
            foreach (var _Data in this.mData)
            {
                // The new row's constructor zeros, which the eight assignments below overwrite
                // from the stored entry.
                LoadsStiffenerERecord_VM _Record = new LoadsStiffenerERecord_VM();
                _Record.Description = _Data.Description;
                _Record.Nx = _Data.Nx;
                _Record.Vx = _Data.Vx;
                _Record.Mx = _Data.Mx;
                _Record.LeftNx = _Data.LeftNx;
                _Record.LeftVx = _Data.LeftVx;
                _Record.LeftMx = _Data.LeftMx;
                _Record.Vx_s = _Data.Vx_s;
                _Records.Add(_Record);
            }
            return _Records.ToArray();
        }

        /// <summary>
        /// Input position i maps to data slot i through _i. The array is complete before mData.Data
        /// is set, so a null element throws without changing the store; a null array throws at
        /// Records.Length.
        /// </summary>
        void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            ILoadsStiffenerERecord[] m_Data = new ILoadsStiffenerERecord[Records.Length];
            int _i = 0;
            foreach(var _Record in Records)
            {
                LoadsStiffenerERecord _Data = new LoadsStiffenerERecord();
                _Data.Description = _Record.Description;
                _Data.Nx = _Record.Nx;
                _Data.Vx = _Record.Vx;
                _Data.Mx = _Record.Mx;
                _Data.LeftNx = _Record.LeftNx;
                _Data.LeftVx = _Record.LeftVx;
                _Data.LeftMx = _Record.LeftMx;
                _Data.Vx_s = _Record.Vx_s;
                m_Data[_i] = _Data;
                _i++;
            }
            this.mData.Data = m_Data;
        }

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Keeps the store reference only, so each read of Records reflects whatever the store
        /// holds at that moment.
        /// </summary>
        public LoadsStiffenerE_VM(SpreadSheetData<ILoadsStiffenerERecord> Data)
        {
            this.mData = Data;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Changing a property on an element of the array this getter returns leaves the store
        /// untouched; assign the array back to persist it.
        /// </summary>
        public LoadsStiffenerERecord_VM[] Records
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
