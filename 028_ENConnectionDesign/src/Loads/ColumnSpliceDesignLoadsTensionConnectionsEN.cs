/*
 * Stores one axial load per load case for a column splice tension connection and serves whichever
 * case the shared loads cursor points at. A caller fills slots by index with Assign, then reads
 * Description and Axial from the cursor's Current slot; DataTable exposes every slot for a report.
 */
using System;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.LanguageStrings;
using General.Core;

namespace ENConnectionDesign.Loads
{
	public class ColumnSpliceDesignLoadsTensionConnectionsEN : IDesignLoads
	{
		private readonly ConnectionDesignFramework.Design.ILoadsCursor mLoadsCursor;
		private readonly Load[] mLoads;

		public ColumnSpliceDesignLoadsTensionConnectionsEN(ConnectionDesignFramework.Design.ILoadsCursor LoadsCursor)
		{
			mLoadsCursor = LoadsCursor;
			// The array is sized once from the cursor's Count; a slot never passed to Assign keeps
			// the struct default, a null description and zero axial.
			mLoads = new Load[LoadsCursor.Count];
		}

		public void Assign(int Index, string Description, double Axial)
		{
			// An index outside the array throws IndexOutOfRangeException, and assigning the same
			// index twice replaces the earlier load.
			mLoads[Index] = new Load(Description, Axial);
		}

		public int Count
		{
			get { return mLoadsCursor.Count; }
		}

		public string Description
		{
			get { return mLoads[mLoadsCursor.Current].Description; }
		}

		public int ID
		{
			get { return mLoadsCursor.CurrentID; }
		}

		public double Axial()
		{
			return mLoads[mLoadsCursor.Current].Axial;
		}

		/// <summary>
		/// The in-plane bending moment is only for the combined axial and moment load case
		/// </summary>
		public double InPlaneMoment()
		{
			return 0;
		}

		public double MaxAxialCompression()
		{
			return 0;
		}

		public double MaxAxialTension()
		{
			return 0;
		}

		public IDataTable DataTable
		{
			get { return new StructArrayDataTable<Load>(mLoads); }
		}

		private struct Load
		{
			private readonly string mDescription;
			private readonly double mAxial;

			public Load(string Description, double Axial)
			{
				mDescription = Description;
				mAxial = Axial;
			}

			[DataTableColumn(0, "REPORT_SCR_000003B2", typeof(ENStrings))]
			public string Description { get { return mDescription; } }

			[DataTableColumn(1, "NEd", DataType.Double)]
			public double Axial { get { return mAxial; } }
		}
	}
}
