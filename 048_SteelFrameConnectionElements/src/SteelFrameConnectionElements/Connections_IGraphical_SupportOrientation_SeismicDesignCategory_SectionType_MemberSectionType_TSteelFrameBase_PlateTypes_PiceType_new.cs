/*
 * Exposes orientation, seismic category, section, member section, plate and piece classifications
 * to COM, and each enum carries a fixed Guid. Member values come from declaration order, so
 * reordering or inserting members changes the numbers that COM clients receive, while appending at
 * the end keeps existing ones.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
    [Guid("B2A2F59F-42B3-4943-8BB0-3B449197DCAB"), ComVisible(true)]
    public enum SupportOrientation { Longitudinal, Transversal, Vertical, Horizontal, FollowBeam, Normal, Parallel, Perpendicular,
 StrongOriented,
 WeakOriented,
 Diagonal,
 Web,
 Left,
 WebInX,
 WebPerpendicular,
 WebParallel,
 Flanges
 };


    /// <summary>
    /// A to F take the values 0 to 5, and SeismicDesignCategoryDorE follows as 6.
    /// </summary>
    [Guid("6D41EFBF-F496-4917-AD51-85B7830CA193"), ComVisible(true)]
    public enum SeismicDesignCategory { A, B, C, D, E, F, SeismicDesignCategoryDorE };



    [Guid("2345A562-9A4D-4FAB-950C-3FB3A395DEDB"), ComVisible(true)]
    public enum SectionType { Stiffener, Connector, Member };

    /// <summary>
    /// Several members read like empty markers (NONE, Undefined, Default), but only Prismatic is
    /// the default value because it is first.
    /// </summary>
    [Guid("CD01B103-9546-4252-87D9-7273CE584267"), ComVisible(true)]
    public enum MemberSectionType { Prismatic, Tapered, Haunched,
		IWelded,
		IRolled,
		NONE,
		W_H,
		HSS,
		HSS_EL,
		IShape,
		RectangularHSS,
		CircularHSS,
		HSS_Round,
		Single_Angle,
		HSS_Rectangular,
		I_SHAPE,
		BUILT_UP,
		I_Section,
		H_Section,
		HSS_Section,
		Combined,
		Roll,
		Corrugated,
		Symm,
		RolledSection,
		Split,
		TTop,
		TBottom, 
		Channel,
		KSectionBeam,
		Standard,
		IOrHWithHaunch,
		ISectionChildElement,
		HSS_RectConc,
		Box,
		ShapeCategory,
		CustomizeSection,
		BUCK,
		Default,
		MSTypeTSect,
		T,
		ROLLED,
		CompositionSection,
		Deck,
		Diagonal,
		Finite,
		IWarren,
		Composite,
		ExtenderBeam,
		Undefined,
		NotIStndMssSctn
};


    /// <summary>
    /// Standard is the default, and AuxiliarStiffener is last.
    /// </summary>
    [Guid("719E15A7-6D5C-4D2E-9071-2864D18C9FB1"), ComVisible(true)]
    public enum PlateTypes
    {
        Standard,
        Stiffener,
        EndPlate,
        BasePlate,
        Gusset,
        Auxiliar,
        Filler,
        Doubler,
        Member,
        Concrete,
        Grout,
        AuxiliarStiffener
    }

    [Guid("A62250E3-0D75-44BA-AC85-2EA18B72B198"), ComVisible(true)]
    public enum PiceType { Member, Auxiliar };

}
