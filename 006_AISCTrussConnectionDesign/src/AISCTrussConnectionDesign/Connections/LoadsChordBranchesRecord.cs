/*
 * Holds one row of chord-and-branch loads as unit-tagged quantities. These are axial, moment and
 * shear at the right and left chord; axial plus in-plane and out-of-plane moment for each of six
 * branches; and vertical and horizontal point loads. A text description and an integer load type
 * complete the row. The constructor starts every quantity at zero, so a fresh record carries no
 * load.
 */
using General.Core;
using Bentley.Structural.Units;

namespace AISCTrussConnectionDesign.Connections
{
    /// <inheritdoc />
    /// <summary>
    /// LoadsChordBranches multivalued data
    /// </summary>
    [System.Serializable]
    public class LoadsChordBranchesRecord : ILoadsChordBranchesRecord
    {
        /// <summary>
        /// Has no default and stays null until set.
        /// </summary>
        public string Description { set; get; }
        /// <summary>
        /// Each force and moment is a Quantity, so it carries its unit data type along with the
        /// number.
        /// </summary>
        public Quantity RightChordAxial { set; get; }
        public Quantity RightChordMoment { set; get; }
        public Quantity RightChordShear { set; get; }
        public Quantity LeftChordAxial { set; get; }
        public Quantity LeftChordMoment { set; get; }
        public Quantity LeftChordShear { set; get; }
        /// <summary>
        /// Branches 1 to 6 each repeat the same triple: axial force, in-plane moment and
        /// out-of-plane moment.
        /// </summary>
        public Quantity Branch1Axial { set; get; }
        public Quantity Branch1InPlaneMoment { set; get; }
        public Quantity Branch1OutOfPlaneMoment { set; get; }
        public Quantity Branch2Axial { set; get; }
        public Quantity Branch2InPlaneMoment { set; get; }
        public Quantity Branch2OutOfPlaneMoment { set; get; }
        public Quantity Branch3Axial { set; get; }
        public Quantity Branch3InPlaneMoment { set; get; }
        public Quantity Branch3OutOfPlaneMoment { set; get; }
        public Quantity Branch4Axial { set; get; }
        public Quantity Branch4InPlaneMoment { set; get; }
        public Quantity Branch4OutOfPlaneMoment { set; get; }
        public Quantity Branch5Axial { set; get; }
        public Quantity Branch5InPlaneMoment { set; get; }
        public Quantity Branch5OutOfPlaneMoment { set; get; }
        public Quantity Branch6Axial { set; get; }
        public Quantity Branch6InPlaneMoment { set; get; }
        public Quantity Branch6OutOfPlaneMoment { set; get; }
        public Quantity PointLoadVert { set; get; }
        public Quantity PointLoadHorz { set; get; }
        /// <summary>
        /// Kept as a plain int rather than an enum; the constructor leaves it at 0.
        /// </summary>
        public int LoadType { set; get; }

        public LoadsChordBranchesRecord()
        {
            // Every axial, shear and point-load value starts as zero in the US force data type.
            // Every moment, in-plane or out-of-plane, starts as zero in the US moment data type.
            RightChordAxial = 0.0.FromDataType(DataType.kForce_US);
            RightChordMoment = 0.0.FromDataType(DataType.kMoment_US);
            RightChordShear = 0.0.FromDataType(DataType.kForce_US);
            LeftChordAxial = 0.0.FromDataType(DataType.kForce_US);
            LeftChordMoment = 0.0.FromDataType(DataType.kMoment_US);
            LeftChordShear = 0.0.FromDataType(DataType.kForce_US);
            Branch1Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch1InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch1OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch2Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch2InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch2OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch3Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch3InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch3OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch4Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch4InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch4OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch5Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch5InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch5OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch6Axial = 0.0.FromDataType(DataType.kForce_US);
            Branch6InPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            Branch6OutOfPlaneMoment = 0.0.FromDataType(DataType.kMoment_US);
            PointLoadVert = 0.0.FromDataType(DataType.kForce_US);
            PointLoadHorz = 0.0.FromDataType(DataType.kForce_US);

        }
    }
}
