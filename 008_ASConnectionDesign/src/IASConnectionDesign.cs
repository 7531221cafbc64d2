namespace ASConnectionDesign
{
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Model;
    using Connections;
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface so COM clients can call it either by dispatch id or through the vtable;
    /// DispId values must stay stable.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("AC83BFEC-3079-4AC9-A0E0-41EDF82ADD46")]
    [ComVisible(true)]
    public interface IASConnectionDesign
    {
        /// <summary>
        /// Gets the model joints factory.
        /// </summary>
        /// <value>The model joints factory.</value>
        [DispId(1)]
        IASModelJointFactory ModelJointFactory { get; }
    }
}
