/*
 * COM-visible component that plugs steel frame and steel truss connection elements into the
 * framework. Initialize builds a class catalogue, a joint factory that uses it, and a truss
 * manager, with the factory and manager sharing one database. RegisterTypes and the interface
 * members read those fields, so Initialize must run first. Frame calls go to the factory or the
 * catalogue, and truss calls are forwarded to the truss manager.
 */
using ConnectionDesignFramework.Model;
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Framework
{
    [ComVisible( true )]
    [Guid( "87A7210A-20E3-439B-8DFC-5640E94124AF" )]
    [ProgId( "Bentley.SteelFrameConnectionElements" )]
    [ClassInterface( ClassInterfaceType.AutoDual )]
    public class SteelFrameConnectionElements : 
        ConnectionDesignFramework.Framework.IStructuralTypeComponent, 
        ISteelFrameConnectionElements
    {
        /// <summary>
        /// Created in Initialize and passed to the joint factory, so the factory and
        /// SteelFrameConnectionClassData work from the same object.
        /// </summary>
        SteelFrameConnectionsClasses mClasses;
        ConnectionDesignFramework.Model.ISteelFrameModelJointFactory mModelJointFactory;
        #region Steel Truss
        SteelTrussManager m_trussConnectionElements;
        SteelTrussManager GetSteelTrussConnectionElements()
        {
            return m_trussConnectionElements;
        }
        #endregion

        #region IStructuralTypeComponent Interface
        public void Initialize( ConnectionDesignFramework.ICDF CDF, ConnectionDesignFramework.Database.IConnectionDatabase database )
        {
            mClasses = new SteelFrameConnectionsClasses();
            mModelJointFactory = new SteelFrameModelJointFactory( database, mClasses );
            m_trussConnectionElements = new SteelTrussManager( database );
        }

        /// <summary>
        /// Registers two drawing parameter adapters, then lets the truss manager add its own types;
        /// it relies on Initialize having run.
        /// </summary>
        public void RegisterTypes( ConnectionDesignFramework.Registry.IRegisterer registerer )
        {
            registerer.RegisterParameterAdapter<Drawing._3D.Id3d, Drawing._3D.IDrawing3DCallback, Drawing._3D.d3d>();
            registerer.RegisterParameterAdapter<Drawing.Dxf.IDxf, DxfDrawing.IDxfDrawer, Drawing.Dxf.Dxf>();

            #region Steel Truss
            m_trussConnectionElements.RegisterTypes( registerer );
            #endregion
        }

        public string Name
        {
            get { return LanguageStrings.SteelFrameFrameworkStrings.SteelFrameConnectionElements; }
        }
        #endregion

        #region Interface ISteelFrameConnectionElements

        /// <summary>
        /// Returns the factory built in Initialize, so every read hands out the same instance.
        /// </summary>
        ConnectionDesignFramework.Model.ISteelFrameModelJointFactory ISteelFrameConnectionElements.ModelJointFactory
        {
            get { return mModelJointFactory; }
        }

        /// <summary>
        /// Builds the joint for ID and returns its element list only when it is a SteelFrameJoint.
        /// Any other joint, or a null one (because is fails on null), yields null.
        /// </summary>
        Reports.IConnectionParts ISteelFrameConnectionElements.ConnectionParts( ConnectionDesignFramework.Framework.IConnections Connections, Guid ID )
        {
            ConnectionDesignFramework.Framework.Joint joint = Connections.CreateJoint( ID );
            if ( !( joint is ConnectionDesignFramework.Joint.SteelFrameJoint ) )
                return null;
            return ( joint as ConnectionDesignFramework.Joint.SteelFrameJoint ).GetConnectionElementList();
        }

        ConnectionDesignFramework.Framework.ISteelFrameConnectionClassData ISteelFrameConnectionElements.SteelFrameConnectionClassData( ConnectionDesignFramework.Framework.IConnectionClassData ConnectionClassData )
        {
            return mClasses.ClassData( ConnectionClassData );
        }

        /// <summary>
        /// This and the truss members below forward straight to the truss manager created in
        /// Initialize.
        /// </summary>
        SteelTrussConnectionElements.Model.ISteelTrussModelJointFactory ISteelFrameConnectionElements.TrussModelJointFactory
        {
            get { return m_trussConnectionElements.ModelJointFactory; }
        }

        global::SteelFrameConnectionElements.Framework.ISteelTrussConnectionClassData ISteelFrameConnectionElements.TrussConnectionClassData( ConnectionDesignFramework.Framework.IConnectionClassData connectionClassData )
        {
            return m_trussConnectionElements.ConnectionClassData( connectionClassData );
        }

        SteelConnectionElements.Reports.IConnectionPartsBase ISteelFrameConnectionElements.TrussConnectionParts( ConnectionDesignFramework.Framework.IConnections connections, Guid ID )
        {
            return m_trussConnectionElements.ConnectionParts( connections, ID );
        }       
        #endregion
    }
}
