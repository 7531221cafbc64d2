/*
 * A data column of IPropertySet values that refuses null, uses PropertySet.Empty as its default
 * and compares values with the default equality comparer. Its conversor can be replaced through
 * the overridden property, whose setter forwards to SetConversor.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class PropertySetColumn: DataColumn<IPropertySet>
    {
        protected override void SetValue(Guid guid, IPropertySet value)
        {
            // Null is refused here, before the base stores anything.
            if (value == null)
            {
                throw new ArgumentNullException("Null is not a valid value for setting the set of properties associated to this row");
            }
            base.SetValue(guid, value);
        }

        public PropertySetColumn(string name, IRowSet rowSet, ITransactionStack transactions, IIndexer<IPropertySet> indexer, IConversor conversor) : base(name, rowSet, transactions, EqualityComparer<IPropertySet>.Default, PropertySet.Empty, indexer, conversor) { }

        #region PropertySetColumn Members

        public override IConversor Conversor
        {
            set 
            {
                SetConversor(value);
            }
        }
        #endregion
    }
}
