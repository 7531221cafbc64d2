/*
 * Holds the design settings of a gusset joint: the seismic flag, braced frame type, seismic design
 * category and design code. Each property simply gets or sets its own field, with no validation
 * and no link between the values.
 */
namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Summary description for ModelJointDesignGussetAISC.
	/// </summary>
	internal class ModelJointDesignGussetAISC : IModelJointDesignGussetAISC
	{
		#region Private local attributes
        private bool m_ConsiderSeismicProvisions = default(bool);
		private AISCConnectionDesign.BracedFrameType m_BracedFrameType = default(AISCConnectionDesign.BracedFrameType);
		private SteelFrameConnectionElements.SeismicDesignCategory m_SeismicDesignCategory = default(SteelFrameConnectionElements.SeismicDesignCategory);
		/// <summary>
		/// Unlike the other settings, which start at their type defaults, the design code starts as
		/// AISC_10_LRFD, so a gusset model whose DesignCode is never set is treated as that code.
		/// </summary>
		private AISCConnectionDesign.AISCDesignCode m_DesignCode = AISCConnectionDesign.AISCDesignCode.AISC_10_LRFD;
		#endregion


		#region Constructors 
		public ModelJointDesignGussetAISC()
		{}
		#endregion
		
		#region Access Methods 
		public bool ConsiderSeismicProvisions
		{
			get {return m_ConsiderSeismicProvisions;}
			set {m_ConsiderSeismicProvisions = value;}
		}		

		public AISCConnectionDesign.BracedFrameType BracedFrameType
		{
			get {return m_BracedFrameType;}
			set {m_BracedFrameType = value;}
		}

		public SteelFrameConnectionElements.SeismicDesignCategory SeismicDesignCategory
		{
			get {return m_SeismicDesignCategory;}
			set {m_SeismicDesignCategory = value;}
		}		
		
		public AISCConnectionDesign.AISCDesignCode DesignCode
		{
			get {return m_DesignCode;}
			set {m_DesignCode = value;}
		}		
		#endregion

	}
}
