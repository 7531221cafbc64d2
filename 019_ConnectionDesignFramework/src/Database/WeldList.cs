using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Weld list whose first added weld becomes the default.
    /// </summary>
    public class WeldList : TDatabaseElementList<Weld, WeldFilter>
    {
        // Handler for weld database data.
        private GetWeldDataDelegate mOnGetWeldData;
        private Weld mDefault;

        /// <summary>
        /// Save first as default.
        /// </summary>
        /// <param name="Weld"></param>
        private void AssignDefaultWeldIfEmpty(Weld Weld)
        {
            // Only the first weld added is kept as the default.
            if (mDefault == null)
            {
                mDefault = Weld;
            }
        }

        /// <summary>
        /// Clear all data.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            // Resets the default so the next Add sets it again.
            mDefault = null;
        }

        /// <summary>
        /// Assign filters.
        /// </summary>
        /// <param name="Filter"></param>
        /// <param name="SelectedFilters"></param>
        public override void AssignFilters(WeldFilter Filter, out Type[] SelectedFilters)
        {
            // Welds have no type filtering, so no restriction is ever applied.
            SelectedFilters = null;
        }

        /// <summary>
        /// Add a weld from database to list.
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // Captures the handler set at this moment, so OnGetWeldData must be assigned before
            // loading.
            Weld New = new Weld(DataBaseIndex, TableIndex, ID, Name, OnGetWeldData);
            AddItem(New);
            AssignDefaultWeldIfEmpty(New);
        }

        /// <summary>
        /// Default element.
        /// </summary>
        public Weld Default
        {
            get { return mDefault; }
        }

        public GetWeldDataDelegate OnGetWeldData
        {
            get { return mOnGetWeldData; }
            set { mOnGetWeldData = value; }
        }
    }
}
