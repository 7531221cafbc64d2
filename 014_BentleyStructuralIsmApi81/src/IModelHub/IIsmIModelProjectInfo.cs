using System;

namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// \~English Project info.
    /// </summary>
    public interface IIsmIModelProjectInfo
    {

        /// <summary>
        /// \~English Project Id
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// \~English Project name
        /// </summary>
        string Name { get; }

    }
}
