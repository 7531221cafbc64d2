using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesign.Connections
{
    #region interface IMitredKneeBCF
    /// <summary>
    /// Interfaz que define las propiedades de la conexión
    /// en el modelo BCF de Conexiones.
    /// </summary>
    public interface IMitredKneeBCF : IConnection
    {
        #region Loads

        /// <summary>
        /// Representa las solicitaciones utilizadas por la conexión
        /// </summary>
        LoadsMitredKnee Loads { get; }

        #endregion

        #region 1. Análisis

        #region General

        /// <summary>
        /// Provisiones sísmicas
        /// </summary>
        bool SeismicProvisions { get; set; }

        /// <summary>
        /// Sistema Resistente a Sismos (SRS)
        /// </summary>
        MomentFrameType SeismicLoadResistingSystem { get; set; }

        /// <summary>
        /// Factores de Resistencia
        /// </summary>
        bool SnugTightBolts { get; set; }

        /// <summary>
        /// Factores de Resistencia
        /// </summary>
        bool ShearedEdges { get; set; }

        /// <summary>
        /// Factores de Resistencia
        /// </summary>
        bool ThreadsIncludedInShearPlane { get; set; }

        /// <summary>
        /// Factores de Resistencia
        /// </summary>
        bool ConsiderSlipResistanceAtBeam { get; set; }

        /// <summary>
        /// Factores de Resistencia
        /// </summary>
        SurfaceClass ContactSurfaceClass { get; set; }

        #endregion

        #endregion

        #region 2. Propiedades de los Miembros

        #region 1.1 - Viga

        /// <summary>
        /// Tipo de sección, laminada o armada
        /// para la viga.
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType BeamType { get; set; }

        /// <summary>
        /// Perfil de la viga
        /// </summary>
        string BeamSection { get; set; }

        /// <summary>
        /// Material de la viga
        /// </summary>
        string BeamPlateMaterial { get; set; }

        /// <summary>
        /// Profundidad inicial de la viga
        /// </summary>
        Quantity BeamInitialDepth { get; set; }

        /// <summary>
        /// Profundidad final de la viga
        /// </summary>
        Quantity BeamFinalDepth { get; set; }

        /// <summary>
        /// Pendiente de la viga
        /// </summary>
        double BeamSlopeAngle { get; set; }

        /// <summary>
        /// Tipo de posicionamiento de piezas armadas
        /// </summary>
        SteelFrameConnectionElements.BuiltUpIFlangePosition BeamFlangePosition { get; set; }

        /// <summary>
        /// Distancia entre Apoyos Laterales (Longitud No Arriostrada)
        /// </summary>
        Quantity LengthBetweenSupports { get; set; }

        /// <summary>
        /// Sección de la faljar
        /// </summary>
        string HaunchSection { get; set; }

        /// <summary>
        /// Profundidad inicial de la faljar
        /// </summary>
        Quantity HaunchInitialDepth { get; set; }

        /// <summary>
        /// Profundidad final de la faljar
        /// </summary>
        Quantity HaunchFinalDepth { get; set; }

        /// <summary>
        /// Longitud de la faljar
        /// </summary>
        Quantity HaunchLength { get; set; }

        /// <summary>
        /// Plastificación de las vigas
        /// </summary>
        Quantity GravityPlasticHingeShear { get; set; }

        #endregion

        #region 1.2 - Columna

        /// <summary>
        /// Tipo de sección, laminada o armada
        /// para la columna.
        /// </summary>
        SteelFrameConnectionElements.MemberSectionType ColumnType { get; set; }

        /// <summary>
        /// Perfil de la columna
        /// </summary>
        string ColumnSection { get; set; }

        /// <summary>
        /// Material de la columna
        /// </summary>
        string ColumnMaterial { get; set; }

        /// <summary>
        /// Profundidad inicial de la columna
        /// </summary>
        Quantity ColumnInitialDepth { get; set; }

        /// <summary>
        /// Profundidad final de la columna
        /// </summary>
        Quantity ColumnFinalDepth { get; set; }

        /// <summary>
        /// Longitud de la columna
        /// </summary>
        Quantity ColumnLength { get; set; }

        /// <summary>
        /// Tipo de posicionamiento de piezas armadas
        /// </summary>
        SteelFrameConnectionElements.BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
        #endregion

        #endregion

        #region 3. Conexión

        #region 3.1.1 - Pernos y ángulo

        /// <summary>
        /// Grado del perno de alma
        /// </summary>
        string Bolt { get; set; }

        #endregion

        #region dd. Placas soldadas y pernos

        /// <summary>
        /// Incluir pernos complementarios de Apriete
        /// en la placa soldada (Stitch Bolts)
        /// </summary>
        bool IncludeStitchBolts { get; set; }

        /// <summary>
        /// Material del plato extremo
        /// </summary>
        string EndPlateMaterial { get; set; }

        /// <summary>
        /// Espesor del plato extremo
        /// </summary>
        Quantity EndPlateThickness { get; set; }

        /// <summary>
        /// Distancia entre el límite inferior del perno más
        /// exterior y el límite del extremo de la placa
        /// </summary>
        Quantity EndPlateLeV { get; set; }

        /// <summary>
        /// Distancia entre 2 orificios en el eje central
        /// </summary>
        Quantity EndPlateLeH { get; set; }

        /// <summary>
        /// Separación entre proyección de alas de viga
        /// y placa del extremo
        /// </summary>
        Quantity EndPlateSpaH { get; set; }

        /// <summary>
        /// Tipo de orificio del plato extremo
        /// </summary>
        SteelFrameConnectionElements.HoleTypes EndPlateHoleType { get; set; }

        /// <summary>
        /// Dirección de las ranuras verticales
        /// del plato extremo
        /// </summary>
        SteelFrameConnectionElements.SlotDirection EndPlateVertSlot { get; set; }

        /// <summary>
        /// Tipo de soldadura de alas
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw FlangeWeldType { get; set; }

        /// <summary>
        /// Tipo de soldadura directa
        /// </summary>
        string FlangeWeld { get; set; }

        /// <summary>
        /// Tamaño de la soldadura al no ser determinada 2T
        /// </summary>
        Quantity FlangeWeldSize { get; set; }

        /// <summary>
        /// Tipo de soldadura de alma.
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw WebWeldType { get; set; }

        /// <summary>
        /// Tipo de soldadura de alma (En platinas)
        /// </summary>
        string WebWeld { get; set; }

        /// <summary>
        /// Tamaño de la soldadura al no ser determinada 2T
        /// </summary>
        Quantity WebWeldSize { get; set; }

        /// <summary>
        /// Tipo de arreglo de pernos
        /// </summary>
        SteelFrameConnectionElements.BEPBoltConfiguration TopBoltConfiguration { get; set; }

        /// <summary>
        /// Tipo de arreglo de pernos sísmico
        /// </summary>
        SteelFrameConnectionElements.BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }

        /// <summary>
        /// Separación vertical entre pernos
        /// </summary>
        Quantity TopBoltSpaV { get; set; }

        /// <summary>
        /// Distancia entre el ala de la viga y el perno externo
        /// </summary>
        Quantity OuterTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Distancia entre el ala de la viga y el perno interno
        /// </summary>
        Quantity InnerTopBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Tipo de arreglo de pernos
        /// </summary>
        SteelFrameConnectionElements.BEPBoltConfiguration BottomBoltConfiguration { get; set; }

        /// <summary>
        /// Tipo de arreglo de pernos sísmico
        /// </summary>
        SteelFrameConnectionElements.BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }

        /// <summary>
        /// Separación vertical entre pernos
        /// </summary>
        Quantity BottomBoltSpaV { get; set; }

        /// <summary>
        /// Distancia entre el ala de la viga y el perno externo
        /// </summary>
        Quantity OuterBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Distancia entre el ala de la viga y el perno interno
        /// </summary>
        Quantity InnerBottomBoltBeamFlangeDistance { get; set; }

        /// <summary>
        /// Tipo de orificio en las columnas
        /// </summary>
        SteelFrameConnectionElements.HoleTypes ColumnHoleType { get; set; }

        /// <summary>
        /// Dirección de orificios verticales en las columnas
        /// </summary>
        SteelFrameConnectionElements.SlotDirection ColumnBoltsVertSlot { get; set; }

        #endregion

        #region ee. Atiesadores

        /// <summary>
        /// Espesor del atiesador
        /// </summary>
        Quantity ThicknessOfStiffener { get; set; }

        /// <summary>
        /// Tipo de soldadura del atiesador
        /// </summary>
        SteelFrameConnectionElements.WeldTypeDraw StiffenerWeldType { get; set; }

        /// <summary>
        /// Tipo de soldadura en atiesadores
        /// </summary>
        string StiffenerWeld { get; set; }

        /// <summary>
        /// Tamaño de la soldadura al no ser determinada 2T
        /// </summary>
        Quantity StiffenerWeldSize { get; set; }

        /// <summary>
        /// Material del atiesador
        /// </summary>
        string BeamStiffenerMaterial { get; set; }

        #endregion

        #endregion
    }

    #endregion
}
