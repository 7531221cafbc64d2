using System;

namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// \~English Represents IModel repository info.
    /// </summary>
    public interface IIsmIModelRepositoryInfo
    {
        /// <summary>
        /// \~English Repository id
        /// </summary>
        string Id { get; }

        /// <summary>
        /// \~English Repository name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// \~English Repository description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// \~English IModel id
        /// </summary>
        Guid IModelId { get; }

        /// <summary>
        /// \~English IModel name
        /// </summary>
        string IModelName { get; }

        /// <summary>
        /// \~English Project id
        /// </summary>
        Guid ProjectId { get; }

        /// <summary>
        /// \~English Project name
        /// </summary>
        string ProjectName { get; }

    }
}
