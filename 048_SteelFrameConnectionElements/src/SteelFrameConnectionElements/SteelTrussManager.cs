using System;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;
using SteelConnectionElements.Reports;
using SteelFrameConnectionElements.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelTrussConnectionElements.Model;
using SteelTrussConnectionElements.Drawing;
using ConnectionGraphics._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using DxfDrawing;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Manages steel truss connections
    /// </summary>
    internal class SteelTrussManager
    {
        private SteelTrussConnectionsClasses m_classes = null;

        private ISteelTrussModelJointFactory m_modelJointFactory = null;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="database"></param>
        public SteelTrussManager(IConnectionDatabase database)
        {
            // Class manager
            m_classes = new SteelTrussConnectionsClasses();

            // The joint factory receives the class manager built just above, so the classes must
            // be created first.
            m_modelJointFactory = new SteelTrussModelJointFactory(database, m_classes);
        }

        /// <summary>
        /// Register types
        /// </summary>
        /// <param name="registerer"></param>
        public void RegisterTypes(IRegisterer registerer)
        {
            // Registers the 3D and DXF drawing adapters that let truss connections be drawn.
            registerer.RegisterParameterAdapter<Id3d, IGraphics3D, d3d>();
            // The truss IDxf is joined with the frame one, whose adapter the main class registers
            // already; a second registration of the same parameter type throws.
        }

        /// <summary>
        /// Model joint factory
        /// </summary>
        public ISteelTrussModelJointFactory ModelJointFactory
        {
            get { return m_modelJointFactory; }
        }

        /// <summary>
        /// Returns parts of a connection
        /// </summary>
        /// <param name="connections"></param>
        /// <param name="ID"></param>
        /// <returns></returns>
        public IConnectionPartsBase ConnectionParts(IConnections connections, Guid ID)
        {
            // A joint is created for the id and then tested; a joint that is not a steel truss
            // joint gives null rather than throwing.
            ConnectionDesignFramework.Framework.Joint connection = connections.CreateJoint(ID);
            if (!(connection is ConnectionDesignFramework.Joint.SteelTrussJoint))
            {
                return null;
            }

            return (connection as ConnectionDesignFramework.Joint.SteelTrussJoint).GetConnectionElementList();
        }

        /// <summary>
        /// Gets steel truss connection class data
        /// </summary>
        /// <param name="connectionClassData"></param>
        /// <returns></returns>
        public ISteelTrussConnectionClassData ConnectionClassData(IConnectionClassData connectionClassData)
        {
            // Throws when the class carries no truss connection attribute.
            return m_classes.ClassData(connectionClassData);
        }
    }
}
