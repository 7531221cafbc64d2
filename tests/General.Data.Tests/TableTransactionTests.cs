/*
 * Checks Table columns against the transaction stack: value, string, array and property-set writes
 * made between Begin and End undo and redo as one step; an array column copies the list it is
 * given; strong and weak reference columns react to a row deletion; and column indexers, unique
 * and linked, keep their value-to-row lookups right through writes, deletes and undo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Data;
using Xunit;

namespace General.Data.Tests
{
    public class TableTransactionTests
    {
        [Fact]
        public void ChangesToSeveralColumnKindsUndoAndRedoAsOneStep()
        {
            var stack = new TransactionStack();
            var table = new Table("Beams", stack);
            var length = table.AddColumn<double>("Length");
            var name = table.AddColumn<string>("Name");
            var holes = table.AddArrayColumn<int>("Holes");
            // A property-set column with a null conversor, only holding sets here.
            var props = table.AddPropertySetColumn("Props", null);
            var row = table.Append();

            var before = PropertySet.New(new PropertyList { { "Grade", "S355" } }, "beam");
            // These writes come before Begin, so they are the state the block's Undo goes back to.
            length[row] = 2.5;
            name[row] = "B1";
            holes[row] = new[] { 1, 2 };
            props[row] = before;

            stack.Begin();
            length[row] = 3.0;
            name[row] = "B2";
            // A List where an array was stored before; the column is compared by content, not by
            // collection type.
            holes[row] = new List<int> { 1, 2, 3 };
            props[row] = PropertySet.New(new PropertyList { { "Grade", "S275" } }, "beam");
            stack.End();

            // The four changes form one block, so a single Undo restores all of them.
            stack.Undo();
            Assert.Equal(2.5, length[row]);
            Assert.Equal("B1", name[row]);
            Assert.Equal(new[] { 1, 2 }, holes[row]);
            Assert.Equal(before, props[row]);

            stack.Redo();
            Assert.Equal(3.0, length[row]);
            Assert.Equal("B2", name[row]);
            Assert.Equal(new[] { 1, 2, 3 }, holes[row]);
            Assert.Equal("S275", props[row].Get<string>("Grade"));
        }

        [Fact]
        public void ArrayColumnKeepsItsOwnCopyOfTheList()
        {
            var table = new Table("Beams", new TransactionStack());
            var holes = table.AddArrayColumn<int>("Holes");
            var row = table.Append();
            var list = new List<int> { 1, 2 };

            // The column is expected to keep its own copy, so adding 3 to the caller's list
            // afterwards leaves the stored value at 1, 2.
            holes[row] = list;
            list.Add(3);

            Assert.Equal(new[] { 1, 2 }, holes[row]);
        }

        [Fact]
        public void DeletingAReferencedRowCascadesOrClearsAndUndoBringsAllBack()
        {
            var stack = new TransactionStack();
            var nodes = new Table("Nodes", stack);
            var beams = new Table("Beams", stack);
            var start = beams.AddReferenceColumn("Start", nodes, ReferenceType.Strong);
            var label = beams.AddReferenceColumn("Label", nodes, ReferenceType.Weak);
            var node1 = nodes.Append();
            var node2 = nodes.Append();
            var beam1 = beams.Append();
            var beam2 = beams.Append();
            start[beam1] = node1;
            start[beam2] = node2;
            label[beam2] = node1;

            // One delete on nodes, with both beam references to node1 handled as part of it.
            nodes.Delete(node1);

            // beam1 holds node1 strongly and goes with it; beam2 holds it weakly and is cleared.
            Assert.False(nodes.RowSet.Contains(node1));
            Assert.False(beams.RowSet.Contains(beam1));
            Assert.True(beams.RowSet.Contains(beam2));
            // Guid.Empty is what a cleared weak reference reads as.
            Assert.Equal(Guid.Empty, label[beam2]);

            // One Undo brings back node1, beam1 and the label, so the cascade and the clearing
            // were recorded in the same step as the delete.
            stack.Undo();
            Assert.True(nodes.RowSet.Contains(node1));
            Assert.True(beams.RowSet.Contains(beam1));
            Assert.Equal(node1, start[beam1]);
            Assert.Equal(node1, label[beam2]);
        }

        [Fact]
        public void UniqueIndexerRefusesASecondRowAndFindFollowsUndo()
        {
            var stack = new TransactionStack();
            var table = new Table("Plates", stack);
            // The indexer watches the row set and is handed to AddColumn, so every write to code
            // goes through it.
            var index = new ColumnIndexer<string>("Code", table.RowSet, null, null, IndexerType.UniqueReference);
            var code = table.AddColumn<string>("Code", index);
            var first = table.Append();
            var second = table.Append();
            code[first] = "P1";

            // A second row with the same value throws ArgumentException, and second stays without
            // a code.
            Assert.Throws<ArgumentException>(() => code[second] = "P1");

            // Deleting the row drops its entry from the index, so Find returns nothing until the
            // Undo restores it.
            table.Delete(first);
            Assert.Empty(code.Find("P1"));
            stack.Undo();
            Assert.Equal(new[] { first }, code.Find("P1").ToArray());
        }

        [Fact]
        public void LinkedIndexerKeepsAValueAnotherRowStillHoldsAndTakesNull()
        {
            var table = new Table("Plates");
            var first = table.Append();
            var second = table.Append();
            // MultipleReference lets the same value map to several rows, here P1 to both.
            var index = new ColumnIndexer<string>("Code", table.RowSet, null, null, IndexerType.MultipleReference);
            index.Add("P1", first);
            index.Add("P1", second);
            var link = new ColumnIndexerLink<string>("Code", index, table.RowSet);

            // Removes P1 only for first; second still holds it, so Contains stays true, and a null
            // value is never counted as held.
            link.Delete("P1", first);
            link.Add("P2", first);

            Assert.True(link.Contains("P1"));
            Assert.False(link.Contains(null));
        }
    }
}
