using ConnectionDesignFramework.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Base;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Math;
using General.Core;
using General.DxfDrawing;
using ConnectionDesignFramework.Base.Design;
using ConnectionDesignFramework.Base.Output.Values;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// Design object for joints that carry no supported beam. It has no members of its own and is
	/// created only through the joint factory.
	/// </summary>
	class ModelJointDesignIS : IModelJointDesignIS
	{
	}
}
