/*
 * Sets up a new connection object tied to an ID and a connection database: the base class receives
 * both, the database is also kept locally, default variable values are filled in, and a new loads
 * object is attached last.
 */
using System;
using SteelConnectionElements;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;

namespace ENConnectionDesign.Connections
{
    [Connection("Bentley.EN.GussetPlateTGB", "TGB", "GPlateTGB_EN.html", "{5B55C88A-F52E-4EFC-B9B7-B85BBED203F8}")]
    [ENConnection("Gusset", "ChordBranches", "Gusset")]
    [Model(typeof(IModelJointChordBranches), typeof(IModelJointDesign))]
    [Design(typeof(TrussGussetBranchesJoint), typeof(DesignParametersEN))]
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB, IConnection
    {
        public GussetPlateTGB(Guid ID, IConnectionDatabase Database) : base(ID, Database)
        {
            // Keeps its own reference to the database, separate from the one handed to the base
            // constructor.
            mDatabase = Database;
            AssignDefaultVariablesValue();
            // Every new instance starts with its own loads object named "Loads", set after the
            // defaults are assigned.
            this.Loads = new LoadsTGB("Loads");
        }
    }
}
