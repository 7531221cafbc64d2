using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Structure Member which can span a distance or area.
    /// </summary>
    public interface IIsmSpanningMember : IIsmMember
    {
        /// <summary>
        /// The Support Members that indicate the Spanning Member is in this Spanning Member's location. 
        /// </summary>
        IList<IIsmSupportMember> RepresentedBySupports
        { get; }

        /// <summary>
        /// Add an Area Surface Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmAreaSurfaceRebar AddAreaSurfaceRebar(string id);

        /// <summary>
        /// Add a ConcentratedSurface Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmConcentratedSurfaceRebar AddConcentratedSurfaceRebar(string id);

        /// <summary>
        /// Add a Spiral Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmSpiralTieRebar AddSpiralTieRebar(string id);

        /// <summary>
        /// Add a Circle Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmCircleTieRebar AddCircleTieRebar(string id);

        /// <summary>
        /// Add a Rectangle Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmRectangleTieRebar AddRectangleTieRebar(string id);

        /// <summary>
        /// Add a Lapped Top Rectangle Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmLappedTopRectangleTieRebar AddLappedTopRectangleTieRebar(string id);

        /// <summary>
        /// Add a Diamond Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmDiamondTieRebar AddDiamondTieRebar(string id);

        /// <summary>
        /// Add an OpenU Tie Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmOpenUTieRebar AddOpenUTieRebar(string id);

        /// <summary>
        /// Add a Straight Perpendicular Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmStraightPerpendicularRebar AddStraightPerpendicularRebar(string id);

        /// <summary>
        /// Add a Custom Perpendicular Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmCustomPerpendicularRebar AddCustomPerpendicularRebar(string id);

        /// <summary>
        /// Add a Circle Parallel Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmCircleParallelRebar AddCircleParallelRebar(string id);

        /// <summary>
        /// Add a Grid Parallel Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmGridParallelRebar AddGridParallelRebar(string id);

        /// <summary>
        /// Add a Layer Parallel Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmLayerParallelRebar AddLayerParallelRebar(string id);

        /// <summary>
        /// Add a Rectangle Parallel Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmRectangleParallelRebar AddRectangleParallelRebar(string id);

        /// <summary>
        /// Add a Custom Parallel Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmCustomParallelRebar AddCustomParallelRebar(string id);

        /// <summary>
        /// Add a Single Rebar to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmSingleRebar AddSingleRebar(string id);

        /// <summary>
        /// Rebars added to this Spanning Member.
        /// </summary>
        IList<IIsmRebar> Rebars
        { get; }

        /// <summary>
        /// Add an Addition Feature to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmFeatureAddition AddFeatureAddition(string id);

        /// <summary>
        /// Add a Subtraction Feature to this Spanning Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmFeatureSubtraction AddFeatureSubtraction(string id);

        /// <summary>
        /// Features added to this Spanning Member.
        /// </summary>
        IList<IIsmFeature> Features
        { get; }
    }
}
