/*
 * One row of the mitred-knee load table: a description and six automatic Quantity properties, with
 * the class marked Serializable.
 */
using General.Core;
using System;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections
{
    #region HSSMitredKnee

    [Serializable]
    public class LoadsHSSMitredKneeRecord : ILoadsHSSMitredKneeRecord
    {

        #region ILoadsHSSMitredKneeRecord Members

        public string Description
        {
            get;
            set;
        }

        public Quantity Nx_2
        {
            get;
            set;
        }

        public Quantity Vx_2
        {
            get;
            set;
        }
        public Quantity Mx_2
        {
            get;
            set;
        }
        public Quantity Nx_1
        {
            get;
            set;
        }
        public Quantity Vx_1
        {
            get;
            set;
        }
        public Quantity Mx_1
        {
            get;
            set;
        }
        #endregion

        #region Construction

        /// <summary>
        /// A new record holds zero in all six quantities, with Nx and Vx created with
        /// DataType.ForcePerUnit and Mx with DataType.Moment. A row appended to a table therefore
        /// starts with no load, and Description stays null until it is assigned.
        /// </summary>
        public LoadsHSSMitredKneeRecord()
        {
            Nx_2 = 0.0.FromDataType(DataType.ForcePerUnit);
            Vx_2 = 0.0.FromDataType(DataType.ForcePerUnit);
            Mx_2 = 0.0.FromDataType(DataType.Moment);
            Nx_1 = 0.0.FromDataType(DataType.ForcePerUnit);
            Vx_1 = 0.0.FromDataType(DataType.ForcePerUnit);
            Mx_1 = 0.0.FromDataType(DataType.Moment);
        }
        #endregion

    }
    #endregion

}
