using System;

/// <summary>
/// 
/// <para>
/// Summary of classes added to the Ism.Api for managing sessions with the iModelHub.
/// </para>
/// </summary>
namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// 
    /// <para>
    /// This exception class is thrown to capture an iModelHub error in a native exception (standard exception mechanism).
    /// </para>
    /// 
    /// <para>
    /// This provides a type-safe mechanism to capture the stringized error from the iModelHubManager.
    /// </para>
    /// 
    /// </summary>
    public class IsmIModelException : Exception
    {
        /// <summary>
        /// Construct an IsmIModelException - thrown on errors while using iModelHub access.
        /// </summary>
        /// <param name="message">A stringized message that is thrown with the native exception.</param>
        public IsmIModelException(string message)
            : base(message)
        {
        }
    }
}
