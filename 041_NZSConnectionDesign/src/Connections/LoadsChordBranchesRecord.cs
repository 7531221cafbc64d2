/*
 * Holds one load case for a joint with a chord on each side and six numbered branch slots. Each
 * chord side has an axial, a moment and a shear quantity, and each branch has an axial quantity
 * and in-plane and out-of-plane moments. The record also has vertical and horizontal point loads
 * and an integer load type. The constructor zeroes all 26 quantities with their unit types;
 * Description stays null and LoadType stays 0.
 */
using General.Core;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    #region ILoadsChordBranchesRecord

    [Serializable]
    public class LoadsChordBranchesRecord : ILoadsChordBranchesRecord
    {
        #region ILoadsChordBranchesRecord Members

        /// <summary>
        /// Free-text label for the load case, with no default given here.
        /// </summary>
        public string Description
        { get; set; }
        /// <summary>
        /// The right and left chords each carry axial, moment and shear properties, in the same
        /// order.
        /// </summary>
        public Quantity RightChordAxial
        { get; set; }
        public Quantity RightChordMoment
        { get; set; }
        public Quantity RightChordShear
        { get; set; }
        public Quantity LeftChordAxial
        { get; set; }
        public Quantity LeftChordMoment
        { get; set; }
        public Quantity LeftChordShear
        { get; set; }
        /// <summary>
        /// Each branch slot, 1 to 6, repeats the pattern of axial, in-plane moment, then
        /// out-of-plane moment.
        /// </summary>
        public Quantity Branch1Axial
        { get; set; }
        public Quantity Branch1InPlaneMoment
        { get; set; }
        public Quantity Branch1OutOfPlaneMoment
        { get; set; }
        public Quantity Branch2Axial
        { get; set; }
        public Quantity Branch2InPlaneMoment
        { get; set; }
        public Quantity Branch2OutOfPlaneMoment
        { get; set; }
        public Quantity Branch3Axial
        { get; set; }
        public Quantity Branch3InPlaneMoment
        { get; set; }
        public Quantity Branch3OutOfPlaneMoment
        { get; set; }
        public Quantity Branch4Axial
        { get; set; }
        public Quantity Branch4InPlaneMoment
        { get; set; }
        public Quantity Branch4OutOfPlaneMoment
        { get; set; }
        public Quantity Branch5Axial
        { get; set; }
        public Quantity Branch5InPlaneMoment
        { get; set; }
        public Quantity Branch5OutOfPlaneMoment
        { get; set; }
        public Quantity Branch6Axial
        { get; set; }
        public Quantity Branch6InPlaneMoment
        { get; set; }
        public Quantity Branch6OutOfPlaneMoment
        { get; set; }
        /// <summary>
        /// Two point loads, vertical and horizontal, that sit outside the chord and branch groups.
        /// </summary>
        public Quantity PointLoadVert
        { get; set; }
        public Quantity PointLoadHorz
        { get; set; }
        /// <summary>
        /// Integer code that is never assigned here, so a new record reads 0.
        /// </summary>
        public int LoadType
        { get; set; }
        #endregion

        #region Construction

        /// <summary>
        /// Every quantity gets a zero value of a fixed unit type: axial, shear and point loads use
        /// ForcePerUnit, and moments use Moment. A new quantity property needs its own line here to
        /// get the same zero start.
        /// </summary>
        public LoadsChordBranchesRecord()
        {
            // Chords are set right first, then left, matching the property order.
            RightChordAxial = 0.0.FromDataType(DataType.ForcePerUnit);
            RightChordMoment = 0.0.FromDataType(DataType.Moment);
            RightChordShear = 0.0.FromDataType(DataType.ForcePerUnit);
            LeftChordAxial = 0.0.FromDataType(DataType.ForcePerUnit);
            LeftChordMoment = 0.0.FromDataType(DataType.Moment);
            LeftChordShear = 0.0.FromDataType(DataType.ForcePerUnit);
            // The branch lines repeat the triple for branches 1 through 6, with the in-plane
            // moment before the out-of-plane one.
            Branch1Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch1InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch1OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch2Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch2InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch2OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch3Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch3InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch3OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch4Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch4InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch4OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch5Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch5InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch5OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch6Axial = 0.0.FromDataType(DataType.ForcePerUnit);
            Branch6InPlaneMoment = 0.0.FromDataType(DataType.Moment);
            Branch6OutOfPlaneMoment = 0.0.FromDataType(DataType.Moment);
            // Point loads use ForcePerUnit, like the axial and shear values.
            PointLoadVert = 0.0.FromDataType(DataType.ForcePerUnit);
            PointLoadHorz = 0.0.FromDataType(DataType.ForcePerUnit);
        }
        #endregion
    }
    #endregion
}
