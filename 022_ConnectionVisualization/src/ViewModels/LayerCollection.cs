using System.Collections;
using System.Collections.Generic;

namespace ConnectionVisualization.ViewModels
{
    /// <summary>
    /// Layer name and its active state.
    /// </summary>
    internal struct LayerItem
    {
        public LayerItem(string Name, bool Active) : this()
        {
            this.Name = Name;
            this.Active = Active;
        }
        public string Name { get; private set; }
        public bool Active { get; private set; }
    }
    /// <summary>
    /// Layer groups keyed by name, compared case-insensitively and enumerated in sorted order.
    /// Enumeration yields KeyValuePair&lt;string, List&lt;LayerItem&gt;&gt;.
    /// </summary>
    internal class LayerCollection : IEnumerable
    {
        #region Fields
        private readonly SortedList<string, List<LayerItem>> mGroups = new SortedList<string, List<LayerItem>>(System.StringComparer.OrdinalIgnoreCase);
        #endregion

        #region Public methods

        /// <summary>
        /// Insert a new group
        /// </summary>
        /// <param name="GroupName">Group name</param>
        /// <param name="Layers">Layers within group</param>
        public void Add(string GroupName, LayerItem[] Layers)
        {
            // An existing group is left untouched: the new layers are dropped, not merged. For
            // example, adding "Bolts" after "bolts" is ignored.
            if (mGroups.ContainsKey(GroupName))
                return;

            List<LayerItem> layers = new List<LayerItem>();
            foreach (LayerItem layer in Layers)
            {
                layers.Add(layer);
            }
            mGroups.Add(GroupName, layers);
        }

        /// <summary>
        /// Insert a new sublayer
        /// </summary>
        /// <param name="GroupName">Group name (if the group doesn't exist is inserted)</param>
        /// <param name="LayerName">Layer name</param>
        /// <param name="Active">Initial Status</param>
        public void Add(string GroupName,string LayerName,bool Active)
        {
            List<LayerItem> layers;
            if (mGroups.ContainsKey(GroupName))
            {
                // Adding the same layer name twice stores two items; no deduplication.
                layers = mGroups[GroupName];
            }
            else
            {
                layers = new List<LayerItem>();
                mGroups.Add(GroupName, layers);
            }
            layers.Add(new LayerItem(LayerName,Active));
        }
        #endregion
        #region Public properties
        /// <summary>
        /// Obtains the number of groups in the collection
        /// </summary>
        public int Count
        {
            get { return mGroups.Count; }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the groups of the collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"></see> object that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator GetEnumerator()
        {
            return mGroups.GetEnumerator();
        }
        #endregion
    }
}
