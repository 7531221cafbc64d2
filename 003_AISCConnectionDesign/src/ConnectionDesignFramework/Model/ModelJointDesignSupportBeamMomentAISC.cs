/*
 * Holds the design settings of a moment joint on a support beam: the moment frame type, the
 * seismic flag, the design code and two shear values between plastic hinges, one for this beam and
 * one for the opposite beam. Properties are plain reads and writes of their fields, with no checks
 * on sign or range.
 */
namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Summary description for ModelJointDesignSupportBeamMomentAISC.
	/// </summary>
	internal class ModelJointDesignSupportBeamMomentAISC : IModelJointDesignSupportBeamMomentAISC
	{
		#region Member Variables 
		/// <summary>
		/// Exposed through the MomentFrameType property, so the field and the property names
		/// differ.
		/// </summary>
		AISCConnectionDesign.MomentFrameType m_FrameType;
		double m_ShearBetweenPlasticHingesAtBeam;
		double m_ShearBetweenPlasticHingesAtOppositeBeam;
		bool m_ConsiderSeismicProvisions;
        /// <summary>
        /// Starts as AISC_10_LRFD; every other field starts at its type default (false, zero or the
        /// enum's zero value).
        /// </summary>
        AISCConnectionDesign.AISCDesignCode m_DesignCode = AISCConnectionDesign.AISCDesignCode.AISC_10_LRFD;
		#endregion

		#region Constructors 
		public ModelJointDesignSupportBeamMomentAISC()
		{}
		#endregion
		
		#region Access Methods 
		public bool ConsiderSeismicProvisions
		{
			get {return m_ConsiderSeismicProvisions;}
			set {m_ConsiderSeismicProvisions = value;}
		}

		public AISCConnectionDesign.MomentFrameType MomentFrameType
		{
			get {return m_FrameType;}
			set {m_FrameType = value;}
		}

		public double ShearBetweenPlasticHingesAtBeam
		{
			get {return m_ShearBetweenPlasticHingesAtBeam;}
			set {m_ShearBetweenPlasticHingesAtBeam = value;}
		}
		
		public double ShearBetweenPlasticHingesAtOppositeBeam
		{
			get {return m_ShearBetweenPlasticHingesAtOppositeBeam;}
			set {m_ShearBetweenPlasticHingesAtOppositeBeam = value;}
		}
		
		public AISCConnectionDesign.AISCDesignCode DesignCode
		{
			get {return m_DesignCode;}
			set {m_DesignCode = value;}
		}
        #endregion
    }
}
