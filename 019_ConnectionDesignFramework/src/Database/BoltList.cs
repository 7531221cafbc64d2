using System;
using System.Collections.Generic;
using System.Linq;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// List of bolts in database
    /// </summary>
    public class BoltList : TDatabaseElementList<Bolt, BoltFilter>
    {
        GetBoltDataDelegate mOnGetBoltData;
        Bolt mDefault;

        /// <summary>
        /// The first bolt added becomes the default. It stays the default until Clear.
        /// </summary>
        void AssignDefaultBoltIfEmpty(Bolt Bolt)
        {
            if (mDefault == null) { mDefault = Bolt; }
        }

        public void Add(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            // Passes the list's current handler, so OnGetBoltData must be set before bolts are
            // added.
            var LBolt = new Bolt(DataBaseIndex, TableIndex, ID, Name, OnGetBoltData);
            AddItem(LBolt);
            AssignDefaultBoltIfEmpty(LBolt);
        }

        /// <summary>
        /// Remove all items from list
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            mDefault = null;
        }

        /// <summary>
        /// Bolts are not filtered; all bolts are selected
        /// </summary>
        /// <param name="Filter"></param>
        /// <param name="SelectedFilters"></param>
        public override void AssignFilters(BoltFilter Filter, out Type[] SelectedFilters)
        {
            // Every filter value selects all bolts; null means no type restriction.
            SelectedFilters = null;
        }


        /// <summary>
        /// Default bolt
        /// </summary>
        public Bolt Default
        {
            get { return mDefault; }
        }

        public GetBoltDataDelegate OnGetBoltData
        {
            get { return mOnGetBoltData; }
            set { mOnGetBoltData = value; }
        }
    }
}
