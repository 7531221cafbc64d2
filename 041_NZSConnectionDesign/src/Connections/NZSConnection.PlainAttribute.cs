using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Attribute class for NZS connections.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class NZSConnection : Attribute
    {
        /// <summary>
        /// The date that the connection was implemented.
        /// </summary>
        public string DateImplemented;

        /// <summary>
        /// Name of the comparable AISC connection, as passed first to the constructor;
        /// GussetPlateTGB passes "Gusset".
        /// </summary>
        public string LikeAISCConnection;

        /// <summary>
        /// Joint category; GussetPlateTGB passes "ChordBranches", matching its chord-and-branches
        /// joint model.
        /// </summary>
        public string JointType;

        public string LikeAISCConnectionSubType;

        /// <summary>
        /// Constructor
        /// </summary>
        public NZSConnection(string likeAISCConnection, string jointType, string likeAISCConnectionSubType)
        {
            // The constructor leaves DateImplemented unset, so it stays null unless the attribute
            // usage supplies it as a named argument.
            LikeAISCConnection = likeAISCConnection;
            JointType = jointType;
            LikeAISCConnectionSubType = likeAISCConnectionSubType;
        }
    }
}
