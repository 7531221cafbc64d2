/*
 * Keeps, per load combination, a description, the axial, shear and moment of side 1 and side 2,
 * and a pair of joint forces for each side. Entries are written by index through Assign and read
 * at the position of a shared ILoadsCursor. The array is sized from the cursor's Count when the
 * object is constructed; the accessors and Description then return the entry at the cursor's
 * Current. DataTable presents the array as a report table grouped under column and beam headings.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Loads
{
	/// <summary>
	/// Forces on each side of a mitred moment connection: side 1 and 2 member forces plus the joint
	/// forces PJ and VJ normal and tangential to the mitre cut.
	/// Side 1 is the column, side 2 the beam, as in LoadsHSSMitredKnee.
	/// </summary>
	public class MomentConnectionsMitredLoadsAS
	{
		/// <summary>
		/// Parameters run P1, V1, M1, P2, V2, M2 and then the joint pairs PJ1, VJ1, PJ2, VJ2. This
		/// differs from the table order, where each side's joint forces follow its own member
		/// forces, so passing values in table order would swap them without any error.
		/// </summary>
		public void Assign(int index, string description, double P1, double V1, double M1, double P2, double V2, double M2, double PJ1, double VJ1, double PJ2, double VJ2)
		{
			m_loads[index] = new Load(description, P1, V1, M1, P2, V2, M2, PJ1, VJ1, PJ2, VJ2);
		}
		/// <summary>
		/// Assign writes into this array, so the cursor's Count at construction bounds every index
		/// later passed in; an index outside it throws.
		/// </summary>
		public MomentConnectionsMitredLoadsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}
		public int Count
		{
			get { return m_loadsCursor.Count; }
		}
		public int ID
		{
			get { return m_loadsCursor.CurrentID; }
		}
		public string Description
		{
			get { return m_loads[m_loadsCursor.Current].Description; }
		}
		/// <summary>
		/// Every accessor indexes by the cursor's Current, so with Current at 0, P1() returns the
		/// side 1 axial force of the entry assigned at index 0.
		/// </summary>
		public double P1()
		{
			return m_loads[m_loadsCursor.Current].P1;
		}
		public double V1()
		{
			return m_loads[m_loadsCursor.Current].V1;
		}
		public double M1()
		{
			return m_loads[m_loadsCursor.Current].M1;
		}
		public double PJ1()
		{
			return m_loads[m_loadsCursor.Current].PJ1;
		}
		public double VJ1()
		{
			return m_loads[m_loadsCursor.Current].VJ1;
		}
		public double P2()
		{
			return m_loads[m_loadsCursor.Current].P2;
		}
		public double V2()
		{
			return m_loads[m_loadsCursor.Current].V2;
		}
		public double M2()
		{
			return m_loads[m_loadsCursor.Current].M2;
		}
		public double PJ2()
		{
			return m_loads[m_loadsCursor.Current].PJ2;
		}
		public double VJ2()
		{
			return m_loads[m_loadsCursor.Current].VJ2;
		}
		public IDataTable DataTable {
			get { return new StructArrayDataTable<Load>(m_loads); }
		}
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;
		/// <summary>
		/// Mutable only through private setters, which only the constructor uses. Unassigned
		/// entries stay default, with zeros and a null description.
		/// </summary>
		struct Load
		{
			/// <summary>
			/// Chaining to this() zeroes every field first, which lets the constructor assign
			/// through the struct's auto-properties.
			/// </summary>
			public Load(string description, double P1, double V1, double M1, double P2, double V2, double M2, double PJ1, double VJ1, double PJ2, double VJ2)
				: this()
			{
				Description = description;
				this.P1 = P1;
				this.V1 = V1;
				this.M1 = M1;
				this.P2 = P2;
				this.V2 = V2;
				this.M2 = M2;
				this.PJ1 = PJ1;
				this.VJ1 = VJ1;
				this.PJ2 = PJ2;
				this.VJ2 = VJ2;
			}
			[DataTableColumn(0, LanguageReport.DescriptionTitleID, typeof(ASStrings))]
			public string Description { get; private set; }
			/// <summary>
			/// Columns 1 to 5 carry side 1 values under the column top heading, and columns 6 to 10
			/// carry side 2 values under the beam heading. The column index, not the constructor
			/// order, sets this layout.
			/// </summary>
			[DataTableColumnAttribute(1, "N*1", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.ColumnID, typeof(ASStrings))]
			public double P1 { get; private set; }
			[DataTableColumnAttribute(2, "V*1", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.ColumnID, typeof(ASStrings))]
			public double V1 { get; private set; }
			[DataTableColumnAttribute(3, "M*1", DataType.Moment)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.ColumnID, typeof(ASStrings))]
			public double M1 { get; private set; }
			[DataTableColumnAttribute(4, "N*J1", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.ColumnID, typeof(ASStrings))]
			public double PJ1 { get; private set; }
			[DataTableColumnAttribute(5, "V*J1", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.ColumnID, typeof(ASStrings))]
			public double VJ1 { get; private set; }
			[DataTableColumnAttribute(6, "N*2", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.BeamID, typeof(ASStrings))]
			public double P2 { get; private set; }
			[DataTableColumnAttribute(7, "V*2", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.BeamID, typeof(ASStrings))]
			public double V2 { get; private set; }
			[DataTableColumnAttribute(8, "M*2", DataType.Moment)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.BeamID, typeof(ASStrings))]
			public double M2 { get; private set; }
			[DataTableColumnAttribute(9, "N*J2", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.BeamID, typeof(ASStrings))]
			public double PJ2 { get; private set; }
			[DataTableColumnAttribute(10, "V*J2", DataType.Force)]
			[DataTableColumnTopHeadingAttribute(LanguageReport.BeamID, typeof(ASStrings))]
			public double VJ2 { get; private set; }
		}
	}
}
