/*
 * Creates the concrete design-loads, joint and 3D drawer objects behind
 * ISteelTrussModelJointFactory. The database and connection classes given to the constructor are
 * passed to every tubular chord-branch joint it builds, so all those joints share the same two
 * instances.
 */
using ConnectionGraphics._3D;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;

using SteelFrameConnectionElements;
using SteelTrussConnectionElements.Drawing;


namespace SteelTrussConnectionElements.Model
{
    class SteelTrussModelJointFactory : ISteelTrussModelJointFactory
    {
        readonly IConnectionDatabase m_connectionDatabase;
        readonly SteelTrussConnectionsClasses m_classes;

        public SteelTrussModelJointFactory(IConnectionDatabase connectionDatabase, SteelTrussConnectionsClasses classes)
        {
            m_connectionDatabase = connectionDatabase;
            m_classes = classes;
        }

        #region Interface Members

        /// <summary>
        /// The number of load conditions is passed through unchanged.
        /// </summary>
        public IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount)
        {
            return new ModelJointDesignLoadsInformation(loadConditionsCount);
        }
       
        /// <summary>
        /// The caller supplies the ID, loads and branch orientation, and the factory adds its own
        /// database and classes.
        /// </summary>
        public IModelJointTubularChordBranches CreateModelJointTubularChordBranches(int ID, IModelJointDesignLoadsInformation loadsData, BranchOrientation branches)
        {
            return new ModelJointTubularChordBranches(ID,loadsData, branches, m_connectionDatabase, m_classes);
        }

        /// <summary>
        /// The drawer gets no database here, because it reads the database from each joint when it
        /// renders.
        /// </summary>
        public ITrussModelJointDrawer3D CreateTrussModelJointDrawer3D(IGraphics3D Drawer3D)
        {
            return new TrussModelJointDrawer3D(Drawer3D);
        }

        #endregion
    }
}
