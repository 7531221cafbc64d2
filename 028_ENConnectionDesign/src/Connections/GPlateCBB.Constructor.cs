/*
 * Builds a gusset plate connection for a column, beam and brace joint from an ID and a connection
 * database: the base class receives both, then the database is kept locally, default variables are
 * set and a new loads object is created.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
    [Connection("Bentley.EN.GPlateCBB", "GP", @"GPlateCBB_EN.html", "{045C6D56-8EB1-420F-8EC0-C1D746709136}")]
    [ENConnection("Gusset", "ColumnBeamBraces", "Gusset")]
    [Model(typeof(IModelJointColumnBeamBrace), typeof(IModelJointDesign))]
    [Design(typeof(ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF), typeof(ConnectionDesignFramework.Joint.DesignParametersEN))]
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GPlateCBB"/> class.
        /// For internal use only.
        /// </summary>
        /// <param name="ID">ID1</param>
        /// <param name="Database">Database</param>
        public GPlateCBB(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // Keeps a local reference to the database that was also passed to the base
            // constructor.
            mDatabase = Database;
            // Runs only after the base constructor has finished, so base state exists when
            // defaults are assigned.
            AssignDefaultVariablesValue();
            // Creates a new loads object named "Loads", replacing any value assigned earlier in
            // construction.
            Loads = new LoadsCBB("Loads");

        }
        #endregion
    }
}
