using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// \~English Represents IModel operation progress.
    /// </summary>
    public interface IIsmIModelProgress : ISerializable
    {
        /// <summary>
        /// \~English Total work in items according to <see cref="Unit"/>
        /// </summary>
        Int32 Total { get; }

        /// <summary>
        /// \~English Done work in items according to <see cref="Unit"/>
        /// </summary>
        Int32 Completed { get; }

        /// <summary>
        /// \~English Work units.
        /// </summary>
        IsmIModelProgressUnit Unit { get; }

        /// <summary>
        /// \~English Current task desctiption.
        /// </summary>
        string CurrentTask { get; }

        /// <summary>
        /// \~English Whether work can be cancelled.
        /// </summary>
        bool IsCancelable { get; }
    }
}
