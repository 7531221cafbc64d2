using System;
using System.Collections.Generic;
using System.Reflection;

namespace General.Data
{
    /// <summary>
    /// Makes object collections of a given type through their constructor
    /// C(IFieldsBuilder&lt;CO&gt;, ITransactionStack, IEnumerable&lt;IConversor&gt;), which adds the
    /// collection's fields through the builder and passes the builder's table to the base class.
    /// </summary>
    public static class ObjectCollectionsBuilder
    {
        private static C Create<C, CO>(IFieldsBuilder<CO> fields, ITransactionStack transactions)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            Type[] parameters = { typeof(IFieldsBuilder<CO>), typeof(ITransactionStack), typeof(IEnumerable<IConversor>) };
            ConstructorInfo constructor = typeof(C).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, parameters, null);
            if (constructor == null)
                throw new InvalidOperationException(string.Format(Messages.CONSTRUCTOR_SHOULD_HAVE_THREE_PARAMETERS, typeof(C), parameters[0], parameters[1], parameters[2]));

            var collection = (C)constructor.Invoke(new object[] { fields, transactions, null });
            // A linked table already holds rows, which get their objects here.
            collection.FillMap();
            return collection;
        }

        /// <summary>
        /// A new collection over a new table of the given name.
        /// </summary>
        public static C NewInstance<C, CO>(string name, IBuildInfo buildInfo, ITransactionStack transactions)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return Create<C, CO>(new FieldsBuilder<CO>(name, transactions, buildInfo), transactions);
        }

        /// <summary>
        /// A collection over a link to the given table: it reads the table's values and keeps its
        /// own changes apart.
        /// </summary>
        public static C NewLinkedInstance<C, CO>(ITable table, IBuildInfo parentInfo, IBuildInfo buildInfo, ITransactionStack transactions)
            where C : ObjectCollection<CO> where CO : ObjectItem
        {
            return Create<C, CO>(new FieldBuilderLink<CO>(table, parentInfo, transactions, buildInfo), transactions);
        }
    }
}
