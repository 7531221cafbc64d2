using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Reports;
using ConnectionDesignFramework.Framework;

#region Namespace Definitions

namespace ConnectionDesignFramework.Joint {
    /// <summary>
    /// <para>Class defines common steel frame joint properties, and methods.</para>
    /// <para>#WB</para>
    /// </summary>
    public abstract class SteelFrameJoint : Framework.Joint {

        /// <summary>
        /// Method implemented in SteelFrameJoint based joints to specify the number of DXF diagrams for HTML creation.
        /// </summary>
        /// <returns>Integer representing the number of diagrams.</returns>
        protected virtual Int32 GetDXFDiagramCount() {
            // The default is a single diagram, and joints that draw more override this method.
            return 1;
        }

        /// <summary>
        /// Method implemented in SteelFrameJoint based joints to retrieve the DXF diagram names for HTML creation.
        /// </summary>
        /// <returns>String of diagram name to be displayed in HTML.</returns>
        protected virtual String GetDXFDiagramName(Int32 Index) {
            // The default name is empty, whatever the index, so a joint that reports several
            // diagrams must override this as well to name them.
            return string.Empty;
        }
        
        /// <summary>
        /// Method that each SteelFrame joint can override to populate the data into Connection elements
        /// </summary>
        /// <param name="ConnectionElementList">Element list</param>
        public virtual void AssignConnectionElementList(TConnectionElementList ConnectionElementList) {
        }

        /// <summary>
        /// Method used to get the parts to be processed by the Report manager
        /// </summary>
        /// <returns>Connection parts object containing all the parts for the joint</returns>
        public ConnectionParts GetConnectionElementList() {
            // A new list is built on every call, so parts from an earlier call are never reused
            // and subclasses fill an empty list each time.
            TConnectionElementList ConnectionElementList = new TConnectionElementList();
            // If a joint does not override the assign method, the parts returned here are made
            // from the list exactly as it was constructed.
            AssignConnectionElementList(ConnectionElementList);
            return new ConnectionParts(ConnectionElementList.SectionList, ConnectionElementList.PlateList,
                ConnectionElementList.BoltGroupList, ConnectionElementList.WeldGroupList, ConnectionElementList.AnchorGroupList);
        }

        /// <summary>
        /// Inherited joints to implement this method.  Populate any data necessary prior to populating
        ///   the connection element list and storing tekla attributes.
        /// </summary>
        public virtual void UpdateData() {

        }

        /// <summary>
        /// <para>Gets the number of DXF diagrams.</para>
        /// <para>#WB</para>
        /// </summary>
        public Int32 DxfDiagramCount {
            // This is worked out again on every read, so it follows any override of
            // GetDXFDiagramCount.
            get { return GetDXFDiagramCount(); }
        }
    }
}

#endregion
