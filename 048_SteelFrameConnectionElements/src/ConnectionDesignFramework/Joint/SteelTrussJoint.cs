using System;
using SteelConnectionElements.Elements;
using SteelConnectionElements.Reports;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionGraphics;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;


namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// SteelTrussJoint is an abstract class that descends from Joint
    /// </summary>
    public abstract class SteelTrussJoint : global::ConnectionDesignFramework.Framework.Joint
    {
        /// <summary>
        /// Derived joints fill the given list with their plates, sections and welds.
        /// </summary>
        public abstract void AssignConnectionElementList(TConnectionElementListBase connectionElementList);


        protected virtual int GetDXFDiagramCount()
        {
            // One DXF drawing by default; joints producing more override this with the count and
            // names.
            return 1;
        }

        protected virtual string GetDXFDiagramName(int Index)
        {
            return string.Empty;
        }
        /// <summary>
        /// This method updates the data of the joint
        /// </summary>
        public virtual void UpdateData()
        {

        }


        /// <summary>
        /// These method returns the list of connection elements (ConnectionPartsBase) of the joint 
        /// </summary>
        /// <returns></returns>
        public ConnectionPartsBase GetConnectionElementList()
        {
            TConnectionElementListBase ConnectionElementList = new TConnectionElementListBase();
            AssignConnectionElementList(ConnectionElementList);
            // Bolts are not passed on; only sections, plates and weld groups reach the parts
            // object.
            return new ConnectionPartsBase(ConnectionElementList.SectionList, ConnectionElementList.PlateList,null, ConnectionElementList.WeldGroupList);
        }

        /// <summary>
        /// Number of drawings on generation of DXF
        /// </summary>
        public int DxfDiagramCount
        {
            get { return GetDXFDiagramCount(); }
        }
    }
}
