using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// Gathers the descriptors of a class's stored properties, in the order added, for the text
    /// reader and writer.
    /// </summary>
    public class PropertyDescriptorCollector
    {
        readonly List<IPropertyDescriptor> mItems = new List<IPropertyDescriptor>();

        public void Add(string Name, DataValueType Type)
        {
            mItems.Add(new PropertyDescriptor(Name, Type, null));
        }

        /// <summary>
        /// The delegate is called here, once, to fill in the table's columns.
        /// </summary>
        public void AddTable(string Name, TableDescriptorDelegate CreateDescriptor)
        {
            TableDescriptor descriptor = new TableDescriptor();
            CreateDescriptor(descriptor);
            mItems.Add(new PropertyDescriptor(Name, DataValueType.Table, descriptor));
        }

        public IPropertyDescriptor[] Items
        {
            get
            {
                return mItems.ToArray();
            }
        }
    }

    class PropertyDescriptor : IPropertyDescriptor
    {
        public PropertyDescriptor(string Name, DataValueType Type, ITableDescriptor TableDescriptor)
        {
            this.Name = Name;
            this.Type = Type;
            this.TableDescriptor = TableDescriptor;
        }

        public string Name { get; private set; }
        public DataValueType Type { get; private set; }
        public ITableDescriptor TableDescriptor { get; private set; }
    }
}
