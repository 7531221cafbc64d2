using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Reports;

namespace SteelConnectionElements.Reports
{
    /// <summary>
    /// Encapsula los parámetros asociados a un Agrupamiento de Conectores de Tipo Pernos
    /// </summary>
    [ComVisible(true)]
    [Guid("79BC420E-C1FD-48AB-91FE-CBE59F9A074C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IBoltPart
    {
        /// <summary>
        /// Nombre del Perno.
        /// </summary>
        [DispId(1)]
        string Name { get; }

        /// <summary>
        /// Material;
        /// </summary>
        [DispId(2)]
        string Grade { get; }

        /// <summary>
        /// Largo del Perno
        /// </summary>
        [DispId(3)]
        double Length { get; }

        /// <summary>
        /// Diámetro del Perno.
        /// </summary>
        [DispId(4)]
        double Diameter { get; }

        /// <summary>
        /// Cantidad de Filas
        /// </summary>
        [DispId(5)]
        int RowCount { get; }

        /// <summary>
        /// Cantidad de Columnas
        /// </summary>
        [DispId(6)]
        int ColumnCount { get; }

        /// <summary>
        /// Conexiones del Elemento.
        /// </summary>
        [DispId(7)]
        string ConnectorLocation { get; }

        /// <summary>
        /// Nombre del Elemento.
        /// </summary>
        [DispId(8)]
        string ElementLocation { get; }
    }




    /// <summary>
    /// Interface para Manejar la Información de los Pernos utilizados en las Conexiones
    /// </summary>
    [ComVisible(true)]
    [Guid("D8F4A156-7F91-4499-B2B5-48A070AFF8FA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IBoltPartList
    {

        /// <summary>
        /// Cantidad de Items en la colección        
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Items for a List
        /// </summary>
        [DispId(2)]
        IBoltPart this[int Index] { get; }

    }

    /// <summary>
    /// Parámetros asociado a las componentes de la placas
    /// </summary>
    [ComVisible(true)]
    [Guid("2628E51E-54C5-48F7-AC0A-F936AE2373FA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPlatePart
    {
        /// <summary>
        /// Nombre de la Placa.
        /// </summary>
        [DispId(1)]
        string Name { get; }

        /// <summary>
        /// Material;
        /// </summary>
        [DispId(2)]
        string Material { get; }

        /// <summary>
        /// Largo de la Placa
        /// </summary>
        [DispId(3)]
        double Length { get; }

        /// <summary>
        /// Ancho de la Placa.
        /// </summary>
        [DispId(4)]
        double Width { get; }

        /// <summary>
        /// Espesor de la placa
        /// </summary>
        [DispId(5)]
        double Thickness { get; }

        /// <summary>
        /// Conexiones del Elemento.
        /// </summary>
        [DispId(6)]
        string ConnectorLocation { get; }

        /// <summary>
        /// Nombre del Elemento.
        /// </summary>
        [DispId(7)]
        string ElementLocation { get; }

    }

    /// <summary>
    /// Lista de Placas
    /// </summary>
    [ComVisible(true)]
    [Guid("9CA0A835-464A-40E8-A313-F1693B3D9FBE")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPlatePartList
    {

        /// <summary>
        /// Cantidad de Items en la colección        
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Items for a List
        /// </summary>
        [DispId(2)]
        IPlatePart this[int Index] { get; }

    }

    /// <summary>
    /// Parámetros asociado a las componentes de los perfiles
    /// </summary>
    [ComVisible(true)]
    [Guid("38FADD5C-245D-47C4-96C0-BF9CA14F74CA")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISectionPart
    {
        /// <summary>
        /// Shape takes DispId 1, so Name is 2 here but 1 in the bolt, plate and weld parts;
        /// late-bound clients must not assume Name has the same DispId across part types.
        /// </summary>
        [DispId(1)]
        SectionShapes Shape { get; }
        /// <summary>
        /// Nombre del Perfil.
        /// </summary>
        [DispId(2)]
        string Name { get; }


        /// <summary>
        /// Material;
        /// </summary>
        [DispId(3)]
        string Material { get; }

        /// <summary>
        /// Largo del Perfil
        /// </summary>
        [DispId(4)]
        double Length { get; }

        /// <summary>
        /// Conexiones del Elemento.
        /// </summary>
        [DispId(5)]
        string ConnectorLocation { get; }

        /// <summary>
        /// Nombre del Elemento.
        /// </summary>
        [DispId(6)]
        string ElementLocation { get; }

    }

    /// <summary>
    /// Interface para Manejar la Información de las Perfiles utilizados en las Conexiones
    /// </summary>
    [ComVisible(true)]
    [Guid("C4D67C22-B6A1-4F91-B2AA-DBE73325FF11")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISectionPartList
    {

        /// <summary>
        /// Cantidad de Items en la colección        
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Items for a List
        /// </summary>
        [DispId(2)]
        ISectionPart this[int Index] { get; }

    }

    /// <summary>
    /// Parámetros asociados a las soldaduras
    /// </summary>
    [ComVisible(true)]
    [Guid("A6C51E20-4BCF-49B3-B26B-8FC504160783")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IWeldPart
    {
        /// <summary>
        /// Nombre de la Soldadura.
        /// </summary>
        [DispId(1)]
        string Name { get; }

        /// <summary>
        /// Weld type is a string here rather than the WeldType enum.
        /// </summary>
        [DispId(2)]
        string Type { get; }
        /// <summary>
        /// Numeric fields with no units stated; they are reported as the design produced them.
        /// </summary>
        [DispId(3)]
        double Strength { get; }
        [DispId(4)]
        double Size { get; }
        /// <summary>
        /// Length of the weld, reported with Size and Strength for each weld line.
        /// </summary>
        [DispId(5)]
        double Length { get; }

        /// <summary>
        /// Conexiones del Elemento.
        /// </summary>
        [DispId(6)]
        string ConnectorLocation { get; }

        /// <summary>
        /// Nombre del Elemento.
        /// </summary>
        [DispId(7)]
        string ElementLocation { get; }

    }

    /// <summary>
    /// Lista de Soldaduras
    /// </summary>
    [ComVisible(true)]
    [Guid("84D6A731-21FA-4AC2-8EAD-B26D8599185F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IWeldPartList
    {

        /// <summary>
        /// Cantidad de Items en la colección        
        /// </summary>
        [DispId(1)]
        int Count { get; }

        /// <summary>
        /// Items for a List
        /// </summary>
        [DispId(2)]
        IWeldPart this[int Index] { get; }

    }
    /// <summary>
    /// Interface para Manejar la Información de las Componentes de una Conexión
    /// </summary>
    [ComVisible(true)]
    [Guid("B271B45A-33FC-4B54-B449-7847A8A8D381")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IConnectionPartsBase
    {
        /// <summary>
        /// Colección de Pernos
        /// </summary>
        [DispId(1)]
        IBoltPartList Bolts { get; }

        /// <summary>
        /// Colección de Placas.
        /// </summary>
        [DispId(2)]
        IPlatePartList Plates { get; }

        /// <summary>
        /// Colección de Perfiles.
        /// </summary>
        [DispId(3)]
        ISectionPartList Sections { get; }

        /// <summary>
        /// Colección de Soldaduras
        /// </summary>
        [DispId(4)]
        IWeldPartList Welds { get; }


    }
}
