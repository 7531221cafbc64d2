/*
 * Holds the design settings of a column base joint: whether seismic provisions apply, the braced
 * frame type, the seismic design category and the design code. Each property reads and writes its
 * own backing field with no checks, and the empty constructor leaves every field at its type
 * default.
 */
namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Summary description for ModelJointDesignColumnBaseAISC.
	/// </summary>
	internal class ModelJointDesignColumnBaseAISC : IModelJointDesignColumnBaseAISC
	{
		#region Member Variables 

		bool m_ConsiderSeismicProvisions; 
		AISCConnectionDesign.BracedFrameType m_BracedFrameType; 
        SteelFrameConnectionElements.SeismicDesignCategory m_SeismicDesignCategory;
        /// <summary>
        /// No initializer, so the design code starts at the enum's zero value until a caller sets
        /// it.
        /// </summary>
        AISCConnectionDesign.AISCDesignCode m_DesignCode;
		#endregion

		#region Constructors 
		public ModelJointDesignColumnBaseAISC()
		{
		}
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
