namespace AISCTrussConnectionDesign.Loads
{
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Loads;

    /// <summary>
    /// Loads at a chord with up to six branches, one load set per joint. Branches are numbered 1 to
    /// 6, and each has fixed slots for axial load and for in-plane and out-of-plane moment, so
    /// unused branches still return a value. The axial members of the chord and of every branch
    /// report tension as positive, so compression comes back negative. Code that compares demand
    /// against a compression capacity must use the magnitude, or a compressive load will always
    /// appear to pass. Axial and shear values are in kN and chord moments in kN_m. Right and left
    /// are separate members, so the chord force on each side of the joint can differ. Example:
    /// ChordLeftAxial = -300 and ChordRightAxial = -250 mean 300 kN and 250 kN of compression, and
    /// the difference is the net load the branches deliver along the chord. The shear and
    /// branch-moment members state no sign convention and no unit here.
    /// </summary>
    public interface ITrussDesignLoadsAISC
    {
        /// <summary>
        /// Gets the chord right axial load (kN).
        /// Positive is Tension.
        /// </summary>
        double ChordRightAxial { get; }

        /// <summary>
        /// Gets the chord right shear load (kN).
        /// </summary>
        double ChordRightShear { get; }

        /// <summary>
        /// Gets the chord left axial load (kN).
        /// Positive is Tension.
        /// </summary>
        double ChordLeftAxial { get; }

        /// <summary>
        /// Gets the chord left shear load (kN).
        /// </summary>
        double ChordLeftShear { get; }

        /// <summary>
        /// Gets the chord right moment load (kN_m).
        /// </summary>
        double ChordRightMoment { get; }

        /// <summary>
        /// Gets the chord left moment load (kN_m).
        /// </summary>
        double ChordLeftMoment { get; }

        /// <summary>
        /// Gets the 1st Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch1Axial { get; }

        /// <summary>
        /// Gets the 2nd Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch2Axial { get; }

        /// <summary>
        /// Gets the 3rd Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch3Axial { get; }

        /// <summary>
        /// Gets the 4th Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch4Axial { get; }

        /// <summary>
        /// Gets the 5th Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch5Axial { get; }

        /// <summary>
        /// Gets the 6th Branch axial load load (kN).
        /// Positive is Tension.
        /// </summary>
        double Branch6Axial { get; }

        /// <summary>
        /// Gets the 1st Branch InPlane moment load.
        /// </summary>
        double Branch1InPlaneMoment { get; }

        /// <summary>
        /// Gets the 2nd Branch InPlane moment load.
        /// </summary>
        double Branch2InPlaneMoment { get; }

        /// <summary>
        /// Gets the 3rd Branch InPlane moment load.
        /// </summary>
        double Branch3InPlaneMoment { get; }

        /// <summary>
        /// Gets the 4th Branch InPlane moment load.
        /// </summary>
        double Branch4InPlaneMoment { get; }

        /// <summary>
        /// Gets the 5th Branch InPlane moment load.
        /// </summary>
        double Branch5InPlaneMoment { get; }

        /// <summary>
        /// Gets the 6th Branch InPlane moment load.
        /// </summary>
        double Branch6InPlaneMoment { get; }

        /// <summary>
        /// Gets the 1st Branch Out of plane moment load.
        /// </summary>
        double Branch1OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets the 2nd Branch Out of plane moment load.
        /// </summary>
        double Branch2OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets the 3rd Branch Out of plane moment load.
        /// </summary>
        double Branch3OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets the 4th Branch Out of plane moment load.
        /// </summary>
        double Branch4OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets the 5th Branch Out of plane moment load.
        /// </summary>
        double Branch5OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets the 6th Branch Out of plane moment load.
        /// </summary>
        double Branch6OutOfPlaneMoment { get; }

        /// <summary>
        /// Gets a description of the design load.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets the data for reporting.
        /// </summary>
        IDataTable DataTable { get; }

        /// <summary>
        /// Gets the load type.
        /// </summary>
        DesignLoadType LoadType { get; }
    }
}
