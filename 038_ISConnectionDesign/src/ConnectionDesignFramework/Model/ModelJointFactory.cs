using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.Core;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Builds the IS design objects. Each call returns a new instance, so a design object is never
	/// shared between joints.
	/// </summary>
	public class ModelJointFactory : IISModelJointFactory
	{
		/// <summary>
		/// Creates a new instance of a model joint design for joints with a supported beam
		/// </summary>
		/// <returns>The model joint design</returns>
		public IModelJointDesignSupportBeamIS CreateModelJointDesignSupportBeamIS()
		{
			return new ModelJointDesignSupportBeamIS();
		}

		/// <summary>
		/// Creates a new instance of a model joint design for joints not related to any support (beams, columns or braces)
		/// </summary>
		/// <returns>The model joint design</returns>
		public IModelJointDesignIS CreateModelJointDesignIS()
		{
			return new ModelJointDesignIS();
		}
	}
}
