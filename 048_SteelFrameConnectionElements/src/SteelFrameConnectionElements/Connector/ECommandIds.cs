namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Command ids and dxf variable names that the connector drawings pass to the dimension,
    /// leader and weld commands. The values are the ones the other connector drawings pass
    /// literally for the same dimension or leader (EndPlateConnectorDXF, TStandardTeeConnectorDxf,
    /// the stiffened seated drawings), so the host reads them alike.
    /// </summary>
    public enum ECommandIds
    {
        RELEVANT_CONNECTOR_WELD_LAYER = 3,
        END_PLATE_SUPPORT_LABEL = 5,
        GENERAL_LAYER = 11,
        SUPPORT_DIMENSION_LAYER = 50,
        THICKNESS_MEASURE_LAYER = 51,
        RELEVANT_CONNECTOR_DIMENSION_LAYER = 51,
        BEAM_DIMENSION_LAYER = 52,
        ORTHOGONAL_DIMENSION_LAYER = 53,
        ORTHOGONAL_DIMENSION_TEXT_LAYER = 54,
        TOP_SUPPORT_HEIGHT = 199,
        WELDED_TOP_SUPPORT_HEIGHT = 200,
        WELDED_THICKNESS_IN_SUPPORT = 201
    }
}
