/*
 * Model-side joint contracts for COM and .NET. A joint has an integer ID, settable untyped design
 * parameters, and a comparison that can be tolerant or strict. Its .NET-only members build an
 * assigner from connection class templates and judge each candidate design, returning Stop or
 * Continue. A COM collection holds joints through Add, Count and an indexer.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("E02BC262-3277-4399-9DB1-18C02EAAA861")]
    public interface IModelJoint
    {
        [DispId(1)]
        object DesignParameters
        {
            get; set;
        }

        [DispId(2)]
        int ID
        {
            get;
        }

        /// <summary>
        /// This method takes two parameters, so it overloads object.Equals rather than overriding
        /// it, and the attribute below silences the warning about a member named after a keyword.
        /// </summary>
        [DispId(3)]
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Equals")]
        bool Equals(IModelJoint Joint, JointComparisonMethod ComparisonMethod);

        [ComVisible(false)]
        IAssigner CreateAssigner(ConnectionClassTemplate[] ConnectionClassTemplates);

        [ComVisible(false)]
        AssignerAction CheckConnections(IAssigner Assigner, IConnectionClassDesignData ConnectionClassDesignData);

        [ComVisible(false)]
        bool ConsiderLoads
        {
            get;
        }
    }

    /// <summary>
    /// COM clients pass the implicit values, Tolerant 0 and Strict 1, so inserting a member ahead
    /// of these would shift them.
    /// </summary>
    [ComVisible(true)]
    [Guid("1894724A-C922-44C8-A1BC-5CB3B608574E")]
    public enum JointComparisonMethod
    {
        Tolerant,
        Strict
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("8E9F518F-D51A-4D9C-B439-C27E5DDFFE72")]
    public interface IModelJointCollection
    {
        [DispId(1)]
        void Add(IModelJoint Joint);

        [DispId(2)]
        int Count
        {
            get;
        }

        [DispId(3)]
        IModelJoint this[int Index]
        {
            get;
        }
    }

    /// <summary>
    /// Stop is 0 and Continue is 1. Unlike JointComparisonMethod, this enum carries no ComVisible
    /// attribute of its own.
    /// </summary>
    public enum AssignerAction
    {
        Stop,
        Continue
    }
}
