using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
        LoadsTGB Loads { get; }
    }
}
