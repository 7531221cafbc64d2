/*
 * Contracts for assigning connection templates. One is a COM-visible record of an assigned
 * connection's Guid and template name. The other is an assigner that tries a connection's design
 * data, returns an AssignerAction, and lists its templates.
 */
namespace ConnectionDesignFramework.Framework
{
    using System;
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Model;
    using ConnectionDesignFramework;

    [ComVisible(true)]
    [Guid("127E58F6-A4A9-4361-9115-8AE7D5B7C374")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IAssignedConnectionData
    {
        [DispId(1)]
        Guid ID { get; }

        [DispId(2)]
        String Template { get; }
    }

    public interface IAssigner
    {
        AssignerAction TryAssign(IConnectionClassDesignData ConnectionClassDesignData);
        IConnectionTemplateData[] ConnectionTemplates { get; }

        ConnectionClassTemplate[] ValidTemplates { get; }
    }
}
