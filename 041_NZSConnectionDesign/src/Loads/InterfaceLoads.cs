namespace NZSConnectionDesign.Loads
{
	/// <summary>
	/// The axial force, shear and moment passed through one gusset interface, one entry per
	/// load combination (GussetInterfaceLoads and the truss gusset builder fill and read it).
	/// </summary>
	internal class InterfaceLoads
	{
		private readonly double[] m_axial;
		private readonly double[] m_shear;
		private readonly double[] m_moment;

		public InterfaceLoads(int count)
		{
			m_axial = new double[count];
			m_shear = new double[count];
			m_moment = new double[count];
		}

		public void AssignLoad(int loadIndex, double axial, double shear, double moment)
		{
			m_axial[loadIndex] = axial;
			m_shear[loadIndex] = shear;
			m_moment[loadIndex] = moment;
		}

		public double Axial(int loadIndex) { return m_axial[loadIndex]; }
		public double Shear(int loadIndex) { return m_shear[loadIndex]; }
		public double Moment(int loadIndex) { return m_moment[loadIndex]; }
	}
}
