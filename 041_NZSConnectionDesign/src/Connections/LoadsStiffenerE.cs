/*
 * Holds a table of load rows and exposes it in three ways: as typed records, as column objects for
 * a spreadsheet view, and as an IDataTable for reports. Each row has a description and seven force
 * or moment quantities. LoadsStiffenerERecord is the row, and LoadsStiffenerE creates those rows
 * through CreateRecord. Its column properties read and write row fields through private getter and
 * setter pairs, one pair per field. Saving to and loading from the repository go through a
 * SpreadSheetTableDataTransporter built around the table, and CreateDescriptor declares the stored
 * column names and types.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
	[Serializable]
	public class LoadsStiffenerERecord : ILoadsStiffenerERecord
	{
		public string Description { get; set; }
		public Quantity Nx { get; set; }
		public Quantity Vx { get; set; }
		public Quantity Mx { get; set; }
		public Quantity LeftNx { get; set; }
		public Quantity LeftVx { get; set; }
		public Quantity LeftMx { get; set; }
		public Quantity Vx_s { get; set; }

		
		/// <summary>
		/// Starts every quantity at zero in the kind its column expects: force for Nx, Vx, LeftNx,
		/// LeftVx and Vx_s, and moment for Mx and LeftMx. A new row therefore has no null Quantity,
		/// while Description is not set and stays null.
		/// </summary>
		public LoadsStiffenerERecord (): base()
		{
			Nx = 0.0.FromDataType(DataType.Force);
			Vx = 0.0.FromDataType(DataType.Force);
			Mx = 0.0.FromDataType(DataType.Moment);
			LeftNx = 0.0.FromDataType(DataType.Force);
			LeftVx = 0.0.FromDataType(DataType.Force);
			LeftMx = 0.0.FromDataType(DataType.Moment);
			Vx_s = 0.0.FromDataType(DataType.Force);
		}
	}

	
	/// <summary>
	/// Row storage and indexing come from SpreadSheetData; this class adds the column wrappers,
	/// repository transfer and report layout for the load rows.
	/// </summary>
	public class LoadsStiffenerE : SpreadSheetData<ILoadsStiffenerERecord>, ILoadsStiffenerE, IDataTable
	{
		/// <summary>
		/// Each field caches the column wrapper of the like-named property and stays null until
		/// that property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mNx;
		private IQuantityColumn mVx;
		private IQuantityColumn mMx;
		private IQuantityColumn mLeftNx;
		private IQuantityColumn mLeftVx;
		private IQuantityColumn mLeftMx;
		private IQuantityColumn mVx_s;

		public LoadsStiffenerE(string Name ) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete row type to SpreadSheetData, so each new row starts with zero
		/// quantities as set in the record constructor.
		/// </summary>
		protected override ILoadsStiffenerERecord CreateRecord ()
		{
			return new LoadsStiffenerERecord();
		}

		/// <summary>
		/// Each Get/Set pair below reads or writes one field of the row at the given index and is
		/// handed to a column wrapper as its delegates.
		/// </summary>
		private string GetDescription (int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription (int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetNx (int Row)
		{
			return this[Row].Nx;
		}

		private void SetNx (int Row, Quantity Value)
		{
			this[Row].Nx = Value;
		}

		private Quantity GetVx (int Row)
		{
			return this[Row].Vx;
		}

		private void SetVx (int Row, Quantity Value)
		{
			this[Row].Vx = Value;
		}

		private Quantity GetMx (int Row)
		{
			return this[Row].Mx;
		}

		private void SetMx (int Row, Quantity Value)
		{
			this[Row].Mx = Value;
		}

		private Quantity GetLeftNx (int Row)
		{
			return this[Row].LeftNx;
		}

		private void SetLeftNx (int Row, Quantity Value)
		{
			this[Row].LeftNx = Value;
		}

		private Quantity GetLeftVx (int Row)
		{
			return this[Row].LeftVx;
		}

		private void SetLeftVx (int Row, Quantity Value)
		{
			this[Row].LeftVx = Value;
		}

		private Quantity GetLeftMx (int Row)
		{
			return this[Row].LeftMx;
		}

		private void SetLeftMx (int Row, Quantity Value)
		{
			this[Row].LeftMx = Value;
		}

		private Quantity GetVx_s (int Row)
		{
			return this[Row].Vx_s;
		}

		private void SetVx_s (int Row, Quantity Value)
		{
			this[Row].Vx_s = Value;
		}



		/// <summary>
		/// Builds a fresh transporter over this table on each call. The parameter order is name
		/// then data, the reverse of ReadFromRepository.
		/// </summary>
		public void SaveToRepository (string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsStiffenerERecord> dataTransporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this);
			dataTransporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Loads the table called Name from Data into this table, through a new transporter of the
		/// same kind.
		/// </summary>
		public void ReadFromRepository (IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsStiffenerERecord> dataTransporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this);
			dataTransporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// These are the stored names in the repository, not the report headers such as N*1. They
		/// follow the record's property order, with Description first.
		/// </summary>
		public static void CreateDescriptor (TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", General.DataRepository.DataValueType.String);
			Descriptor.AddColumn("Nx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Vx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Mx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftNx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftVx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftMx", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Vx_s", General.DataRepository.DataValueType.Quantity);
		}

		/// <summary>
		/// Clears target first, so its old rows are lost, then appends one row per source row and
		/// assigns all eight properties in turn. A property added to the record must also be added
		/// here, or it will not be copied.
		/// </summary>
		public void CopyDataTo (LoadsStiffenerE target)
		{
			// Delete all rows in target
			target.Clear();
			// Copy all rows to target
			foreach (ILoadsStiffenerERecord row in this)
			{
				int index = target.Append();
				target[index].Description = row.Description;
				target[index].Nx = row.Nx;
				target[index].Vx = row.Vx;
				target[index].Mx = row.Mx;
				target[index].LeftNx = row.LeftNx;
				target[index].LeftVx = row.LeftVx;
				target[index].LeftMx = row.LeftMx;
				target[index].Vx_s = row.Vx_s;
			}
		}

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				// The wrapper is created once and cached; it reaches the data only through
				// GetDescription and SetDescription, so it sees later changes to the rows.
				if(mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription);
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn Nx
		{
			get
			{
				if(mNx == null) mNx = new CQuantityColumn(GetNx, SetNx);
				return mNx;
			}
		}

		[Descriptor]
		public IQuantityColumn Vx
		{
			get
			{
				if(mVx == null) mVx = new CQuantityColumn(GetVx, SetVx);
				return mVx;
			}
		}

		[Descriptor]
		public IQuantityColumn Mx
		{
			get
			{
				if(mMx == null) mMx = new CQuantityColumn(GetMx, SetMx);
				return mMx;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftNx
		{
			get
			{
				if(mLeftNx == null) mLeftNx = new CQuantityColumn(GetLeftNx, SetLeftNx);
				return mLeftNx;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftVx
		{
			get
			{
				if(mLeftVx == null) mLeftVx = new CQuantityColumn(GetLeftVx, SetLeftVx);
				return mLeftVx;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftMx
		{
			get
			{
				if(mLeftMx == null) mLeftMx = new CQuantityColumn(GetLeftMx, SetLeftMx);
				return mLeftMx;
			}
		}

		[Descriptor]
		public IQuantityColumn Vx_s
		{
			get
			{
				if(mVx_s == null) mVx_s = new CQuantityColumn(GetVx_s, SetVx_s);
				return mVx_s;
			}
		}

		/// <summary>
		/// Must equal the number of cases in the indexer below, 0 to 7. An index at or past the
		/// last case gets null.
		/// </summary>
		int IDataTable.ColumnCount
		{
			get
			{
				return 8;
			}
		}

		int IDataTable.RowCount
		{
			get
			{
				// Reports the row count held by the base collection.
				return this.Count;
			}
		}

		/// <summary>
		/// Maps a column index to a report column holding a header, a group label, a data type and
		/// the column wrapper. The group labels split the quantities into Right beam, Left beam and
		/// Column. Any other index returns null.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					// Description has an empty group label, so it sits outside the three groups.
					case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, this.Description);
					// N*1, V*1 and M*1 belong to the right beam group, and N*2, V*2 and M*2 to the
					// left. In the report the numeral, not the property name, marks the side.
					case 1: return new DataColumm<IQuantityColumn>("N*1", "Right beam", EColumnDataType.Quantity, this.Nx);
					case 2: return new DataColumm<IQuantityColumn>("V*1", "Right beam", EColumnDataType.Quantity, this.Vx);
					case 3: return new DataColumm<IQuantityColumn>("M*1", "Right beam", EColumnDataType.Quantity, this.Mx);
					case 4: return new DataColumm<IQuantityColumn>("N*2", "Left beam", EColumnDataType.Quantity, this.LeftNx);
					case 5: return new DataColumm<IQuantityColumn>("V*2", "Left beam", EColumnDataType.Quantity, this.LeftVx);
					case 6: return new DataColumm<IQuantityColumn>("M*2", "Left beam", EColumnDataType.Quantity, this.LeftMx);
					case 7: return new DataColumm<IQuantityColumn>("V*s", "Column", EColumnDataType.Quantity, this.Vx_s);
				}
				return null;
			}
		}
	}
}
