/*
 * Holds one truss gusset load case as plain settable properties: an axial force, moment and shear
 * for each chord side plus six branch axial forces. Every quantity is created as zero in the
 * constructor. Code working through ILoadsTGBRecord reads and writes these values directly, and
 * the class is marked serializable.
 */
using General.Core;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// One truss gusset load case: chord actions on each side and the six branch axial forces.
    /// Quantities start at zero in the units their specification names.
    /// </summary>
    [Serializable]
    public class LoadsTGBRecord : ILoadsTGBRecord
    {
        public LoadsTGBRecord()
        {
            RightChordAxial = 0.0.FromDataType(DataType.Force);
            // Chord moments are built from DataType.LinearMoment while the axial and shear values
            // use DataType.Force, so their units differ from the other quantities.
            RightChordMoment = 0.0.FromDataType(DataType.LinearMoment);
            RightChordShear = 0.0.FromDataType(DataType.Force);
            LeftChordAxial = 0.0.FromDataType(DataType.Force);
            LeftChordMoment = 0.0.FromDataType(DataType.LinearMoment);
            LeftChordShear = 0.0.FromDataType(DataType.Force);
            Branch1Axial = 0.0.FromDataType(DataType.Force);
            Branch2Axial = 0.0.FromDataType(DataType.Force);
            Branch3Axial = 0.0.FromDataType(DataType.Force);
            Branch4Axial = 0.0.FromDataType(DataType.Force);
            Branch5Axial = 0.0.FromDataType(DataType.Force);
            Branch6Axial = 0.0.FromDataType(DataType.Force);
        }

        #region ILoadsTGBRecord Members

        /// <summary>
        /// Description and LoadType are not set by the constructor, so a new record starts with a
        /// null Description and LoadType 0.
        /// </summary>
        public string Description { get; set; }

        public Quantity RightChordAxial { get; set; }

        public Quantity RightChordMoment { get; set; }

        public Quantity RightChordShear { get; set; }

        public Quantity LeftChordAxial { get; set; }

        public Quantity LeftChordMoment { get; set; }

        public Quantity LeftChordShear { get; set; }

        public Quantity Branch1Axial { get; set; }

        public Quantity Branch2Axial { get; set; }

        public Quantity Branch3Axial { get; set; }

        public Quantity Branch4Axial { get; set; }

        public Quantity Branch5Axial { get; set; }

        public Quantity Branch6Axial { get; set; }

        public int LoadType { get; set; }

        #endregion
    }
}
