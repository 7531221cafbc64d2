/*
 * Holds load cases for a beam-to-support shear connection and serves the case chosen by a shared
 * cursor. It follows the same assign-then-read pattern as the moment loads, but stores only shear,
 * axial and opposite-side shear. Getters pass values through NonAmplifiedLoad, which returns zero
 * for every force of a case whose load type is Seismic, and derive the resultant magnitude and
 * angle from those filtered values. The axial envelope over all stored cases is computed on first
 * request and cached.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace ASConnectionDesign.Loads
{
	public class SupportBeamDesignLoadsShearConnectionsAS : IDesignLoadsShearConnectionsAS
	{
		private readonly Load[] m_loads;
		private readonly ILoadsCursor m_loadsCursor;
		private double? m_maxAxialCompression = null;
		private double? m_maxAxialTension = null;
		private bool m_hasMoment;

		private double GetTension(double value)
		{
			return Math.Max(value, 0.0);
		}

		private double GetCompression(double value)
		{
			return Math.Min(value, 0.0);
		}

		private double GetForceMagnitude(double axial, double shear)
		{
			return Math.Sqrt(MathExtensions.MathEx.Sqr(shear) + MathExtensions.MathEx.Sqr(axial));
		}

		/// <summary>
		/// Tests the LoadType of the current cursor case, so it is only meaningful for that case's
		/// values. For a Seismic case, Shear, Axial, LeftShear, ForceMagnitude and ForceAngle all
		/// read 0.
		/// </summary>
		private double NonAmplifiedLoad(double value)
		{
			return LoadType == SteelFrameConnectionElements.Loads.DesignLoadType.Seismic ? 0.0 : value;
		}

		/// <summary>
		/// Reads the stored axial values by index directly, without NonAmplifiedLoad, so Seismic
		/// cases take part in the envelope. Once both fields are set it returns early and does not
		/// scan again.
		/// </summary>
		private void CalculateMaxAxial()
		{
			if (m_maxAxialCompression != null && m_maxAxialTension != null)
				return;

			new SteelFrameConnectionElements.Loads.AxialMaximumValuesCalculator(m_loadsCursor.Count).CalculateMaximumValues(
				loadIndex => GetTension(m_loads[loadIndex].Axial),
				loadIndex => GetCompression(m_loads[loadIndex].Axial),
				out m_maxAxialTension,
				out m_maxAxialCompression);
		}

		public SupportBeamDesignLoadsShearConnectionsAS(ILoadsCursor loadsCursor)
		{
			m_loadsCursor = loadsCursor;
			// Fixes the array length to the cursor's count, so an index passed to Assign must lie
			// in 0..Count-1.
			m_loads = new Load[loadsCursor.Count];
		}

		/// <summary>
		/// Overwrites the slot at index, so a repeated index keeps the last call's values.
		/// </summary>
		public void Assign(int index, string description, double shear, double axial, double leftShear, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
		{
			m_loads[index] = new Load(description, shear, axial, leftShear, loadType);
		}

		public int Count => m_loadsCursor.Count;

		public string Description => m_loads[m_loadsCursor.Current].Description;

		public int ID => m_loadsCursor.CurrentID;

		public double Shear()
		{
			return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Shear);
		}

		public double Axial()
		{
			return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].Axial);
		}

		public double LeftShear()
		{
			return NonAmplifiedLoad(m_loads[m_loadsCursor.Current].LeftShear);
		}

		/// <summary>
		/// Returns the resultant of the filtered axial and shear values: axial 3 and shear 4 give
		/// 5.
		/// </summary>
		public double ForceMagnitude()
		{
			return GetForceMagnitude(Axial(), Shear());
		}

		/// <summary>
		/// Gives degrees from the axial axis: shear 4 with axial 0 gives 90, and a Seismic case
		/// gives Atan2(0,0), which is 0.
		/// </summary>
		public double ForceAngle()
		{
			return MathExtensions.MathEx.RadToDeg(Math.Atan2(Shear(), Axial()));
		}

		/// <summary>
		/// No moment is stored for shear connections, so this is zero for every case.
		/// </summary>
		public double InPlaneMoment()
		{
			return 0.0;
		}

		public double MaxAxialCompression()
		{
			CalculateMaxAxial();
			return (double)m_maxAxialCompression;
		}

		public double MaxAxialTension()
		{
			CalculateMaxAxial();
			return (double)m_maxAxialTension;
		}

		public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loads[m_loadsCursor.Current].LoadType;

		public IDataTable DataTable => new StructArrayDataTable<Load>(m_loads);

		/// <summary>
		/// Plain flag kept for callers; none of the values this class computes depend on it.
		/// </summary>
		public bool HasMoment {
			get => m_hasMoment;
			set => m_hasMoment = value;
		}

		/// <summary>
		/// Shear, Axial and LeftShear appear as report columns with their raw stored values, so
		/// Seismic cases show unfiltered in the table. LoadType has no column.
		/// </summary>
		private readonly struct Load
		{
			private readonly double m_shear;
			private readonly double m_axial;
			private readonly double m_leftShear;
			private readonly SteelFrameConnectionElements.Loads.DesignLoadType m_loadType;
			private readonly string m_description;

			public Load(string description, double shear, double axial, double leftShear, SteelFrameConnectionElements.Loads.DesignLoadType loadType)
			{
				m_description = description;
				m_shear = shear;
				m_axial = axial;
				m_leftShear = leftShear;
				m_loadType = loadType;
			}

			[DataTableColumn(0, "REPORT_SER_0000037D", typeof(LanguageStrings.ASStrings))]
			public string Description => m_description;

			[DataTableColumn(1, "V*", DataType.Axial)]
			public double Shear => m_shear;

			[DataTableColumn(2, "N*", DataType.Axial)]
			public double Axial => m_axial;

			[DataTableColumn(3, "Vopp*", DataType.Axial)]
			public double LeftShear => m_leftShear;

			public SteelFrameConnectionElements.Loads.DesignLoadType LoadType => m_loadType;
		}
	}
}
