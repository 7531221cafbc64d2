/*
 * Defines the COM-visible base joint design contract, which holds one seismic provisions flag that
 * derived design interfaces inherit.
 */
using CSAConnectionDesign;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [ComVisible(true)]
    [Guid("BF134EF2-6B5D-46BC-9E76-1B9ED7FC55DA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignCSA
    {
        #region Properties
        [DispId(1)]
        bool ConsiderSeismicProvisions { get; set; }
        #endregion
    }
}
