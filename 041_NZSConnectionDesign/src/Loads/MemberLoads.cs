namespace NZSConnectionDesign.Loads
{
	/// <summary>
	/// The column member forces at a gusset joint, one entry per load combination: axial force,
	/// shear and the moments about the major (33) and minor (22) axes.
	/// </summary>
	internal class MemberLoads
	{
		private readonly double[] m_axial;
		private readonly double[] m_shear;
		private readonly double[] m_moment33;
		private readonly double[] m_moment22;

		public MemberLoads(int count)
		{
			m_axial = new double[count];
			m_shear = new double[count];
			m_moment33 = new double[count];
			m_moment22 = new double[count];
		}

		public void AssignLoad(int loadIndex, double axial, double shear, double moment33, double moment22)
		{
			m_axial[loadIndex] = axial;
			m_shear[loadIndex] = shear;
			m_moment33[loadIndex] = moment33;
			m_moment22[loadIndex] = moment22;
		}

		public double Axial(int loadIndex) { return m_axial[loadIndex]; }
		public double Moment33(int loadIndex) { return m_moment33[loadIndex]; }
		public double Moment22(int loadIndex) { return m_moment22[loadIndex]; }
	}
}
