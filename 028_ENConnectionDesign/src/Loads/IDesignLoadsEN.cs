using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;
using System.Collections.Generic;
using System;

namespace ENConnectionDesign.Loads
{
    #region Design Load Interfaces

    /// <summary>
    /// The required strength of the connection.
    /// </summary>
    internal interface IDesignLoads
    {
        /// <summary>
        /// Determines the inplane moment.
        /// </summary>
        double InPlaneMoment();
        /// <summary>
        /// Determines the maximum axial compression
        /// </summary>
        /// <returns>double</returns>
        double MaxAxialCompression();
        /// <summary>
        /// Determines the maximum axial tension
        /// </summary>
        /// <returns>double</returns>
        double MaxAxialTension();
    }
    #endregion


    /// <summary>
    /// Required strength at the column cap connection.
    /// </summary>
    public interface IDesignLoadsColumnCapConnectionsEN 
    {
        /// <summary>
        /// Gets the description
        /// </summary>
        string Description { get; }
        /// <summary>
        /// Gets the id.
        /// </summary>
        Int32 ID { get; }
        /// <summary>
        /// Gets the count.
        /// </summary>
        Int32 Count { get; }
        /// <summary>
        /// Gets the type of loading.
        /// </summary>
        DesignLoadType LoadType { get; }
        /// <summary>
        /// Determine column axial.
        /// </summary>
        double ColumnAxial();
        /// <summary>
        /// Determine shear.
        /// </summary>
        double Shear();
        /// <summary>
        /// Determine inplane moment.
        /// </summary>
        double InPlaneMoment();
        /// <summary>
        /// Determines uplift.
        /// </summary>
        double Puf();
        /// <summary>
        /// Gets a data table.
        /// </summary>
        IDataTable DataTable { get; }
    }

    /// <summary>
    /// Forces a gusset plate brace connection is checked against for one load case: up to four
    /// brace axial forces plus the column and the left and right beam forces.
    /// </summary>
    public interface IGussetDesignLoadsEN
    {
        #region Public Properties
        /// <summary>
        /// Brace1Axial to Brace4Axial give each brace directly; BraceAxial gives the same kind of
        /// value selected by BracePosition.
        /// </summary>
        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }
        double ColAxial { get; }
        double ColV2 { get; }
        string Description { get; }
        /// <summary>
        /// LeftAxial, LeftV2 and LeftM33 are the axial force, shear and moment on the left side;
        /// the Right members are their counterparts.
        /// </summary>
        double LeftAxial { get; }
        double LeftM33 { get; }
        double LeftV2 { get; }
        /// <summary>
        /// Same DesignLoadType classification used by the column cap contract.
        /// </summary>
        DesignLoadType LoadType { get; }
        double RightAxial { get; }
        double RightM33 { get; }
        double RightV2 { get; }
        #endregion

        #region public methods
        /// <summary>
        /// Used to get the axial value of the brace at the specified BracePosition (index)
        /// </summary>
        double BraceAxial(BracePosition BraceIndex);
        /// <summary>
        /// Returns several report tables rather than one, unlike the column cap contract.
        /// </summary>
        IEnumerable<IDataTable> DataTable { get; }
        #endregion
    }

}
