using System;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.Connections
{
    #region interface ILoadsV2AxCAxCM2

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsV2AxCAxCM2
    {
        /// <summary>
        /// Description is the only text column, and it is the one non-quantity member of this
        /// contract.
        /// </summary>
        IStringColumn Description { get; }

        /// <summary>
        /// Each column here pairs by name with a property of ILoadsV2AxCAxCM2Record. Renaming one
        /// side without the other breaks the pairing between the table and its rows.
        /// </summary>
        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn ColAxial { get; }

        IQuantityColumn ColM22 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsV2AxCAxCM2Record
    {
        string Description { get; set; }

        /// <summary>
        /// Forces in these records are tagged ForcePerLength and moments MomentPerLength, never
        /// plain force or moment. Changing one tag changes the unit family the value is read and
        /// shown in, so the matching column entry has to change with it.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        /// <summary>
        /// ColM22 is the one moment in this record, so it alone carries MomentPerLength. The three
        /// forces above it are all tagged ForcePerLength.
        /// </summary>
        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM22 { get; set; }
    }

    #endregion

    #region interface ILoadsV2AxCAxCM3

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsV2AxCAxCM3
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn ColAxial { get; }

        /// <summary>
        /// Only this member differs from ILoadsV2AxCAxCM2, so a table of one kind cannot be passed
        /// where the other is expected.
        /// </summary>
        IQuantityColumn ColM33 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsV2AxCAxCM3Record
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        /// <summary>
        /// This record matches ILoadsV2AxCAxCM2Record except for the last member: ColM33 replaces
        /// ColM22. The unit tag stays MomentPerLength.
        /// </summary>
        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM33 { get; set; }
    }

    #endregion

    #region interface ILoadsV2Ax

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsV2Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsV2AxRecord
    {
        /// <summary>
        /// The Description text of each row is the label for that load case and is not converted.
        /// </summary>
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }
    }

    #endregion

    #region interface ILoadsV2M3Ax

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsV2M3Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IQuantityColumn V2 { get; }

        IQuantityColumn M33 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsV2M3AxRecord
    {
        /// <summary>
        /// Record members mirror ILoadsV2M3Ax by name and order.
        /// </summary>
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }
    }

    #endregion

    #region interface ILoadsAxV2V3M2M3

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsAxV2V3M2M3
    {
        IStringColumn Description { get; }

        /// <summary>
        /// Every member of this contract reads column actions, and none reads beam actions. That
        /// contrasts with ILoadsCBB, which reads both.
        /// </summary>
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColV3 { get; }
        IQuantityColumn ColM22 { get; }
        IQuantityColumn ColM33 { get; }

        /// <summary>
        /// LoadType is an IIntColumn, not a quantity column, so it carries no unit and no unit
        /// conversion applies to it.
        /// </summary>
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsAxV2V3M2M3Record
    {
        string Description { get; set; }

        /// <summary>
        /// The two shears and the axial force are ForcePerLength. The two moments below are
        /// MomentPerLength.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColV3 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM22 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM33 { get; set; }

        /// <summary>
        /// LoadType has no QuantitySpecifications attribute because it holds an integer code, not a
        /// measured value. Its allowed codes are not fixed by this contract.
        /// </summary>
        int LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsCAx

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsCAx
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }

        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsCAxRecord
    {
        /// <summary>
        /// This record holds one axial force and an integer load type code.
        /// </summary>
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        int LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsCBB

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsCBB
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }

        /// <summary>
        /// The LeftBeam members are a second beam's actions, kept apart from Axial, V2 and M33.
        /// Both sets must be filled for each row.
        /// </summary>
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamV2 { get; }
        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColM3 { get; }
        /// <summary>
        /// ColM2 and ColM3 are both moments. Their record properties are tagged MomentPerLength,
        /// while ColV2 and ColAxial are tagged ForcePerLength.
        /// </summary>
        IQuantityColumn ColM2 { get; }

        /// <summary>
        /// The four brace forces are separate fixed columns, not a list. A connection with fewer
        /// braces still sees all four columns.
        /// </summary>
        IQuantityColumn Brace1Axial { get; }
        IQuantityColumn Brace2Axial { get; }
        IQuantityColumn Brace3Axial { get; }
        IQuantityColumn Brace4Axial { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsCBBRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftBeamV2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColV2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM3 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity ColM2 { get; set; }

        /// <summary>
        /// Each brace axial force is ForcePerLength, like every other force in this record.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Brace1Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Brace2Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Brace3Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Brace4Axial { get; set; }
    }

    #endregion

    #region interface ILoadsCV2

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsCV2
    {
        IStringColumn Description { get; }

        /// <summary>
        /// This contract matches ILoadsV2 member for member. Each name still fixes its own type, so
        /// one cannot be used in place of the other without an adapter.
        /// </summary>
        IQuantityColumn V2 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsCV2Record
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }
    }

    #endregion

    #region interface ILoadsV2

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsV2
    {
        IStringColumn Description { get; }

        /// <summary>
        /// This is the same shape as ILoadsCV2 and stays a separate type.
        /// </summary>
        IQuantityColumn V2 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsV2Record
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }
    }

    #endregion

    #region interface ILoadsM3Ax

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsM3Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }

        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsM3AxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        /// <summary>
        /// Int32 is the same type as int used for LoadType elsewhere, so records of both spellings
        /// hold the same values.
        /// </summary>
        Int32 LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsCM3Ax

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsCM3Ax
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
        /// <summary>
        /// M22 is the only member that separates this contract from ILoadsM3Ax.
        /// </summary>
        IQuantityColumn M22 { get; }

        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsCM3AxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M22 { get; set; }

        /// <summary>
        /// This is an unitless integer code like the other LoadType members, with no
        /// QuantitySpecifications.
        /// </summary>
        Int32 LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsCM3CV2CAx

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsCM3CV2CAx
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
        /// <summary>
        /// The shear here is named V22, not V2. Code that matches members by name must use V22 for
        /// this contract.
        /// </summary>
        IQuantityColumn V22 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsCM3CV2CAxRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        /// <summary>
        /// V22 is a force and is tagged ForcePerLength like V2 in the other records.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V22 { get; set; }
    }

    #endregion

    #region interface ILoadsStiffenerE

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsStiffenerE
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }

        /// <summary>
        /// This contract takes only the axial force and moment of the left beam, with no left-beam
        /// shear.
        /// </summary>
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }

        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsStiffenerERecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        /// <summary>
        /// ColV2 is a column shear and is tagged ForcePerLength.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColV2 { get; set; }

        int LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsStiffenerM

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsStiffenerM
    {
        IStringColumn Description { get; }

        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }

        /// <summary>
        /// This is ILoadsStiffenerE without V2. The beam shear is not read here, but ColV2 is still
        /// read.
        /// </summary>
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamM3 { get; }

        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }

        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsStiffenerMRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M33 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftBeamAxial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity LeftBeamM3 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColAxial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity ColV2 { get; set; }

        int LoadType { get; set; }
    }

    #endregion

    #region interface ILoadsTGB

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsTGB
    {
        IStringColumn Description { get; }

        /// <summary>
        /// Each chord side has axial, moment and shear columns, and the left side mirrors the
        /// right.
        /// </summary>
        IQuantityColumn RightChordAxial { get; }
        IQuantityColumn RightChordMoment { get; }
        IQuantityColumn RightChordShear { get; }

        IQuantityColumn LeftChordAxial { get; }
        IQuantityColumn LeftChordMoment { get; }
        IQuantityColumn LeftChordShear { get; }

        /// <summary>
        /// The six branch forces are fixed columns. Every row has all six, whether or not the joint
        /// uses them.
        /// </summary>
        IQuantityColumn Branch1Axial { get; }
        IQuantityColumn Branch2Axial { get; }
        IQuantityColumn Branch3Axial { get; }
        IQuantityColumn Branch4Axial { get; }
        IQuantityColumn Branch5Axial { get; }
        IQuantityColumn Branch6Axial { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsTGBRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity RightChordAxial { get; set; }

        /// <summary>
        /// Chord moments are MomentPerLength. Chord axial and shear forces are ForcePerLength.
        /// </summary>
        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity RightChordMoment { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity RightChordShear { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftChordAxial { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity LeftChordMoment { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity LeftChordShear { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch1Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch2Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch3Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch4Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch5Axial { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity Branch6Axial { get; set; }
    }

    #endregion

    #region interface ILoadsHSSMitredKnee 

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsHSSMitredKnee
    {
        IStringColumn Description { get; }

        /// <summary>
        /// The suffixes _1 and _2 group the members into two sets of force, shear and moment. Each
        /// set has to be filled as a whole.
        /// </summary>
        IQuantityColumn P_1 { get; }

        IQuantityColumn V_1 { get; }

        IQuantityColumn M_1p { get; }

        IQuantityColumn P_2 { get; }

        IQuantityColumn V_2 { get; }

        IQuantityColumn M_2p { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsHSSMitredKneeRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity P_1 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V_1 { get; set; }

        /// <summary>
        /// M_1p and M_2p are moments and are tagged MomentPerLength. P and V are ForcePerLength.
        /// </summary>
        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M_1p { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity P_2 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V_2 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M_2p { get; set; }
    }

    #endregion


    #region interface ILoadsMitredKnee 

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsMitredKnee
    {
        IStringColumn Description { get; }

        IQuantityColumn P1 { get; }

        IQuantityColumn V1 { get; }

        /// <summary>
        /// This contract has a single moment M, unlike ILoadsHSSMitredKnee, which has one moment
        /// per set.
        /// </summary>
        IQuantityColumn M { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsMitredKneeRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity P1 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V1 { get; set; }

        /// <summary>
        /// M is the only moment in this record, and the only MomentPerLength member.
        /// </summary>
        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M { get; set; }
    }

    #endregion

    #region interface ILoadsPVM_BS

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones que usa la conexión
    /// </summary>
    public interface ILoadsPVM_BS
    {
        IStringColumn Description { get; }

        IQuantityColumn P1 { get; }

        IQuantityColumn V1 { get; }

        /// <summary>
        /// Only one moment column sits beside the two axial and shear pairs.
        /// </summary>
        IQuantityColumn M { get; }

        IQuantityColumn P2 { get; }

        /// <summary>
        /// V2 here belongs to the second pair (P2, V2). It is not the V2 shear of the other
        /// contracts.
        /// </summary>
        IQuantityColumn V2 { get; }
    }

    /// <summary>
    /// Interfaz que define la implementación que debe usarse 
    /// para las solicitaciones geométricas recibidas
    /// </summary>
    public interface ILoadsPVM_BSRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity P1 { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V1 { get; set; }

        [QuantitySpecifications(DataType.MomentPerLength)]
        Quantity M { get; set; }

        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity P2 { get; set; }

        /// <summary>
        /// V2 is a force, ForcePerLength, and pairs with P2.
        /// </summary>
        [QuantitySpecifications(DataType.ForcePerLength)]
        Quantity V2 { get; set; }
    }

    #endregion
}
