/*
 * Declares the empty internal type that ModelJointFactory.CreateModelJointDesignIS returns behind
 * IModelJointDesignIS.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using General.Core;

namespace ConnectionDesignFramework.Model
{
	class ModelJointDesignIS : IModelJointDesignIS
	{
	}
}
