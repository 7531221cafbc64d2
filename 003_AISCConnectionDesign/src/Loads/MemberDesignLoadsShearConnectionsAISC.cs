/*
 * Keeps one axial, shear and moment row per load combination for a shear connection and answers
 * queries for the row at the loads cursor's Current index. Assign fills rows by index after
 * construction. Axial, Shear and InPlaneMoment read the current row. ForceMagnitude and ForceAngle
 * combine that row's axial and shear into a resultant and its direction.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesign.Loads
{
	public class MemberDesignLoadsShearConnectionsAISC
	{
		public MemberDesignLoadsShearConnectionsAISC(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// Rows never assigned keep the default Load: a null description and zero forces.
			m_loads = new Load[loadsCursor.Count];
		}
		public void Assign(int index, string description, double axial, double shear, double moment)
		{
			m_loads[index] = new Load(description, axial, shear, moment);
		}
		public int Count
		{
			get { return m_loadsCursor.Count; }
		}
		public string Description
		{
			get { return m_loads[m_loadsCursor.Current].Description; }
		}
		public int ID
		{
			get { return m_loadsCursor.CurrentID; }
		}
		public double Axial()
		{
			return m_loads[m_loadsCursor.Current].Axial;
		}
		public double Shear()
		{
			return m_loads[m_loadsCursor.Current].Shear;
		}
		public double InPlaneMoment()
		{
			return m_loads[m_loadsCursor.Current].Moment;
		}
		private double GetForceMagnitude(double axial, double shear)
		{
			// Resultant of the two components taken at right angles, so axial 3 and shear 4 give
			// 5.
			return System.Math.Sqrt(MathExtensions.MathEx.Sqr(shear) + MathExtensions.MathEx.Sqr(axial));
		}
		public double ForceMagnitude()
		{
			return GetForceMagnitude(Axial(), Shear());
		}
		/// <summary>
		/// Atan2 takes shear as y and axial as x. For example, axial 3 and shear 4 give about 53.13
		/// degrees, pure positive shear gives 90, and both zero give 0.
		/// </summary>
		public double ForceAngle()
		{
			return MathExtensions.MathEx.RadToDeg(System.Math.Atan2(Shear(), Axial()));
		}
		/// <summary>
		/// Builds a new table over every row on each read, not just the current one.
		/// </summary>
		public IDataTable DataTable {
			get { return new StructArrayDataTable<Load>(m_loads); }
			}
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;
		struct Load
		{
			public Load(string description, double axial, double shear, double moment)
			{
				m_description = description;
				m_axial = axial;
				m_shear = shear;
				m_moment = moment;
			}
			[DataTableColumn(0, "REPORT_SCR_00000323", typeof(LanguageStrings.AISCStrings))]
			public string Description { get { return m_description; } }
			[DataTableColumnAttribute(1, "N", DataType.Force)]
			public double Axial { get { return m_axial; } }
			[DataTableColumnAttribute(2, "V", DataType.Force)]
			public double Shear { get { return m_shear; } }
			[DataTableColumnAttribute(3, "M", DataType.Moment)]
			public double Moment { get { return m_moment; } }
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_shear;
			private readonly double m_moment;
		}
	}
}
