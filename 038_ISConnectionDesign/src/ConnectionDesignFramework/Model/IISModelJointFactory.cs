using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Represents a model joint factory for IS joints.
    /// </summary>
    [Guid("3846FF76-83DB-4329-9B1F-07090133F9F1")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IISModelJointFactory
    {
        /// <summary>
        /// Creates a new <see cref="IModelJointDesignSupportBeamIS"/> instance.
        /// </summary>
        /// <returns>The new <see cref="IModelJointDesignSupportBeamIS"/> created.</returns>
        [DispId(1)]
        IModelJointDesignSupportBeamIS CreateModelJointDesignSupportBeamIS();

        /// <summary>
        /// Creates a new <see cref="IModelJointDesignIS"/> instance.
        /// </summary>
        /// <returns>The new <see cref="IModelJointDesignIS"/> created.</returns>
        [DispId(2)]
        IModelJointDesignIS CreateModelJointDesignIS();
    }
}
