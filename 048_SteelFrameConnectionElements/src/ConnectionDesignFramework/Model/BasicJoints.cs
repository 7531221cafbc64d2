using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Runtime.InteropServices;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// COM clients bind to this interface by its GUID and to each member by its DispId, so both
    /// must stay fixed once published; add new members with new DispIds instead of renumbering.
    /// </summary>
    [GuidAttribute("190FF906-E527-4901-AD60-753F0ECC0F65")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [ConnectionDesignFramework.Registry.ModelJoint("LABEL_SER_00000001", "LABEL_SER_00000002", typeof(SteelFrameStrings))]
    public interface IModelJointHXB : ISteelFrameModelJoint, IModelJoint
    {
        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(1)]
        IHorizontalBrace Brace1 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(2)]
        IHorizontalBrace Brace2 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(3)]
        IHorizontalBrace Brace3 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(4)]
        IHorizontalBrace Brace4 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [ComVisibleAttribute(false)]
        IHorizontalBrace[] Braces { get; }
    }

    /// <summary>
    /// The chord and up to six branches are exposed as separate numbered properties because COM
    /// late binding reads them by DispId, while the Branches array is hidden from COM and serves
    /// managed callers only.
    /// </summary>
    [GuidAttribute("6540AECA-45A3-434B-90EE-66BED4F2C2C6")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [ConnectionDesignFramework.Registry.ModelJoint("LABEL_SER_00000006", "LABEL_SER_00000007", typeof(SteelFrameStrings))]
    public interface IModelJointTubularChordBranches : ISteelTrussModelJoint, IModelJoint
    {
        /// <summary>
        /// DispId 1 is taken by the chord, so the branch slots start at 2 and their HasBranch flags
        /// start at 8; a new member must take 14 or higher.
        /// </summary>
        [DispId(1)]
        IChord Chord { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(2)]
        IBranch Branch1 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(3)]
        IBranch Branch2 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(4)]
        IBranch Branch3 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(5)]
        IBranch Branch4 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(6)]
        IBranch Branch5 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [DispId(7)]
        IBranch Branch6 { get; }

        /// <summary>
        /// Each HasBranch flag pairs with the branch property six DispIds below it (8 with 2, 13
        /// with 7), so a client can test a slot before reading its branch.
        /// </summary>
        [DispId(8)]
        bool HasBranch1 { get; }

        [DispId(9)]
        bool HasBranch2 { get; }

        [DispId(10)]
        bool HasBranch3 { get; }

        [DispId(11)]
        bool HasBranch4 { get; }

        [DispId(12)]
        bool HasBranch5 { get; }

        [DispId(13)]
        bool HasBranch6 { get; }

        /// <summary>
        /// Conjunto de Branches que pertenecen a la Unión
        /// </summary>
        [ComVisibleAttribute(false)]
        IBranch[] Branches { get; }
    }

    /// <summary>
    /// The two flags at the end are hidden from COM, so late-bound clients see only the four brace
    /// slots under DispIds 1 to 4.
    /// </summary>
    [GuidAttribute("8F528C99-9CC4-4233-A8F1-02732316D6E7")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    [ConnectionDesignFramework.Registry.ModelJoint("LABEL_SCR_00000036", "LABEL_SCR_00000040", typeof(SteelFrameStrings))]
    public interface IModelJointVXB : ISteelFrameModelJoint, IModelJoint
    {
        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(1)]
        IBrace Brace1 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(2)]
        IBrace Brace2 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(3)]
        IBrace Brace3 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [DispId(4)]
        IBrace Brace4 { get; }

        /// <summary>
        /// Conjunto de Braces que pertenecen a la Unión
        /// </summary>
        [ComVisibleAttribute(false)]
        IBrace[] Braces { get; }

        /// <summary>
        /// Hidden from COM clients; only managed callers can read this flag.
        /// </summary>
        [ComVisibleAttribute(false)]
        bool AreSymmetricFlangesMembers { get; }

        /// <summary>
        /// Hidden from COM clients like the flag above; it sits beside BraceRotationAngle, whose
        /// first member is Invalid.
        /// </summary>
        [ComVisibleAttribute(false)]
        bool ValidBracesRotation { get; }
    }

    /// <summary>
    /// Dual interface, so the DispIds below fix the order seen by late-bound clients; keep them
    /// stable when adding members.
    /// </summary>
    [GuidAttribute("6AAB7FEF-154E-4465-A477-4F1589E20E63")]
    [ComVisible(true)]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReducedBeamSectionParameters
    {
        [DispId(1)]
        double Depth { get; set; }
        [DispId(2)]
        double DistanceToTheStart { get; set; }
        [DispId(3)]
        double Length { get; set; }

    }

    /// <summary>
    /// The only method here, IsEqual, takes another instance of this interface, so COM clients can
    /// compare two parameter sets without reading each property.
    /// </summary>
    [GuidAttribute("61548348-6100-4651-A485-127DF5FF5DA4")]
    [ComVisible(true)]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITaperedMemberParameters
    {
        [DispId(1)]
        string SectionTapered { get; set; }
        [DispId(2)]
        double FinalDepth { get; set; }
        [DispId(3)]
        double InitialDepth { get; set; }
        [DispId(4)]
        bool IsEqual(ITaperedMemberParameters other);
    }

    /// <summary>
    /// Interface base para las Joint
    /// </summary>
    public interface ISteelFrameModelJoint
    {
        /// <summary>
        /// Identificador de la Joint Actual
        /// </summary>
        SteelFrameConnectionElements.JointType JointType { get; }

        /// <summary>
        /// Frame joints expose loads through the same interface as truss joints, so load handling
        /// can be shared between both families.
        /// </summary>
        IModelJointDesignLoadsInformation LoadsData { get; }
    }

    /// <summary>
    /// Mirrors ISteelFrameModelJoint but types JointType as TrussJointType, so a class cannot
    /// implement both with one JointType property.
    /// </summary>
    public interface ISteelTrussModelJoint
    {
        /// <summary>
        /// A truss joint kind, not a value of the JointType enum used by frame joints.
        /// </summary>
        SteelFrameConnectionElements.TrussJointType JointType { get; }

        IModelJointDesignLoadsInformation LoadsData { get; }
    }

    /// <summary>
    /// Interface que contendra la informacion necesaria para diseñar una Joint
    /// </summary>
    [GuidAttribute("9892C1CC-A1B6-4EBB-81C5-ABBA2489A2B8")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISteelFrameModelJointFactory
    {

        /// <summary>
        /// Método para Crear la Información de Loads para unión
        /// </summary>
        /// <param name="loadConditionsCount">Número de Conditiones de Cargas</param>
        [DispId(1)]
        IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount);

        /// <summary>
        /// Método para Crear Uniones de Beam - Column - Section
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(2)]
        IModelJointBeamSplice CreateModelJointBeamSplice(int ID, IModelJointDesignLoadsInformation LoadsData);

        /// <summary>
        /// Método para Crear Uniones de Beam - Column
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(3)]
        IModelJointColumnBase CreateModelJointColumnBase(int ID, IModelJointDesignLoadsInformation LoadsData, SteelFrameConnectionElements.Braces Braces);

        /// <summary>
        /// Método para Crear Uniones de Beam - Column Flange
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        /// <param name="HasOppositeBeam">Opposite Beam Flag</param>
        [DispId(4)]
        IModelJointBeamColumnFlange CreateModelJointBeamColumnFlange(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        /// <summary>
        /// Método para Crear Uniones de Column Beam Braces
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        /// <param name="HasRightBeam">Right Beam Flag</param>
        /// <param name="HasLeftBeam">Left Beam Flag</param>
        [DispId(5)]
        IModelJointColumnBeamBrace CreateModelJointColumnBeamBrace(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasRightBeam, bool HasLeftBeam, SteelFrameConnectionElements.Braces Braces);

        /// <summary>
        /// Método para Crear Uniones de Column - Column Section
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(6)]
        IModelJointColumnSplice CreateModelJointColumnSplice(int ID, IModelJointDesignLoadsInformation LoadsData);
        /// <summary>
        /// Método para Crear Uniones de CVR
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(7)]
        IModelJointCVR CreateModelJointCVR(int ID, IModelJointDesignLoadsInformation LoadsData, SteelFrameConnectionElements.Braces Braces);

        /// <summary>
        /// Método para Crear Uniones de Girder - Beam
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        /// <param name="HasOppositeBeam">Opposite Beam Flag</param>
        [DispId(8)]
        IModelJointGirderBeam CreateModelJointGirderBeam(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        /// <summary>
        /// Método para Crear Uniones de VXB
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(9)]
        IModelJointVXB CreateModelJointVXB(int ID, IModelJointDesignLoadsInformation LoadsData);

        /// <summary>
        /// Método para Crear Uniones de Column Cap
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        [DispId(10)]
        IModelJointColumnCap CreateModelJointColumnCap(int ID, IModelJointDesignLoadsInformation LoadsData);

        /// <summary>
        /// Método para Crear Uniones de Beam - Column Web
        /// </summary>
        /// <param name="ID">Id de la Unión</param>
        /// <param name="LoadsData">Información de Cargas</param>
        /// <param name="HasOppositeBeam">Opposite Beam Flag</param>
        [DispId(11)]
        IModelJointBeamColumnWeb CreateModelJointBeamColumnWeb(int ID, IModelJointDesignLoadsInformation LoadsData, bool HasOppositeBeam);

        /// <summary>
        /// From here on the parameters are named iD and loadsData, while the earlier methods use ID
        /// and LoadsData; late-bound callers that pass named arguments must match the casing of
        /// each method.
        /// </summary>
        [DispId(12)]
        IModelJointHCBB CreateModelJointHCBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasRightBeam, bool HasFrontBeam);

        [DispId(13)]
        IModelJointHBBB CreateModelJointHBBB(int iD, IModelJointDesignLoadsInformation loadsData, bool HasFrontBeam);

        [DispId(14)]
        IModelJointHXB CreateModelJointHXB(int iD, IModelJointDesignLoadsInformation loadsData);
        /// <summary>
        /// The branches argument is a Flags value, so any combination of the six orientations can
        /// be passed at once; for example TopRight plus Bottom is 1 + 16 = 17.
        /// </summary>
        [DispId(15)]
        IModelJointChordBranches CreateModelJointChordBranches(int iD, IModelJointDesignLoadsInformation loadsData, SteelFrameConnectionElements.BranchesOrientation branches);

        /// <summary>
        /// Builds a joint with no members; it pairs with JointType.Empty.
        /// </summary>
        [DispId(16)]
        IEmptyModelJoint CreateEmptyModelJoint(int iD, IModelJointDesignLoadsInformation loadsData);
        [DispId(17)]
        IModelJointDrawer3D CreateModelJointDrawer3D(IDrawing3DCallback Drawer3D);
    }

}

namespace SteelConnectionElements
{
    /// <summary>
    /// Types of welds
    /// </summary>
    [ComVisible(true)]
    [Guid("2E6E3A9D-3DFE-4F72-A81F-B17C5B6DFA25")]
    public enum WeldType
    {
        /// <summary>
        /// None is -1 so the valid weld types keep the values 0 to 2; stored or marshalled values
        /// depend on these numbers staying as they are.
        /// </summary>
        None = -1,
        Fillet = 0,
        FullPenetration = 1,
        PartialPenetration = 2
    }

}
