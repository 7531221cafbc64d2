using General.Core;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// ILoads
    /// </summary>
    public interface ILoadsTGB
    {
        /// <summary>Gets the description.</summary>
        /// <value>The Description.</value>
        IStringColumn Description { get; }

        /// <summary>Gets the right chord axial force.</summary>
        /// <value>The right chord axial force.</value>
        IQuantityColumn RightChordAxial { get; }

        /// <summary>Gets the right chord moment.</summary>
        /// <value>The right chord moment.</value>
        IQuantityColumn RightChordMoment { get; }

        /// <summary>Gets the right chord shear.</summary>
        /// <value>The right chord shear.</value>
        IQuantityColumn RightChordShear { get; }

        /// <summary>Gets the left chord axial force.</summary>
        /// <value>The left chord axial force.</value>
        IQuantityColumn LeftChordAxial { get; }

        /// <summary>Gets the left chord moment.</summary>
        /// <value>The left chord moment.</value>
        IQuantityColumn LeftChordMoment { get; }

        /// <summary>Gets the left chord shear.</summary>
        /// <value>The left chord shear.</value>
        IQuantityColumn LeftChordShear { get; }

        /// <summary>Gets the Branch 1 axial force.</summary>
        /// <value>The Branch 1 axial force.</value>
        IQuantityColumn Branch1Axial { get; }

        /// <summary>Gets the Branch 2 axial force.</summary>
        /// <value>The Branch 2 axial force.</value>
        IQuantityColumn Branch2Axial { get; }

        /// <summary>Gets the Branch 3 axial force.</summary>
        /// <value>The Branch 3 axial force.</value>
        IQuantityColumn Branch3Axial { get; }

        /// <summary>Gets the Branch 4 axial force.</summary>
        /// <value>The Branch 4 axial force.</value>
        IQuantityColumn Branch4Axial { get; }

        /// <summary>Gets the Branch 5 axial force.</summary>
        /// <value>The Branch 5 axial force.</value>
        IQuantityColumn Branch5Axial { get; }

        /// <summary>Gets the Branch 6 axial force.</summary>
        /// <value>The Branch 6 axial force.</value>
        IQuantityColumn Branch6Axial { get; }
    }
}
