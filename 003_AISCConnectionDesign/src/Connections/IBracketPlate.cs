/*
 * Declares the inputs of a bracket plate connection as an IConnection. These are a get-only
 * LoadsV2 object plus settable design code, material, dimension, bolt and weld members, all in one
 * General region. The section, materials, bolt and weld are named by strings. Dimensions are
 * Quantity values, and Nrow and D are plain ints.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using General.Core;

namespace AISCConnectionDesign.Connections
{
    public interface IBracketPlate : IConnection
    {
        #region Loads

        LoadsV2 Loads { get; }

        #endregion Loads

        #region General

        AISCDesignCode DesignCode { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool HoleDef { get; set; }

        bool ShearedEdges { get; set; }

        string Section { get; set; }

        string PlateMaterial { get; set; }

        string BplateMaterial { get; set; }

        Quantity Tp { get; set; }

        Quantity L { get; set; }

        Quantity B { get; set; }

        Quantity bs { get; set; }

        Quantity Ls { get; set; }

        Quantity ECL { get; set; }

        ConnectionTypes Bolted { get; set; }

        string Bolt { get; set; }

        int Nrow { get; set; }

        Quantity Spah { get; set; }

        Quantity Spav { get; set; }

        Quantity Lev { get; set; }

        Quantity Leh { get; set; }

        /// <summary>
        /// Two hole type and slot direction pairs are declared, one with the BPlate prefix and one
        /// with the SupportPlate prefix, so each can be set independently.
        /// </summary>
        HoleTypes BPlateBoltHT { get; set; }

        SlotDirection BplateBoltVertSlot { get; set; }

        HoleTypes SupportPlateBoltHT { get; set; }

        SlotDirection SupportPlateBoltVertSlot { get; set; }

        string Weld { get; set; }

        int D { get; set; }

        Quantity Bk { get; set; }

        Quantity DistVW { get; set; }

        #endregion General
    }
}
