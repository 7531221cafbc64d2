/*
 * Dual COM entry point that assigns connection templates taken from a data repository to a
 * collection of model joints. Assign reports through a progress callback and returns per-joint
 * results. Cancel and the read-write ConsiderAdjustGeometry flag are the other controls a caller
 * has.
 */
using ConnectionDesignFramework.Model;
using General.DataRepository;
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("754D1782-FA05-461D-BC76-BD3F2F0A8D2B")]
    public interface IConnectionAssigner
    {
        [DispId(1)]
        IAssignmentResults Assign(IDataRepository Templates, bool AssingIndividually, IModelJointCollection ModelJoints, IAssignmentProgressCallback ProgressCallback);

        [DispId(2)]
        void Cancel();

        [DispId(3)]
        bool ConsiderAdjustGeometry
        {
            get; set;
        }
    }
}
