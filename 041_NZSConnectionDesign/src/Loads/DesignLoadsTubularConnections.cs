/*
 * Three read-only load contracts for tubular truss joints. Each pairs load getters with the
 * DataTable and LoadType properties that the other load interfaces here also carry.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Chord loads are split into left and right sides, while each of the two branches has only an
    /// axial value.
    /// </summary>
    public interface IKOverlappedJointLoadsNZS
    {
        double ChordAxialLeft();
        double ChordAxialRight();
        double ChordMomentLeft();
        double ChordMomentRight();
        double OverlappingBranchAxial();
        double OverlappedBranchAxial();

        IDataTable DataTable { get; }
        DesignLoadType LoadType { get; }
    }

    public interface ITrussSingleBranchLoadsNZS
    {
        double ChordAxial();
        double ChordMoment();
        double ChordShear();
        double BranchAxial();

        IDataTable DataTable { get; }
        DesignLoadType LoadType { get; }
    }

    public interface IYTXMomentJointLoadsNZS
    {
        double ChordAxial();
        double ChordMoment();
        double BranchAxial();
        double BranchInPlaneMoment();
        double BranchOutOfPlaneMoment();

        IDataTable DataTable { get; }
        DesignLoadType LoadType { get; }
    }
}
