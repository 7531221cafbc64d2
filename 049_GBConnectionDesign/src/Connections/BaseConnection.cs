/*
 * Abstract base for the GB column base connections, adding nothing to SteelConnection but a fixed
 * numbering of the values their reports name.
 */
using System;
using ConnectionDesignFramework.Database;
using SteelConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The base of the GB column base connections: the variable IDs their data report names.
    /// </summary>
    public abstract class BaseConnection : SteelConnection
    {
        /// <summary>
        /// Each value is an explicit ID, numbered 1 to 40 with no gaps; renumbering or reordering
        /// changes which ID a name stands for, so anything keyed by these numbers would then
        /// resolve to a different parameter.
        /// </summary>
        public enum ParametersForReport
        {
            COLUMN_TYPE = 1,
            COLUMN_SECTION = 2,
            COLUMN_SECTION_TAPERED = 3,
            COLUMN_INITIAL_DEPTH = 4,
            COLUMN_FINAL_DEPTH = 5,
            COLUMN_LENGTH = 6,
            COLUMN_MATERIAL = 7,
            BASE_PLATE_CONNECTION_TYPE = 8,
            BASE_PLATE_CHANNEL_SECTION = 9,
            BASE_PLATE_LOCATION = 10,
            BASE_PLATE_LONGITUDINAL_OFFSET = 11,
            BASE_PLATE_TRANSVERSAL_OFFSET = 12,
            BASE_PLATE_LONGITUDINAL_DIM = 13,
            BASE_PLATE_TRANSVERSAL_DIM = 14,
            BASE_PLATE_THICKNESS = 15,
            BASE_PLATE_MATERIAL = 16,
            BASE_PLATE_WELD = 17,
            BASE_PLATE_WELD_D = 18,
            OVERRIDE_CONCRETE_AREA_PLATE_AREA_RATIO = 19,
            CONCRETE_AREA_PLATE_AREA_RATIO = 20,
            SUPPORT_WITH_PEDESTAL = 21,
            SUPPORT_PEDESTAL_LONGITUDINAL_DIM = 22,
            SUPPORT_PEDESTAL_TRANSVERSAL_DIM = 23,
            SUPPORT_LONGITUDINAL_DIM = 24,
            SUPPORT_TRANSVERSAL_DIM = 25,
            SUPPORT_THICKNESS = 26,
            SUPPORT_MATERIAL = 27,
            SUPPORT_CONSIDER_GROUT = 28,
            SUPPORT_GROUT_THICKNESS = 29,
            ANCHOR_GEOMETRY = 30,
            ANCHORS_NR_ROWS = 31,
            ANCHORS_NR_PER_ROW = 32,
            ANCHORS_LEV = 33,
            ANCHORS_LEH = 34,
            ANCHORS_SPA = 35,
            ANCHOR_TYPE = 36,
            ANCHOR_LOCK_NUT_PROVIDED = 37,
            ANCHOR = 38,
            ANCHORS_LENGTH = 39,
            ANCHOR_MATERIAL = 40
        }

        /// <summary>
        /// Protected, so only derived connections can construct it; the ID and database go
        /// unchanged to SteelConnection.
        /// </summary>
        protected BaseConnection(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
        }
    }
}
