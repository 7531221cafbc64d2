/*
 * Works like the gusset-plate loads class, but also exposes the count, ID, description and load
 * type of the current case, and reports every stored case as a table.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Loads;

namespace ASConnectionDesign.Loads
{
	/// <summary>
	/// Load cases of one member end (a web cover plate, a beam splice end plate, a gusset end plate):
	/// axial force, shear and in-plane moment, written by index and read at the cursor.
	/// </summary>
	public class MemberDesignLoadsShearConnectionsAS : IDesignLoads
	{
		/// <summary>
		/// Sized from the cursor's Count in the constructor; a slot never assigned reads as zero
		/// forces, a null description and the default load type.
		/// </summary>
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;

		public MemberDesignLoadsShearConnectionsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			m_loads = new Load[loadsCursor.Count];
		}

		/// <summary>
		/// Takes axial before shear, the reverse of BeamDesignLoadsDWPlateAS.Assign, so swapped
		/// arguments still compile and store shear as axial.
		/// </summary>
		public void Assign(int index, string description, double axial, double shear, double moment, DesignLoadType loadType)
		{
			m_loads[index] = new Load(description, axial, shear, moment, loadType);
		}

		public int Count => m_loadsCursor.Count;

		public int ID => m_loadsCursor.CurrentID;

		public string Description => m_loads[m_loadsCursor.Current].Description;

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
			return m_loads[m_loadsCursor.Current].InPlaneMoment;
		}

		/// <summary>
		/// Resultant of the current shear and axial, combined through MathEx.Sqr and a square root.
		/// </summary>
		public double ForceMagnitude()
		{
			return Math.Sqrt(MathExtensions.MathEx.Sqr(Shear()) + MathExtensions.MathEx.Sqr(Axial()));
		}

		public DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

		/// <summary>
		/// Builds a new table over every stored case on each access, whatever the cursor position.
		/// </summary>
		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		private readonly struct Load
		{
			private readonly string m_description;
			private readonly double m_axial;
			private readonly double m_shear;
			private readonly double m_inPlaneMoment;
			private readonly DesignLoadType m_loadType;

			public Load(string description, double axial, double shear, double moment, DesignLoadType loadType)
			{
				m_description = description;
				m_axial = axial;
				m_shear = shear;
				m_inPlaneMoment = moment;
				m_loadType = loadType;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "N*", DataType.Axial)]
			public double Axial => m_axial;

			[DataTableColumn(2, "V*", DataType.Axial)]
			public double Shear => m_shear;

			[DataTableColumn(3, "M*", DataType.Moment)]
			public double InPlaneMoment => m_inPlaneMoment;

			public DesignLoadType LoadType => m_loadType;
		}
	}
}
