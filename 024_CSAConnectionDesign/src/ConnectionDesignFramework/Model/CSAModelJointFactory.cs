/*
 * Factory that returns new CSA joint design setting objects, each with default property values.
 * One type holds only a seismic provisions flag; the support beam type adds plastic hinge shears
 * and a moment frame type.
 */
namespace ConnectionDesignFramework.Model
{
	public class CSAModelJointFactory : ICSAModelJointFactory
	{
		#region ICSAModelJointFactory Members

		/// <summary>
		/// Each call returns a separate instance, so callers never share settings.
		/// </summary>
		public IModelJointDesignCSA CreateModelJointDesignCSA()
		{
			return new ModelJointDesignCSA();
		}

		public IModelJointDesignSupportBeamCSA CreateModelJointDesignSupportBeamMomentCSA(int loadConditionsCount)
		{
			return new ModelJointDesignSupportBeamCSA(loadConditionsCount);
		}

		#endregion
	}

	internal class ModelJointDesignCSA : IModelJointDesignCSA
	{

		#region IModelJointDesignCSA Members

		public bool ConsiderSeismicProvisions { get; set; }

		#endregion
	}

    internal class ModelJointDesignSupportBeamCSA : IModelJointDesignSupportBeamCSA
    {
		#region IModelJointDesignSupportBeamCSA Members

		public ModelJointDesignSupportBeamCSA(int loadConditionsCount)
		{

		}

		/// <summary>
		/// The shear values stay 0 until a caller assigns them.
		/// </summary>
		public double ShearBetweenPlasticHingesAtBeam { get; set; }

		public double ShearBetweenPlasticHingesAtOppositeBeam { get; set; }

		#endregion

		#region IModelJointDesignCSA Members

		public bool ConsiderSeismicProvisions { get; set; }

		public CSAConnectionDesign.MomentFrameType MomentFrameType { get; set; }

		#endregion
	}
}
