using System;
using System.Collections;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Base for a collection of domain objects, each tied to one table row by its GUID. The map
    /// holds one object per row and is kept in step through the table's change event, so rows added
    /// or deleted on the table directly also add or drop their objects.
    /// </summary>
    public abstract class ObjectCollection<O> : IObjectCollection, IEnumerable<O> where O : ObjectItem
    {
        #region Internal subclasses
        /// <summary>
        /// Walks the table's row GUIDs in the table's own order and yields the mapped object for
        /// each.
        /// </summary>
        class TableObjectCollectionEnumerator : IEnumerator<O>
        {
            private readonly IEnumerator<Guid> m_enumerator;
            
            private readonly Dictionary<Guid, O> m_rowObjectMap;
            
            public TableObjectCollectionEnumerator(IEnumerator<Guid> enumerator, Dictionary<Guid, O> rowObjectMap)
            {
                m_enumerator = enumerator;
                m_rowObjectMap = rowObjectMap;
            }
            
            /// <summary>
            /// A row with no mapped object yields null here, while the non-generic Current below
            /// indexes the map directly and throws for the same row.
            /// </summary>
            public O Current => m_rowObjectMap.ContainsKey(m_enumerator.Current) ? 
                m_rowObjectMap[m_enumerator.Current] : null;
                
            public void Dispose()
            {
                if (m_enumerator != null)
                    m_enumerator.Dispose();
            }
            
            object IEnumerator.Current => m_rowObjectMap[m_enumerator.Current];
            
            public bool MoveNext()
            {
                return m_enumerator.MoveNext();
            }

            public void Reset()
            {
                m_enumerator.Reset();
            }
        }
        #endregion
        
        private readonly ITable m_table;
        private readonly ITransactionStack m_transactions;
        private readonly ReferentialMap<O> m_rowObjectMap = new ReferentialMap<O>();
        

        /// <summary>
        /// Must be overrided to create domain objects from inheritance tree.
        /// </summary>
        /// <param name="guid">Uniquely identifies which row will contain values for the domain object.</param>
        /// <param name="id">Current ID of this particular row (identifies row inside the column).</param>
        protected abstract O CreateObject(Guid guid, int id);

        protected void BeginTransaction()
        {
            if (m_transactions == null)
                return;
            
            m_transactions.Begin();
        }
        
        protected void EndTransaction()
        {
            if (m_transactions == null)
                return;
            
            m_transactions.End();
        }
        
        /// <summary>
        /// With no transaction stack the ID change still happens but cannot be undone.
        /// </summary>
        private void PushTransaction(ObjectItem obj, int oldID, ChangeIDOnMapDelegate onChangeID)
        {
            if (m_transactions == null)
                return;
            
            // The entry keeps the old ID and a callback to ChangeID, so undo and redo go through
            // the same path and are pushed again as new changes.
            m_transactions.Push(new TransactionsChangeIDOnMap(obj, oldID, onChangeID));
        }
        
        
        public ObjectCollection(ITable table, ITransactionStack transactions, 
            IEnumerable<IConversor> converters)
        {
            m_table = table;
            // Converters are added before the handler is attached and before the map is filled, so
            // rows read later already have them.
            table.AddConverters(converters);
            // Every row the table adds or deletes from here on runs through TableIsChanging.
            m_table.OnTableChange += TableIsChanging;
            m_transactions = transactions;
        }

        public event ObjectCollectionChangeDelegate<O> OnObjectCollectionChange;

        internal ITable Table => m_table;
        
        /// <summary>
        /// Builds one object per row already in the table. Calling it twice for the same rows
        /// depends on ReferentialMap.Add accepting duplicate keys.
        /// </summary>
        internal void FillMap()
        {
            foreach (var guid in m_table.RowSet)
                m_rowObjectMap.Add(guid, CreateObject(guid, m_table[guid]));
        }
        
        #region Map handling
        /// <summary>
        /// Handles the table change type for adding or deleting rows.
        /// </summary>
        private void TableIsChanging(TableChangeType type, Guid guid, int id)
        {
            switch (type)
            {
                case TableChangeType.AddRow:
                    // The object is created even when the GUID is already mapped. Listeners then
                    // get this new instance while the map keeps the old one.
                    O newObject = CreateObject(guid, id);
                    if (!m_rowObjectMap.ContainsKey(guid))
                        m_rowObjectMap.Add(guid, newObject);
                    
                    if (OnObjectCollectionChange != null)
                        OnObjectCollectionChange(type, newObject);
                    break;
                    
                case TableChangeType.DeleteRow:
                    // A GUID that is not mapped is ignored and raises no event.
                    if (m_rowObjectMap.ContainsKey(guid))
                    {
                        O objectToDelete = m_rowObjectMap[guid];
                        m_rowObjectMap.Remove(guid);
                        if (OnObjectCollectionChange != null)
                            OnObjectCollectionChange(type, objectToDelete);
                    }
                    break;
            }
        }
        
        /// <summary>
        /// Changes the ID of a domain object. It's pushed into the transaction stack
        /// and handles the ID map update if an undo or redo command is performed.
        /// </summary>
        private void ChangeID(ObjectItem obj, int newID)
        {
            int oldID = obj.ID;
            
            // An unchanged ID pushes nothing, so renumbering with no effect leaves no empty undo
            // steps.
            if (oldID == newID)
                return;
            
            obj.ChangeID(newID);
            PushTransaction(obj, oldID, ChangeID);
        }
        
        /// <summary>
        /// Copies each row's current table ID into its object. It must run after the table has
        /// renumbered, or the objects keep stale IDs.
        /// </summary>
        private void UpdateIDsInMap()
        {
            // Nested Begin and End calls make all the ID changes from one renumbering a single
            // undo step.
            BeginTransaction();
            try
            {
                foreach (KeyValuePair<Guid, O> kv in m_rowObjectMap)
                    ChangeID(kv.Value, m_table[kv.Key]);
            }
            finally
            {
                EndTransaction();
            }
        }
        #endregion
        
        #region IObjectCollection interface
        public void Reset()
        {
            // The map is cleared before the table resets. Any delete events from the reset then
            // find nothing to remove and raise no events.
            m_rowObjectMap.Clear();
            m_table.Reset();
        }
        
        public void Purge()
        {
            m_table.Purge();
        }
        
        public bool WasEmptied()
        {
            return m_table.WasEmptied;
        }
        
        public bool IsEmpty()
        {
            return m_table.IsEmpty;
        }
        
        public void CopyThisCollectionTo(IObjectCollection target)
        {
            // Passing null as the skipped set copies every column.
            target.RawData = RawDataHandler.ExtractWithParentData(m_table, null);
        }
        
        public void CopyThisCollectionTo(IObjectCollection target, ISet<string> skippedColumns)
        {
            target.RawData = RawDataHandler.ExtractWithParentData(m_table, skippedColumns);
        }
                
        public void ChangeIDs(Dictionary<Guid, int> newIDs)
        {
            BeginTransaction();
            try
            {
                // The table's rows are renumbered first, and the objects follow in UpdateIDsInMap
                // inside the same transaction. For example, rows with IDs 3 and 7 given 1 and 2
                // record two ID changes that undo as one step.
                m_table.RowsHandler.ChangeID(newIDs);
                UpdateIDsInMap();
            }
            finally
            {
                EndTransaction();
            }
        }
        
        public void EnumerateFromLower()
        {
            BeginTransaction();
            try
            {
                // The table decides how rows are renumbered here. Only the objects' IDs are
                // brought in line afterwards.
                m_table.RowsHandler.Enumerate();
                UpdateIDsInMap();
            }
            finally
            {
                EndTransaction();
            }
        }
        
        public void EnumerateFrom(int id)
        {
            BeginTransaction();
            try
            {
                m_table.RowsHandler.Enumerate(id);
                UpdateIDsInMap();
            }
            finally
            {
                EndTransaction();
            }
        }
        
        public void AddConverters(IEnumerable<IConversor> converters)
        {
            m_table.AddConverters(converters);
        }
        
        public void EstablishConversorFor(string name, IConversor conversor)
        {
            IColumnData<IPropertySet> column = m_table.Column<IColumnData<IPropertySet>>(name);
            // A direct cast rather than "as", so a column that is not a Column throws
            // InvalidCastException before the conversor is set.
            Column unbox = (Column)column;
            
            // IColumnData is expected to be implemented by Column; the cast
            // fails otherwise.
            unbox.Conversor = conversor;
        }
        #endregion
        
        /// <summary>
        /// Inserts a new row into the table (a new domain object instance will be created)
        /// </summary>
        public O Add()
        {
            // Append raises AddRow, which adds the object to the map, so the lookup works right
            // after it. Without the event handler this would throw.
            Guid guid = m_table.Append();
            return m_rowObjectMap[guid];
        }
        
        /// <summary>
        /// Removes a row from table (the domain object instance will be destroyed)
        /// </summary>
        public void Delete(O obj)
        {
            // Only objects mapped in this collection may be deleted. An object from another
            // collection throws instead of deleting a row with a matching GUID.
            if (!m_rowObjectMap.ContainsKey(obj.Guid))
                throw new InvalidOperationException($"Object {obj} does not belong to collection {this}");
            
            m_table.Delete(obj.Guid);
        }
        
        /// <summary>
        /// Removes a set of domain objects
        /// </summary>
        public void Delete(IEnumerable<O> objects)
        {
            // All objects are checked before any row is deleted, so one foreign object stops the
            // whole delete.
            List<Guid> guids = new List<Guid>();
            
            foreach (O element in objects)
            {
                if (!m_rowObjectMap.ContainsKey(element.Guid))
                    throw new InvalidOperationException("Object does not belong to this collection");
                
                guids.Add(element.Guid);
            }
            
            m_table.Delete(guids);
        }
        
        /// <summary>
        /// Copies the content of a source row into a target row. A exclusion set
        /// can be passed to oppose individual columns. This columns are referenced
        /// by the IColumnAdapter instances that, in turn, should return the corresponding
        /// column.
        /// Here is a sample
        /// <code>
        /// excludedFields = new List&lt;object&gt;();
        /// excludedFields.Add(this.Group);
        /// excludedFields.Add(this.Name);
        /// excludedFields.Add(this.PointerID);
        /// excludedFields.Add(this.Comments);
        /// excludedFields.Add(this.Type);
        /// </code>
        /// In this example Group, Name, and PointerID returns GuidColumn instances.
        /// Comments and Type returns StringColumn instances.
        /// </summary>
        public void Copy(O source, O target, IEnumerable<object> excludedFields)
        {
            // Stays null when nothing is excluded, and null then reaches CopyFrom as the excluded
            // set.
            HashSet<Column> excluded = null;
            
            if (excludedFields != null)
                foreach (object o in excludedFields)
                {
                    IColumnAdapter adapter = o as IColumnAdapter;
                    // Every excluded item must be a column adapter. Any other value throws
                    // ArgumentException, and a null item fails on o.GetType().
                    if (adapter == null)
                        throw new ArgumentException($"{o.GetType().FullName} must implement {typeof(IColumnAdapter).FullName} to work as an exclusion field");

                    // Lazy initialize
                    if (excluded == null)
                        excluded = new HashSet<Column>();
                    
                    excluded.Add(adapter.Column);
                }
            m_table.CopyFrom(source.Guid, target.Guid, excluded);
        }
        
        /// <summary>
        /// Enquiries if an object is actually present inside the collection
        /// </summary>
        public bool Contains(O obj)
        {
            // Checks the table's row set, not the map, so it can differ from the map after Reset
            // or a RawData assignment.
            return m_table.RowSet.Contains(obj.Guid);
        }
        
        /// <summary>
        /// Enquiries a row by GUID
        /// </summary>
        public bool Contains(Guid guid)
        {
            return m_table.RowSet.Contains(guid);
        }        
        #region Properties & Indexers
        /// <summary>
        /// Gets a domain object by using its ID
        /// </summary>
        public O this[int ID]
        {
            get
            {
                // The table turns the ID into a GUID before the map lookup. A row with no mapped
                // object makes the lookup fail.
                return m_rowObjectMap[m_table[ID]];
            }
        }
        
        /// <summary>
        /// Gets a domain object by using its GUID
        /// </summary>
        public O this[Guid guid]
        {
            get
            {
                return m_rowObjectMap[guid];
            }
        }

        public override string ToString()
        {
            return $"{m_table.Name} (Count = {m_table.Rows})";
        }
        
        /// <summary>
        /// Two collections are equal when they wrap an equal table, whichever objects each maps.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (this == obj)
                return true;
            
            ObjectCollection<O> collection = obj as ObjectCollection<O>;
            if (collection == null)
                return false;
            
            return m_table.Equals(collection.m_table);
        }
        
        public override int GetHashCode()
        {
            return m_table.GetHashCode();
        }
        
        public RawData RawData
        {
            get 
            { 
                return RawDataHandler.ExtractFrom(m_table, null);
            }
                
            set
            {
                // Clearing first drops all old objects. Rows loaded by AssignTo get new objects
                // only if the table raises AddRow for them.
                m_rowObjectMap.Clear();
                RawDataHandler.AssignTo(m_table, value);
            }
        }
        
        /// <summary>
        /// Gets how many rows a table has
        /// </summary>
        public int Count => m_table.Rows;
        
        /// <summary>
        /// Gets (direct access) the referential map that relates rows (GUIDs) to
        /// domain objects instances.
        /// </summary>
        public ReferentialMap<O> Map => m_rowObjectMap;

        /// <summary>
        /// Gets the name for this collection
        /// </summary>
        public string CollectionName => m_table.Name;
        #endregion

        IEnumerator<O> IEnumerable<O>.GetEnumerator()
        {
            return new TableObjectCollectionEnumerator(m_table.RowSet.GetEnumerator(), m_rowObjectMap);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TableObjectCollectionEnumerator(m_table.RowSet.GetEnumerator(), m_rowObjectMap);
        }
        
        /// <summary>
        /// Gets a GUID that uniquely identifies this collection.
        /// </summary>
        public Guid Guid => m_table.Guid;
    }
}
