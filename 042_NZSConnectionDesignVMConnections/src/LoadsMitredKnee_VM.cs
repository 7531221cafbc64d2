/*
 * Adapts a SpreadSheetData store of ILoadsMitredKneeRecord rows to LoadsMitredKneeRecord_VM
 * objects, copying Description, Nx_1, Vx_1 and Mx in both directions. Each read of Records builds
 * fresh copies, and each write rebuilds the whole stored array, so edits reach the store only when
 * an array is assigned back.
 */
using System.Collections.Generic;
using System.Linq;

using General.Core;

using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    public class LoadsMitredKnee_VM
    {

        /// <summary>
        /// The reference never changes after construction, but AssignRecords replaces its Data
        /// contents wholesale.
        /// </summary>
        readonly SpreadSheetData<ILoadsMitredKneeRecord> mData;

        #region Method(s)

        LoadsMitredKneeRecord_VM[] CreateRecords()
        {
            List<LoadsMitredKneeRecord_VM> _Records = new List<LoadsMitredKneeRecord_VM>();
            foreach (var _Data in this.mData)
            {
                LoadsMitredKneeRecord_VM _Record = new LoadsMitredKneeRecord_VM();
                _Record.Description = _Data.Description;
                _Record.Nx_1 = _Data.Nx_1;
                _Record.Vx_1 = _Data.Vx_1;
                _Record.Mx = _Data.Mx;
                _Records.Add(_Record);
            }
            return _Records.ToArray();
        }

        /// <summary>
        /// Row i of the input becomes row i of the new data array. A null array throws on
        /// Records.Length before the store is touched, and an empty array leaves the store with no
        /// rows.
        /// </summary>
        void AssignRecords(LoadsMitredKneeRecord_VM[] Records)
        {
            ILoadsMitredKneeRecord[] m_Data = new ILoadsMitredKneeRecord[Records.Length];
            int _i = 0;
            foreach(var _Record in Records)
            {
                LoadsMitredKneeRecord _Data = new LoadsMitredKneeRecord();
                _Data.Description = _Record.Description;
                _Data.Nx_1 = _Record.Nx_1;
                _Data.Vx_1 = _Record.Vx_1;
                _Data.Mx = _Record.Mx;
                m_Data[_i] = _Data;
                _i++;
            }
            this.mData.Data = m_Data;
        }

        #endregion

        #region Constructor(s)

        public LoadsMitredKnee_VM(SpreadSheetData<ILoadsMitredKneeRecord> Data)
        {
            this.mData = Data;
        }

        #endregion

        #region Properties

        public LoadsMitredKneeRecord_VM[] Records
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
