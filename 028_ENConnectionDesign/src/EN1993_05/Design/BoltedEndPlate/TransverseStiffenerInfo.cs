namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
	/// <summary>
	/// Immutable stiffener data; the values are stored as given, with no range checks.
	/// </summary>
	internal struct TransverseStiffenerInfo
	{
		readonly double m_thickness;
		readonly double m_length;
		readonly double m_s;

		#region Construction/Destruction

		/// <summary>
		/// s is the spacing between stiffeners, kept in the same units as thickness and length.
		/// </summary>
		public TransverseStiffenerInfo(double thickness, double length, double s)
		{
			m_thickness = thickness;
			m_length = length;
			m_s = s;
		}

		#endregion // Construction/Destruction

		#region Public Properties

		/// <summary>
		/// Thickness of transverse stiffeners
		/// </summary>
		public double Thickness => m_thickness;

		/// <summary>
		/// Length of transverse stiffeners
		/// </summary>
		public double Length => m_length;

		/// <summary>
		/// Distance between transverse stiffeners
		/// </summary>
		public double s => m_s;

		#endregion // Public Properties
	}
}
