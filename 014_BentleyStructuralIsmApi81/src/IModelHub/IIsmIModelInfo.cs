using System;

namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// \~English Represents IModel info.
    /// </summary>
    public interface IIsmIModelInfo
    {

        /// <summary>
        /// \~English IModel id
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// \~English Project id
        /// </summary>
        Guid ProjectId { get; }

        /// <summary>
        /// \~English IModel name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// \~English Project name
        /// </summary>
        string ProjectName { get; }

    }
}
