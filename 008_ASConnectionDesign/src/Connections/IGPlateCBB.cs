using ASConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The members the connection's copy path reads from and writes to its target.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        LoadsCBB Loads { get; }
    }
}
