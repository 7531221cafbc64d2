/*
 * Wraps two optional callbacks around data edits: a veto check asked before a change, and a
 * notification sent after it. AddItems, ModifiedItems, RemoveItems and SeveralItemsOperations each
 * pack their items into a new DataChangedItemsInfo and pass it to the notification callback.
 * Nothing here makes callers call CanMakeChange before notifying.
 */
using System;
using System.ComponentModel;
using General.ControlsBuilder.Worksheet;

namespace General.DesktopControls.Worksheet
{
    class DataChangeHandler
    {
        System.Action<CancelEventArgs> m_beforeDataChange;
        System.Action<DataChangedItemsInfo> m_dataChanged;

        void DataChangedExecute(DataChangedItemsInfo itemsInfo)
        {
            if ( m_dataChanged != null )
            {
                m_dataChanged(itemsInfo);
            }
        }

        public DataChangeHandler(System.Action<CancelEventArgs> beforeDataChangeHandler, System.Action<DataChangedItemsInfo> dataChangeHandler)
        {
            this.m_beforeDataChange = beforeDataChangeHandler;
            this.m_dataChanged = dataChangeHandler;
        }

		/// <summary>
		/// A fresh CancelEventArgs is passed each time. The change is allowed unless the handler
		/// sets Cancel. With no handler it is always allowed.
		/// </summary>
		public bool CanMakeChange()
        {
            if (m_beforeDataChange != null)
            {
                CancelEventArgs args = new CancelEventArgs();
                m_beforeDataChange.Invoke(args);
                return !args.Cancel;
            }

            return true;
        }

        /// <summary>
        /// Called with no arguments, params passes an empty array rather than null.
        /// </summary>
        public void AddItems(params Object[] item)
        {
            DataChangedItemsInfo itemsInfo = new DataChangedItemsInfo();
            itemsInfo.AddNew(item);

            DataChangedExecute(itemsInfo);
        }

        public void ModifiedItems(params Object[] item)
        {
            DataChangedItemsInfo itemsInfo = new DataChangedItemsInfo();
            itemsInfo.AddModified(item);

            DataChangedExecute(itemsInfo);
        }

        public void RemoveItems(params Object[] items)
        {
            // Removed items go in the third constructor slot, with the added and modified slots
            // null.
            DataChangedItemsInfo itemsInfo = new DataChangedItemsInfo(null, null, items);
            DataChangedExecute(itemsInfo);
        }

        public void SeveralItemsOperations(Object[] added, Object[] modified, Object[] removed) 
        {
            DataChangedExecute(new DataChangedItemsInfo(added, modified, removed));
        }
    }
}
