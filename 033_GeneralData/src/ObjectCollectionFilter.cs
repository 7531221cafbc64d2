using System;
using System.Collections.Generic;
using System.Linq;

namespace General.Data
{
    /// <summary>
    /// Class to work with selection and hiding states on objects.
    /// </summary>
    /// <typeparam name="OC">ObjectCollection type of selection list of objects</typeparam>
    /// <typeparam name="O">ObjectItem type of objects into the collection OC</typeparam>
    internal class ObjectCollectionFilter<OC, O> : IObjectCollectionFilter<OC, O>, IFilter where OC : ObjectCollection<O>
                                                    where O : ObjectItem
    {
        /// <summary>
        /// Null when the constructor received a null collection; every member that uses it then
        /// throws.
        /// </summary>
        private readonly OC m_collection;
        /// <summary>
        /// Keeps selected objects without duplicates while preserving the order in which they were
        /// selected.
        /// </summary>
        private readonly HashSetList<O> m_selected = new HashSetList<O>();
        /// <summary>
        /// Hidden objects are counted in HiddenCount and excluded from Active and Unselected.
        /// </summary>
        private readonly HashSet<O> m_hidden = new HashSet<O>();

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="collection"></param>
        public ObjectCollectionFilter(OC collection)
        {
            // A null collection leaves the filter without a collection and without a change
            // subscription.
            if (collection == null)
                return;

            m_collection = collection;
            // Subscribing keeps the selected and hidden sets in step with rows added to or deleted
            // from the collection.
            m_collection.OnObjectCollectionChange += ObjectCollectionIsChanging;
        }

        /// <summary>
        /// Method to update selection and hide state when ObjectCollection is changing.
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        private void ObjectCollectionIsChanging(TableChangeType type, O obj)
        {
            switch (type)
            {
                // Newly added rows start selected.
                case TableChangeType.AddRow:
                    bool selected = m_selected.Contains(obj);

                    if (selected)
                        break;

                    m_selected.Add(obj);
                    break;
                // Deleted rows are dropped from both sets so the counts and enumerations never
                // include deleted objects.
                case TableChangeType.DeleteRow:
                    // Remove
                    if (m_selected.Contains(obj))
                        m_selected.Remove(obj);

                    if (m_hidden.Contains(obj))
                        m_hidden.Remove(obj);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Select a object.
        /// </summary>
        /// <param name="obj">ObjectItem O to select</param>
        public void Select(O obj)
        {
            if (obj == null)
                return;

            // Objects from other collections are ignored, so the shared filter set can send every
            // object to every filter.
            if (!m_collection.Contains(obj))
                return;

            if (!m_selected.Contains(obj))
            {
                m_selected.Add(obj);
            }
        }

        /// <summary>
        /// Select one object with Guid.
        /// </summary>
        /// <param name="guid">Guid</param>
        public void Select(Guid guid)
        {
            // Guid.Empty is never selected, even if the collection were to contain it.
            if (guid == Guid.Empty)
                return;

            if (!m_collection.Contains(guid))
                return;

            // The Guid was checked above, so this lookup finds an existing object.
            Select(m_collection[guid]);
        }

        /// <summary>
        /// Select a list of objects.
        /// </summary>
        /// <param name="objs">IEnumerable list of ObjectItems O </param>
        public void Select(IEnumerable<O> objs)
        {
            foreach (var t in objs)
                Select(t);
        }

        /// <summary>
        /// Select a list of objects with Guids.
        /// </summary>
        /// <param name="guids"></param>
        public void Select(IEnumerable<Guid> guids)
        {
            foreach (var guid in guids)
                Select(guid);
        }

        /// <summary>
        /// Unselect one object.
        /// </summary>
        /// <param name="obj">ObjectItem O to unselect </param>
        public void Unselect(O obj)
        {
            if (obj == null)
                return;

            if (m_selected.Contains(obj))
            {
                m_selected.Remove(obj);
            }
        }

        /// <summary>
        /// Unselect one object with Guid.
        /// </summary>
        /// <param name="guid">Guid </param>
        public void Unselect(Guid guid)
        {
            if (guid == Guid.Empty)
                return;

            if (!m_collection.Contains(guid))
                return;

            Unselect(m_collection[guid]);
        }

        /// <summary>
        /// Unselect a list of objects.
        /// </summary>
        /// <param name="objs">Iennumerable list of ObjectItems O</param>
        public void Unselect(IEnumerable<O> objs)
        {
            foreach (var t in objs)
                Unselect(t);
        }

        /// <summary>
        /// Unselect a list of objects with Guids.
        /// </summary>
        /// <param name="guids"></param>
        public void Unselect(IEnumerable<Guid> guids)
        {
            foreach (var guid in guids)
                Unselect(guid);
        }

        /// <summary>
        /// Select all objects.
        /// </summary>
        public void SelectAll()
        {
            // Hidden objects are skipped, so SelectAll never selects a hidden object.
            foreach (var t in Active)
                Select(t);
        }

        /// <summary>
        /// Unselect all objects.
        /// </summary>
        public void UnselectAll()
        {
            m_selected.Clear();
        }

        /// <summary>
        /// Invert selected objects.
        /// </summary>
        public void InvertSelection()
        {

            // Snapshot of the current selection, taken before clearing, to test which active
            // objects were not selected.
            var unselectedObjects = new HashSet<O>(m_selected);

            m_selected.Clear();

            // Only active objects can become selected; previously selected hidden objects end up
            // unselected.
            foreach (var t in Active)
            {
                if (!unselectedObjects.Contains(t))
                    m_selected.Add(t);
            }
        }

        /// <summary>
        /// Hide all unselected objects.
        /// </summary>
        public void HideUnselected()
        {
            // Unselected already excludes hidden objects, so only visible unselected objects are
            // added here.
            foreach (var obj in Unselected)
            {
                if (!m_hidden.Contains(obj))
                    m_hidden.Add(obj);
            }
        }

        /// <summary>
        /// Unhide all hidden objects.
        /// </summary>
        public void Unhide()
        {
            m_hidden.Clear();
        }

        /// <summary>
        /// Reset internal states.
        /// </summary>
        public void Reset()
        {
            m_selected.Clear();
            m_hidden.Clear();
        }

        /// <summary>
        /// Delete collection for all selected objects.
        /// </summary>
        public void DeleteSelected()
        {
            // Deletion raises DeleteRow changes, which remove the objects from the selected set
            // through the change handler.
            m_collection.Delete(m_selected);
        }

        /// <summary>
        /// Select objects of the argument objects list.
        /// </summary>
        /// <param name="obj"></param>
        void IFilter.Select(object obj)
        {
            // Objects of another type become null and are ignored, so each filter reacts only to
            // its own objects.
            Select(obj as O);
        }

        /// <summary>
        /// Select objects of the argument objects list.
        /// </summary>
        /// <param name="objs"></param>
        void IFilter.Select(IEnumerable<object> objs)
        {
            foreach (var o in objs)
                Select(o as O);
        }

        /// <summary>
        /// Unselect objects of the argument objects list.
        /// </summary>
        /// <param name="obj"></param>
        void IFilter.Unselect(object obj)
        {
            Unselect(obj as O);
        }

        /// <summary>
        /// Unselect objects of the argument objects list.
        /// </summary>
        /// <param name="objs"></param>
        void IFilter.Unselect(IEnumerable<object> objs)
        {
            foreach (var o in objs)
                Unselect(o as O);
        }

        /// <summary>
        /// Invet selection for a list of ObjectsItems.
        /// </summary>
        /// <param name="objs"></param>
        void IFilter.InvertSelection(IEnumerable<object> objs)
        {
            foreach (var o in objs)
                InvertSelection(o as O);
        }

        /// <summary>
        /// Enumerates selected objects into ObjectCollection<O>.
        /// </summary>
        IEnumerable<object> IFilter.Selected
        {
            get
            {
                foreach (var o in Selected) yield return o;
            }
        }

        /// <summary>
        /// Enumerates unselected objects into ObjectCollection<O>.
        /// </summary>
        IEnumerable<object> IFilter.Unselected
        {
            get
            {
                foreach (var o in Unselected) yield return o;
            }
        }

        /// <summary>
        /// Enumerates active objects into ObjectCollection<O>.
        /// An object is active if it is not hidden.
        /// </summary>
        IEnumerable<object> IFilter.Active
        {
            get
            {
                foreach (var o in Active) yield return o;
            }
        }

        /// <summary>
        /// Enumerates hidden objects into ObjectCollection<O>.
        /// </summary>
        IEnumerable<object> IFilter.Hidden
        {
            get
            {
                // Exposes the set itself rather than a copy.
                return m_hidden;
            }
        }

        /// <summary>
        /// Hide internal unselected objects without the list of Guids.
        /// </summary>
        /// <param name="guids">List of Guids</param>
        void IFilter.HideUnselectedWithout(IEnumerable<Guid> guids)
        {
            // Start from all visible unselected objects, then keep the ones named by the Guids
            // visible.
            HashSet<O> objsToHide = new HashSet<O>(Unselected);

            foreach (var obj in GetExcludedObjects(guids))
                objsToHide.Remove(obj);

            foreach (var obj in objsToHide)
            {
                if (!m_hidden.Contains(obj))
                    m_hidden.Add(obj);
            }
        }

        /// <summary>
        /// Checks which objects have referential integrity constraint with the list of Guids.
        /// </summary>
        /// <param name="selectedGuids">List of Guids of objects that are selected.</param>
        /// <returns>List of Guids of objects needed.</returns>
        List<Guid> IFilter.NeededObjectsTo(List<Guid> selectedGuids)
        {
            List<Guid> needed = new List<Guid>();
            // An active object is needed when any referencing row in a selected Guid points to it;
            // it is added once per such row, so duplicates are possible.
            foreach (var obj in Active)
            {
                foreach (var r in m_collection.Table.ReferencedColumns)
                {
                    // Look the objects in the column.
                    Guid g = obj.Guid;
                    foreach (var row in Column.ReferencingRows(r.Column, g))
                    {
                        // If any of this objects are in the selectedGuids, we need this object for meet the requirements.
                        if (selectedGuids.Contains(row))
                            needed.Add(g);
                    }
                }
            }

            return needed;
        }

        /// <summary>
        /// Update selectedGuids with objects that meet the requirements for referential integrity.
        /// </summary>
        /// <param name="selectedGuids">List of Guids of objects that are selected.</param>
        void IFilter.UnHiddenObjects(ref List<Guid> selectedGuids)
        {
            // The list grows while it is scanned, so a Guid added for one object can cause further
            // Guids to be added later in the same pass.
            foreach (var obj in Active)
            {
                foreach (var r in m_collection.Table.ReferencedColumns)
                {
                    // If it's a weak reference, this referenced object can exist without the objects between it and the parent that are selected
                    if (r.ReferenceType == ReferenceType.Weak)
                        continue;

                    // Look the objects in the column.
                    Guid g = obj.Guid;
                    foreach (var row in Column.ReferencingRows(r.Column, g))
                    {
                        // If r is tied with an element selected, add it to the selectedGuids
                        if (r.ReferenceType == ReferenceType.Tied && selectedGuids.Contains(row) && !selectedGuids.Contains(g))
                            selectedGuids.Add(g);

                        // If r is strong and an element is selected, add to selectedGuids to able to keep all parents until its root.
                        if (r.ReferenceType == ReferenceType.Strong && selectedGuids.Contains(g) && !selectedGuids.Contains(row))
                            selectedGuids.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Get all excluded objects of the guids list.
        /// </summary>
        /// <param name="guids">List<Guid> of guids to be evaluated.</param>
        /// <returns>List<O> of excluded objects.</returns>
        private List<O> GetExcludedObjects(IEnumerable<Guid> guids)
        {
            List<O> list = new List<O>();
            foreach (var guid in guids)
            {
                // Empty or unknown Guids are skipped, so they never exclude anything from hiding.
                if (guid == Guid.Empty)
                    continue;

                if (!m_collection.Contains(guid))
                    continue;

                list.Add(m_collection[guid]);
            }

            return list;
        }

        /// <summary>
        /// Invert selection of the object.
        /// </summary>
        /// <param name="obj"></param>
        private void InvertSelection(O obj)
        {
            // Ignores null and, when adding, objects not in this collection; removing needs no
            // such check.
            if (obj == null) return;

            if (m_selected.Contains(obj))
                m_selected.Remove(obj);
            else
             if(m_collection.Contains(obj))
                m_selected.Add(obj);
        }

        /// <summary>
        /// Count the selected objects.
        /// </summary>
        public int SelectedCount   => m_selected.Count;

        /// <summary>
        /// Count unselected objects.
        /// </summary>
        public int UnselectedCount => Unselected.Count();

        /// <summary>
        /// Count active objects.
        /// </summary>
        public int ActiveCount     => m_collection.Count - m_hidden.Count;

        /// <summary>
        /// Count hidden objects.
        /// </summary>
        public int HiddenCount     => m_hidden.Count;

        /// <summary>
        /// Enumerates selected objects.
        /// </summary>
        public IEnumerable<O> Selected
        {
            get
            {
                return m_selected;
            }
        }

        /// <summary>
        /// Enumerates objects that are not selected.
        /// </summary>
        public IEnumerable<O> Unselected
        {
            get
            {
                foreach (var o in m_collection)
                {
                    // Hidden objects are neither selected nor unselected in this enumeration.
                    if (o != null && !m_hidden.Contains(o) && !m_selected.Contains(o))
                        yield return o;
                }
            }
        }

        /// <summary>
        /// Enumerates objects that are not hidden.
        /// </summary>
        public IEnumerable<O> Active
        {
            get
            {
                foreach (var o in m_collection)
                {
                    if (o != null && !m_hidden.Contains(o))
                        yield return o;
                }
            }
        }

        /// <summary>
        /// Enumerates objects that are hidden.
        /// </summary>
        public IEnumerable<O> Hidden   => m_hidden;

        /// <summary>
        /// Get the collection of objects that are filtered.
        /// </summary>
        public OC Collection           => m_collection;
    }
}
