/*
 * Checks an object collection whose items hold no values of their own: each Bolt reads and writes
 * Diameter and Marks through fields owned by its Bolts collection, keyed by the item itself. Adds
 * and field writes go onto a shared transaction stack, and the tests expect them to undo and redo
 * in order. A linked collection built over the parent's table is expected to read the parent's
 * rows while keeping its own writes and additions out of the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Data;
using Xunit;

namespace General.Data.Tests
{
    public class Bolt : ObjectItem
    {
        /// <summary>
        /// The collection that created this item; every property goes through its fields, so a Bolt
        /// only works with that owner.
        /// </summary>
        private readonly Bolts m_owner;

        public Bolt(Guid guid, int id, Bolts owner) : base(guid, id)
        {
            m_owner = owner;
        }

        public double Diameter
        {
            // The value is looked up in the owner's field by this item, so an undo of a write
            // shows at once through any Bolt reference.
            get => m_owner.Diameter[this];
            set => m_owner.Diameter[this] = value;
        }

        public IReadOnlyList<string> Marks
        {
            get => m_owner.Marks[this];
            set => m_owner.Marks[this] = value;
        }
    }

    public class Bolts : ObjectCollection<Bolt>
    {
        /// <summary>
        /// Built from the fields builder in the constructor, so these are ready before any item is
        /// created.
        /// </summary>
        public readonly IField<Bolt, double> Diameter;
        public readonly IField<Bolt, IReadOnlyList<string>> Marks;
        public readonly ITable OwnTable;

        public Bolts(IFieldsBuilder<Bolt> fields, ITransactionStack transactions, IEnumerable<IConversor> converters)
            : base(fields.Table, transactions, converters)
        {
            OwnTable = fields.Table;
            // The default 20.0 is what a freshly added bolt reads before any write, as the first
            // test asserts.
            Diameter = fields.Add<double>("Diameter", 20.0);
            Marks = fields.AddArray<string>("Marks");
        }

        /// <summary>
        /// Passing this ties each created Bolt to this collection's fields.
        /// </summary>
        protected override Bolt CreateObject(Guid guid, int id) => new Bolt(guid, id, this);
    }

    public class ObjectCollectionTests
    {
        [Fact]
        public void ObjectsAddedAndChangedThroughACollectionUndoAndRedo()
        {
            var stack = new TransactionStack();
            var bolts = ObjectCollectionsBuilder.NewInstance<Bolts, Bolt>("Bolts", null, stack);

            var bolt = bolts.Add();
            Assert.Equal(20.0, bolt.Diameter);
            bolt.Diameter = 24.0;

            // Stack holds the add, then the Diameter write: the first Undo reverts only the write
            // (24 back to 20), the second removes the bolt, and lookup by Guid then gives null
            // rather than throwing.
            stack.Undo();
            Assert.Equal(20.0, bolt.Diameter);
            stack.Undo();
            Assert.Equal(0, bolts.Count);
            Assert.Null(bolts[bolt.Guid]);

            // Redo replays add then write; the bolt is fetched again by Guid to read the redone
            // value.
            stack.Redo();
            stack.Redo();
            Assert.Equal(24.0, bolts[bolt.Guid].Diameter);
        }

        [Fact]
        public void LinkedCollectionReadsItsParentAndKeepsItsOwnChanges()
        {
            var stack = new TransactionStack();
            var bolts = ObjectCollectionsBuilder.NewInstance<Bolts, Bolt>("Bolts", null, stack);
            var bolt = bolts.Add();
            bolt.Diameter = 24.0;
            bolt.Marks = new[] { "M24" };

            // Linked over the parent's own table, so rows added earlier are expected to be there
            // with their values.
            var linked = ObjectCollectionsBuilder.NewLinkedInstance<Bolts, Bolt>(bolts.OwnTable, null, null, stack);
            var linkedBolt = linked[bolt.Guid];
            Assert.Equal(24.0, linkedBolt.Diameter);

            // These writes stay in the link: the parent still reads 24 and M24 below.
            linkedBolt.Diameter = 30.0;
            linkedBolt.Marks = new[] { "M30", "HV" };
            Assert.Equal(24.0, bolt.Diameter);
            Assert.Equal(new[] { "M24" }, bolt.Marks);

            // A row added to the link alone is not seen by the parent.
            var extra = linked.Add();
            Assert.False(bolts.Contains(extra.Guid));

            // Stack order is add, 24, M24, 30, M30/HV, extra: two undos remove the extra row and
            // the linked Marks write, so Marks falls back to the parent's M24 and the link counts
            // one row.
            stack.Undo();
            stack.Undo();
            Assert.Equal(new[] { "M24" }, linkedBolt.Marks);
            Assert.Equal(1, linked.Count);
        }
    }
}
