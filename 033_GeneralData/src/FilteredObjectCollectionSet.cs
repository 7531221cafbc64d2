using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Manages several object selection filters in a single method.
    /// This class acts warrant that given operations apply to all registered object selection filters.
    /// example: Calling the Select (object) method, all registered IObjectsCollectionFilter will run the Select(O obj) method.
    /// </summary>
    public class FilteredObjectCollectionSet
    {
        /// <summary>
        /// List of IObjectCollectionFilter objects
        /// </summary>
        private readonly List<IFilter> m_filters = new List<IFilter>();

        /// <summary>
        /// Adds a new selection filter to the set of selection filters.
        /// </summary>
        /// <typeparam name="OC">Parameter Object Collection</typeparam>
        /// <typeparam name="O">Parameter Object Item</typeparam>
        /// <param name="collection">Object to be added to the selection filter list</param>
        /// <returns></returns>
        public IObjectCollectionFilter<OC, O> Add<OC, O>(OC collection) where OC : ObjectCollection<O>
                                            where O : ObjectItem
        {
            // Each call makes a new filter, so adding the same collection twice gives two
            // independent filters that both receive every call.
            ObjectCollectionFilter<OC, O> filter = new ObjectCollectionFilter<OC, O>(collection);
            m_filters.Add(filter);

            return filter;
        }

        /// <summary>
        /// Select an object for all filters registered selection
        /// </summary>
        /// <param name="obj">Parameter Object to select</param>
        public void Select(object obj)
        {
            foreach (var f in m_filters)
                f.Select(obj);
        }

        /// <summary>
        /// Select a list of objects for all filters registered selecction
        /// </summary>
        /// <param name="objs">Parameter list of objects to select</param>
        public void Select(IEnumerable<object> objs)
        {
            foreach (var f in m_filters)
                f.Select(objs);
        }

        /// <summary>
        /// Select a list of objects by guid for all filters registered selecction
        /// </summary>
        /// <param name="guids">Parameter list of guids to select</param>
        public void Select(IEnumerable<Guid> guids)
        {
            foreach (var f in m_filters)
                f.Select(guids);
        }

        /// <summary>
        /// Unselect an object for all filters registered selecction
        /// </summary>
        /// <param name="obj"></param>
        public void Unselect(object obj)
        {
            foreach (var f in m_filters)
                f.Unselect(obj);
        }

        /// <summary>
        /// Unselect a list of objects for all filters registered selecction
        /// </summary>
        /// <param name="guids"></param>
        public void Unselect(IEnumerable<Guid> guids)
        {
            foreach (var f in m_filters)
                f.Unselect(guids);
        }

        /// <summary>
        /// Unselect a list of objects for all filters registered selecction
        /// </summary>
        /// <param name="objs"></param>
        public void Unselect(IEnumerable<object> objs)
        {
            foreach (var f in m_filters)
                f.Unselect(objs);
        }

        /// <summary>
        /// Select all for all filters registered selecction.
        /// </summary>
        public void SelectAll()
        {
            foreach (var f in m_filters)
                f.SelectAll();
        }

        /// <summary>
        /// Unselect all for all filters registered selecction
        /// </summary>
        public void UnSelectAll()
        {
            foreach (var f in m_filters)
                f.UnselectAll();
        }

        /// <summary>
        /// Invert all selected objects for all filters registered selecction
        /// Unselected objects will be selected and selected object will be unselected.
        /// </summary>
        public void InvertSelection()
        {
            foreach (var f in m_filters)
                f.InvertSelection();
        }

        /// <summary>
        /// Invert selected objects in the list for all filters registered selecction
        /// </summary>
        /// <param name="objs">List of objects to be inverted</param>
        public void InvertSelection(IEnumerable<object> objs)
        {
            foreach (var f in m_filters)
                f.InvertSelection(objs);
        }

        /// <summary>
        /// Hide unselected objects without the Guid's list for all filters registered selecction
        /// </summary>
        /// <param name="guids">List of Guids to not hide</param>
        public void HideUnselectedWithout(IEnumerable<Guid> guids)
        {
            foreach (var f in m_filters)
                f.HideUnselectedWithout(guids);
        }

        /// <summary>
        /// Hide unselected objects for all filters registered selecction
        /// </summary>
        public void HideUnselected()
        {
            foreach (var f in m_filters)
                f.HideUnselected();
        }

        /// <summary>
        /// Unhide all related hidden objects for all filters registered selecction
        /// </summary>
        public void Unhide()
        {
            foreach (var f in m_filters)
                f.Unhide();
        }

        /// <summary>
        /// Enumerable collection of selected objects
        /// </summary>
        public IEnumerable<object> Selected
        {
            get
            {
                // Results are concatenated in the order the filters were added.
                foreach (var f in m_filters)
                    foreach (var o in f.Selected) yield return o;
            }
        }

        /// <summary>
        /// Enumerable collection of unselected objects.
        /// </summary>
        public IEnumerable<object> Unselected
        {
            get
            {
                foreach (var f in m_filters)
                    foreach (var o in f.Unselected) yield return o;
            }
        }

        /// <summary>
        /// Enumerable collection of active objects.
        /// </summary>
        public IEnumerable<object> Active
        {
            get
            {
                foreach (var f in m_filters)
                    foreach (var o in f.Active) yield return o;
            }
        }

        /// <summary>
        /// Enumerable collection of hidden objects.
        /// </summary>
        public IEnumerable<object> Hidden
        {
            get
            {
                foreach (var f in m_filters)
                    foreach (var o in f.Hidden) yield return o;
            }
        }

        /// <summary>
        /// Get the summation of the selected objects from all selection filters
        /// </summary>
        public int SelectedCount
        {
            get
            {
                int count = 0;
                foreach (var f in m_filters)
                    count += f.SelectedCount;

                return count;
            }
        }

        /// <summary>
        /// Get the summation of unselected objects from all selection filters
        /// </summary>
        public int UnselectedCount
        {
            get
            {
                int count = 0;
                foreach (var f in m_filters)
                    count += f.UnselectedCount;

                return count;
            }
        }

        /// <summary>
        /// Get the summation of the active objects from all selection filters
        /// </summary>
        public int ActiveCount
        {
            get
            {
                int count = 0;
                foreach (var f in m_filters)
                    count += f.ActiveCount;

                return count;
            }
        }

        /// <summary>
        /// Get the summation of the hidden objects from all selection filters
        /// </summary>
        public int HiddenCount
        {
            get
            {
                int count = 0;
                foreach (var f in m_filters)
                    count += f.HiddenCount;

                return count;
            }
        }

        /// <summary>
        /// Invoke the method List<Guid> NeededObjectsTo(List<Guid> selectedGuids) for all selection filters and merges the
        /// resulting collections in a single IEnumerable collection.
        /// </summary>
        /// <param name="selectedGuids">List of selected objects Guids</param>
        /// <returns>IEnumerable<Guid> of objects needed</returns>
        public IEnumerable<Guid> NeededObjectsTo(List<Guid> selectedGuids)
        {
            // Results are concatenated without removing duplicates, since a Guid may be needed by
            // several filters.
            List<Guid> listTotal = new List<Guid>();
            foreach (var f in m_filters)
                listTotal.AddRange(f.NeededObjectsTo(selectedGuids));

            return listTotal;
        }

        /// <summary>
        /// Invoke the method UnHiddenObjects(ref List selectedGuids) for all slection filters
        /// </summary>
        /// <param name="selectedGuids">List<Guids> to be evaluated</param>
        public void UnHiddenObjects(ref List<Guid> selectedGuids)
        {
            // The same list passes through all filters in order, so Guids added by one filter are
            // seen by the filters after it.
            foreach (var f in m_filters)
                f.UnHiddenObjects(ref selectedGuids);
        }

        /// <summary>
        /// Reset all filters to the initial state. All the objects selected or hidden will be returned to the visible state.
        /// </summary>
        public void Reset()
        {
            foreach (var f in m_filters)
                f.Reset();
        }

        /// <summary>
        /// Delete all selected objects in selection filters
        /// </summary>
        public void DeleteSelected()
        {
            // Each filter deletes from its own collection; the order follows the order in which
            // filters were added.
            foreach (var f in m_filters)
                f.DeleteSelected();
        }
    }
}
