// Stand-in for the DataContainer library (see DataContainer.csproj): a container held in memory as
// a tree of nodes, each with an ordered list of named items, saved to and opened from a binary
// file that starts with a signature. Names are matched ignoring case. A node comes into being when
// the first item is written in it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace DataContainer
{
	/// <summary>
	/// Reads and writes act on the node named by the current path. RelativePath adds one name to
	/// that path, and RestorePath cuts it back to the length it had before the matching
	/// RelativePath call, so the two calls must come in pairs. Reading a missing item by name gives
	/// 0, an empty string or an empty array rather than throwing. BeginArray, for reading or for
	/// writing, sets the one array that the Multi calls index until EndArray clears it, so only one
	/// array is open at a time. A written array is stored in its item as the same object, so the
	/// SetMulti calls fill the stored item directly.
	/// </summary>
	public class Container : IContainer1, IContainerReader1, IContainerWriter1
	{
		#region Types
		private class Item
		{
			public string Name;
			public EDataTypes Type;
			// int, double, string, Node (TABLE) or Entry[] (arrays)
			public object Value;
		}
		private class Entry
		{
			public int ID;
			public EDataTypes Type;
			public object Value;
		}
		private class Node
		{
			public readonly List<Item> Items = new List<Item>();
		}
		#endregion
		#region Fields
		private static readonly byte[] SIGNATURE = Encoding.ASCII.GetBytes("DCNT\u0001");
		private readonly Node mRoot = new Node();
		private readonly List<string> mPath = new List<string>();
		private readonly Stack<int> mSavedPaths = new Stack<int>();
		private Entry[] mArray;
		#endregion
		#region File
		/// <summary>
		/// Reads a container file; a file that is not one throws InvalidDataException.
		/// </summary>
		public static Container Open(string FileName)
		{
			using (BinaryReader Reader = new BinaryReader(File.OpenRead(FileName), Encoding.UTF8))
			{
				byte[] Signature = Reader.ReadBytes(SIGNATURE.Length);
				if (Signature.Length != SIGNATURE.Length || !ByteArraysEqual(Signature, SIGNATURE))
					throw new InvalidDataException(string.Format("'{0}' is not a data container file.", FileName));
				Container Result = new Container();
				ReadNode(Reader, Result.mRoot);
				return Result;
			}
		}
		public void Save(string FileName)
		{
			using (BinaryWriter Writer = new BinaryWriter(File.Create(FileName), Encoding.UTF8))
			{
				Writer.Write(SIGNATURE);
				WriteNode(Writer, mRoot);
			}
		}
		private static bool ByteArraysEqual(byte[] A, byte[] B)
		{
			for (int I = 0; I < A.Length; ++I)
			{
				if (A[I] != B[I])
					return false;
			}
			return true;
		}
		private static void WriteNode(BinaryWriter Writer, Node Node)
		{
			Writer.Write(Node.Items.Count);
			foreach (Item Item in Node.Items)
			{
				Writer.Write(Item.Name);
				Writer.Write((int)Item.Type);
				WriteValue(Writer, Item.Value);
			}
		}
		private static void ReadNode(BinaryReader Reader, Node Node)
		{
			int Count = Reader.ReadInt32();
			for (int I = 0; I < Count; ++I)
			{
				Item Item = new Item();
				Item.Name = Reader.ReadString();
				Item.Type = (EDataTypes)Reader.ReadInt32();
				Item.Value = ReadValue(Reader);
				Node.Items.Add(Item);
			}
		}
		private static void WriteValue(BinaryWriter Writer, object Value)
		{
			if (Value is int)
			{
				Writer.Write((byte)1);
				Writer.Write((int)Value);
			}
			else if (Value is double)
			{
				Writer.Write((byte)2);
				Writer.Write((double)Value);
			}
			else if (Value is string)
			{
				Writer.Write((byte)3);
				Writer.Write((string)Value);
			}
			else if (Value is Node)
			{
				Writer.Write((byte)4);
				WriteNode(Writer, (Node)Value);
			}
			else if (Value is Entry[])
			{
				Entry[] Entries = (Entry[])Value;
				Writer.Write((byte)5);
				Writer.Write(Entries.Length);
				foreach (Entry Entry in Entries)
				{
					Writer.Write(Entry.ID);
					Writer.Write((int)Entry.Type);
					WriteValue(Writer, Entry.Value);
				}
			}
			else
			{
				Writer.Write((byte)0);
			}
		}
		private static object ReadValue(BinaryReader Reader)
		{
			switch (Reader.ReadByte())
			{
				case 0:
					return null;
				case 1:
					return Reader.ReadInt32();
				case 2:
					return Reader.ReadDouble();
				case 3:
					return Reader.ReadString();
				case 4:
					Node Node = new Node();
					ReadNode(Reader, Node);
					return Node;
				case 5:
					Entry[] Entries = new Entry[Reader.ReadInt32()];
					for (int I = 0; I < Entries.Length; ++I)
					{
						Entries[I] = new Entry();
						Entries[I].ID = Reader.ReadInt32();
						Entries[I].Type = (EDataTypes)Reader.ReadInt32();
						Entries[I].Value = ReadValue(Reader);
					}
					return Entries;
				default:
					throw new InvalidDataException("Damaged data container file.");
			}
		}
		#endregion
		#region Nodes
		private static Item Find(Node Node, string Name)
		{
			return Node == null ? null : Node.Items.Find(Item => string.Equals(Item.Name, Name, StringComparison.OrdinalIgnoreCase));
		}
		/// <summary>
		/// The node at the current path; null when it does not exist and Create is false.
		/// </summary>
		private Node CurrentNode(bool Create)
		{
			Node Node = mRoot;
			foreach (string Name in mPath)
			{
				Item Item = Find(Node, Name);
				if (Item == null || !(Item.Value is Node))
				{
					if (!Create)
						return null;
					if (Item == null)
					{
						Item = new Item { Name = Name };
						Node.Items.Add(Item);
					}
					Item.Type = EDataTypes.TABLE;
					Item.Value = new Node();
				}
				Node = (Node)Item.Value;
			}
			return Node;
		}
		private Item CurrentItem(string Name)
		{
			return Find(CurrentNode(false), Name);
		}
		private Item CurrentItem(int Index)
		{
			return CurrentNode(false).Items[Index];
		}
		private void SetItem(string Name, EDataTypes Type, object Value)
		{
			Node Node = CurrentNode(true);
			Item Item = Find(Node, Name);
			if (Item == null)
			{
				Item = new Item { Name = Name };
				Node.Items.Add(Item);
			}
			Item.Type = Type;
			Item.Value = Value;
		}
		#endregion
		#region IContainer1
		public void RelativePath(string Path)
		{
			mSavedPaths.Push(mPath.Count);
			mPath.Add(Path);
		}
		public void RestorePath()
		{
			int Count = mSavedPaths.Pop();
			mPath.RemoveRange(Count, mPath.Count - Count);
		}
		#endregion
		#region IContainerReader1
		public int GetItemsCount()
		{
			Node Node = CurrentNode(false);
			return Node == null ? 0 : Node.Items.Count;
		}
		public string GetItemName(int Index)
		{
			return CurrentItem(Index).Name;
		}
		public EDataTypes GetItemType(int Index)
		{
			return CurrentItem(Index).Type;
		}
		public int ReadInt(string Name)
		{
			Item Item = CurrentItem(Name);
			return Item == null ? 0 : Convert.ToInt32(Item.Value, CultureInfo.InvariantCulture);
		}
		public string ReadStr(string Name)
		{
			Item Item = CurrentItem(Name);
			return Item == null ? "" : Convert.ToString(Item.Value, CultureInfo.InvariantCulture);
		}
		public double ReadDbl(string Name)
		{
			Item Item = CurrentItem(Name);
			return Item == null ? 0.0 : Convert.ToDouble(Item.Value, CultureInfo.InvariantCulture);
		}
		public void BeginArray(string Name, out int Length)
		{
			Item Item = CurrentItem(Name);
			mArray = (Item == null ? null : Item.Value as Entry[]) ?? new Entry[0];
			Length = mArray.Length;
		}
		public void EndArray()
		{
			mArray = null;
		}
		public int GetMultiID(int Index)
		{
			return mArray[Index].ID;
		}
		public EDataTypes GetMultiDataType(int Index)
		{
			return mArray[Index].Type;
		}
		public int GetMultiInt(int Index)
		{
			return Convert.ToInt32(mArray[Index].Value, CultureInfo.InvariantCulture);
		}
		public double GetMultiDbl(int Index)
		{
			return Convert.ToDouble(mArray[Index].Value, CultureInfo.InvariantCulture);
		}
		public string GetMultiStr(int Index)
		{
			object Value = mArray[Index].Value;
			return Value == null ? null : Convert.ToString(Value, CultureInfo.InvariantCulture);
		}
		#endregion
		#region IContainerWriter1
		public void WriteInt(string Name, int Value)
		{
			SetItem(Name, EDataTypes.INT, Value);
		}
		public void WriteStr(string Name, string Value)
		{
			SetItem(Name, EDataTypes.STR, Value);
		}
		public void WriteDbl(string Name, double Value)
		{
			SetItem(Name, EDataTypes.DBL, Value);
		}
		public void BeginArray(string Name, EDataTypes DataType, int Length)
		{
			EDataTypes ItemType;
			switch (DataType)
			{
				case EDataTypes.INT:
					ItemType = EDataTypes.INT_ARRAY;
					break;
				case EDataTypes.DBL:
					ItemType = EDataTypes.DBL_ARRAY;
					break;
				case EDataTypes.STR:
					ItemType = EDataTypes.STR_ARRAY;
					break;
				default:
					ItemType = DataType;
					break;
			}
			mArray = new Entry[Length];
			for (int I = 0; I < Length; ++I)
			{
				mArray[I] = new Entry { ID = I, Type = DataType };
			}
			SetItem(Name, ItemType, mArray);
		}
		public void SetMultiInt(int Index, int Value)
		{
			SetEntry(Index, EDataTypes.INT, Value);
		}
		public void SetMultiDbl(int Index, double Value)
		{
			SetEntry(Index, EDataTypes.DBL, Value);
		}
		public void SetMultiStr(int Index, string Value)
		{
			SetEntry(Index, EDataTypes.STR, Value);
		}
		private void SetEntry(int Index, EDataTypes Type, object Value)
		{
			mArray[Index].Type = Type;
			mArray[Index].Value = Value;
		}
		#endregion
	}
}
