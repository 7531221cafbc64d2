/*
 * Declares the empty internal type that ModelJointFactory.CreateModelJointDesignSupportBeamIS
 * returns behind IModelJointDesignSupportBeamIS.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.Core;

namespace ConnectionDesignFramework.Model
{
	class ModelJointDesignSupportBeamIS : IModelJointDesignSupportBeamIS
	{
	}
}
