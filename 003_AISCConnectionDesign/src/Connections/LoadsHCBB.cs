/*
 * Holds a spreadsheet-style table of horizontal gusset loads, one row per load with a description,
 * one brace axial force and an integer load type. Each row is a LoadsHCBBRecord, reached through
 * private per-row get/set pairs that lazily built column objects wrap. Rows are saved and loaded
 * through a transporter using the three-column layout from CreateDescriptor. Reports see only the
 * description and the brace force through IDataTable.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Table of horizontal gusset loads: brace axial force.
	/// </summary>
	public class LoadsHCBB : SpreadSheetData<ILoadsHCBBRecord>, ILoadsHCBB, IDataTable
	{
		public LoadsHCBB(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete record type for this table's rows, with Brace1Axial starting at a
		/// typed zero.
		/// </summary>
		protected override ILoadsHCBBRecord CreateRecord()
		{
			return new LoadsHCBBRecord();
		}

		#region [Spreadsheet access methods]

		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		/// <summary>
		/// Forwards to the record at the given row; it is passed as a delegate to the Brace1Axial
		/// column object.
		/// </summary>
		private Quantity GetBrace1Axial(int Row)
		{
			return this[Row].Brace1Axial;
		}

		private void SetBrace1Axial(int Row, Quantity Value)
		{
			this[Row].Brace1Axial = Value;
		}

		private int GetLoadType(int Row)
		{
			return this[Row].LoadType;
		}

		private void SetLoadType(int Row, int Value)
		{
			this[Row].LoadType = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// A new transporter wraps this table on each save; the parameter order is Name, Data,
		/// opposite to ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsHCBBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHCBBRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsHCBBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHCBBRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// The stored column names match the record's property names; LoadType is persisted
		/// although the report leaves it out.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target, then appends and fills one row per source row in order; an empty
		/// source leaves the target empty.
		/// </summary>
		public void CopyDataTo(LoadsHCBB target)
		{
			target.Clear();
			foreach (ILoadsHCBBRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Brace1Axial = record.Brace1Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsHCBB Members

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace1Axial
		{
			get
			{
				// Created on first access and cached, so every later read returns the same column
				// instance.
				if (mBrace1Axial == null)
				{
					mBrace1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace1Axial), new DSetCellValue<Quantity>(SetBrace1Axial));
				}
				return mBrace1Axial;
			}
		}

		[Descriptor]
		public IIntColumn LoadType
		{
			get
			{
				if (mLoadType == null)
				{
					mLoadType = new CIntColumn(new DGetCellValue<int>(GetLoadType), new DSetCellValue<int>(SetLoadType));
				}
				return mLoadType;
			}
		}

		#endregion

		#region IDataTable Members

		int IDataTable.ColumnCount
		{
			// Must match the indexer cases; the load type is not reported.
			get { return 2; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Index 0 gives the description under the header Load and index 1 gives Brace1Axial; any
		/// other index, including 2, returns null, which matches ColumnCount 2.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Brace1Axial", "", EColumnDataType.Quantity, Brace1Axial);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mBrace1Axial;
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsHCBBRecord : ILoadsHCBBRecord
	{
		public string Description { get; set; }

		public Quantity Brace1Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsHCBBRecord()
		{
			// Description stays null and LoadType stays 0 until they are set.
			Brace1Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
