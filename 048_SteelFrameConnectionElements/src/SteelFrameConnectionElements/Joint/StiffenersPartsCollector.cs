/*
 * Turns a joint's panel stiffener settings into plate and weld report entries and passes them to
 * element collectors. The constructor only stores the materials, welds, dimensions and layout
 * choices in read-only fields. Private single-item helpers build one plate or weld entry from
 * those fields, and group helpers repeat that entry once per physical piece according to the
 * location settings. PanelStiffenersPartsCollector is the public entry point: for each stiffener
 * group that applies, it wraps the weld and plate arrays in a TElementsCollector and calls Collect
 * with the list it was given. The fields never change after construction, so every call rebuilds
 * the arrays from the same values.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using System.Collections.Generic;

using Material = ConnectionDesignFramework.Database.Material;

namespace SteelFrameConnectionElements.Joint
{
    /// <summary>
    /// Holds one joint's stiffener inputs. Transverse stiffeners are read from the m_stiffener*
    /// fields, and the doubler, diagonal and Morris web stiffeners from the m_webStiffener*,
    /// m_diagonal* and m_morris* fields.
    /// </summary>
    public class StiffenersPartsCollector
    {
        /// <summary>
        /// Only its Name is read. It is touched only when the transverse location is not None.
        /// </summary>
        private readonly Material m_stiffenerMaterial;
        
        /// <summary>
        /// Supplies Name and Fexx for each transverse weld entry.
        /// </summary>
        private readonly Weld m_stiffenerWeld;
        
        private readonly WeldTypeDraw m_stiffenerWeldType;
        
        /// <summary>
        /// Every transverse weld entry reuses m_stiffenerLength as its weld length together with
        /// this size.
        /// </summary>
        private readonly double m_stiffenerWeldSize;
        private readonly double m_stiffenerLength;
        private readonly double m_stiffenerWidth;
        private readonly double m_stiffenerThickness;
        /// <summary>
        /// None skips transverse stiffeners entirely, Both gives four plates and four welds, and
        /// any other value gives two of each.
        /// </summary>
        private readonly TransverseStiffenerLocation m_stiffenerLocation;

        /// <summary>
        /// Shared by the doubler, diagonal and Morris plates, which read only its Name.
        /// </summary>
        private readonly Material m_webStiffenerMaterial;
        
        /// <summary>
        /// Shared by the doubler, diagonal and Morris weld entries, which read its Name and Fexx.
        /// </summary>
        private readonly Weld m_webStiffenerWeld;
        
        private readonly WeldTypeDraw m_webStiffenerWeldType;
        
        private readonly double m_webStiffenerWeldSize;
        private readonly double m_webStiffenerLength;
        private readonly double m_webStiffenerWidth;
        /// <summary>
        /// Also used as the thickness of the diagonal plates and both Morris portions, not only the
        /// doubler plates.
        /// </summary>
        private readonly double m_webStiffenerThickness;
        /// <summary>
        /// Only Doubler, Diagonal or Morris adds web stiffener entries. Any other value leaves the
        /// web group out.
        /// </summary>
        private readonly WebStiffenerType m_webStiffenerType;
        /// <summary>
        /// OneSide gives one doubler plate and weld, and every other value gives two.
        /// </summary>
        private readonly WebDoublerLocation m_webDoublerLocation;
        private readonly double m_diagonalStiffenerLength;
        /// <summary>
        /// Also used as the width of both the horizontal and diagonal Morris portions.
        /// </summary>
        private readonly double m_diagonalStiffenerWidth;
        private readonly double m_morrisHorizontalPortionLength;
        private readonly double m_morrisDiagonalPortionLength;
        /// <summary>
        /// Both location strings are copied unchanged into every plate and weld entry.
        /// </summary>
        private readonly string m_connectorLocation;
        private readonly string m_elementLocation;

        /// <summary>
        /// Stores the arguments without checks. A null material or weld only fails, on .Name, when
        /// a group that reads it is built, so it can be null if its stiffener type or location is
        /// never selected.
        /// </summary>
        public StiffenersPartsCollector(Material stiffenerMaterial, Weld stiffenerWeld, WeldTypeDraw stiffenerWeldType, double stiffenerWeldSize, double stiffenerLength, double stiffenerWidth, double stiffenerThickness, TransverseStiffenerLocation stiffenerLocation, Material webStiffenerMaterial, Weld webStiffenerWeld, WeldTypeDraw webStiffenerWeldType, double webStiffenerWeldSize, double webStiffenerLength, double webStiffenerWidth, double webStiffenerThickness, WebStiffenerType webStiffenerType, WebDoublerLocation webDoublerLocation, double diagonalStiffenerLength, double diagonalStiffenerWidth, double morrisHorizontalPortionLength, double morrisDiagonalPortionLength, string connectorLocation, string elementLocation)
        {
            m_stiffenerMaterial = stiffenerMaterial;
            m_stiffenerWeld = stiffenerWeld;
            m_stiffenerWeldType = stiffenerWeldType;
            m_stiffenerWeldSize = stiffenerWeldSize;
            m_stiffenerLength = stiffenerLength;
            m_stiffenerWidth = stiffenerWidth;
            m_stiffenerThickness = stiffenerThickness;
            m_stiffenerLocation = stiffenerLocation;
            m_webStiffenerMaterial = webStiffenerMaterial;
            m_webStiffenerWeld = webStiffenerWeld;
            m_webStiffenerWeldType = webStiffenerWeldType;
            m_webStiffenerWeldSize = webStiffenerWeldSize;
            m_webStiffenerLength = webStiffenerLength;
            m_webStiffenerWidth = webStiffenerWidth;
            m_webStiffenerThickness = webStiffenerThickness;
            m_webStiffenerType = webStiffenerType;
            m_webDoublerLocation = webDoublerLocation;
            m_diagonalStiffenerLength = diagonalStiffenerLength;
            m_diagonalStiffenerWidth = diagonalStiffenerWidth;
            m_morrisHorizontalPortionLength = morrisHorizontalPortionLength;
            m_morrisDiagonalPortionLength = morrisDiagonalPortionLength;
            m_connectorLocation = connectorLocation;
            m_elementLocation = elementLocation;
        }
        
        private RPlateGroupElementReportInfo GetTransverseStiffenersPlateElementReportInfo()
        {
            // The plate's length, width and thickness come straight from the transverse stiffener
            // fields.
            return new RPlateGroupElementReportInfo
                (m_stiffenerMaterial.Name, m_stiffenerLength, m_stiffenerWidth, m_stiffenerThickness,
                    m_connectorLocation, m_elementLocation);
        }
        
        private RWeldGroupElementReportInfo GetTransverseStiffenersWeldElementReportInfo()
        {
            // The weld length passed in is the stiffener length, so each weld entry runs the full
            // plate length.
            return new RWeldGroupElementReportInfo
                (m_stiffenerWeld.Name, m_stiffenerWeldType, m_stiffenerWeld.Fexx, m_stiffenerLength,
                    m_stiffenerWeldSize, m_connectorLocation, m_elementLocation);
        }
        
        private RWeldGroupElementReportInfo[] GetTransverseStiffenersWeldGroupElementReportInfo()
        {
            // Two entries are always added, and two more when the location is Both. For example,
            // Both yields four identical entries, each using m_stiffenerLength as its weld length.
            var rWeldList = new List<RWeldGroupElementReportInfo>();
            rWeldList.Add(GetTransverseStiffenersWeldElementReportInfo());
            rWeldList.Add(GetTransverseStiffenersWeldElementReportInfo());
            if (m_stiffenerLocation == TransverseStiffenerLocation.Both)
            {
                rWeldList.Add(GetTransverseStiffenersWeldElementReportInfo());
                rWeldList.Add(GetTransverseStiffenersWeldElementReportInfo());
            }

            return rWeldList.ToArray();
        }

        private RPlateGroupElementReportInfo[] GetTransverseStiffenersPlateGroupElementReportInfo()
        {
            // Uses the same count rule as the weld group, so the plate and weld arrays for
            // transverse stiffeners always have equal length: two, or four for Both.
            var rPlateList = new List<RPlateGroupElementReportInfo>();
            rPlateList.Add(GetTransverseStiffenersPlateElementReportInfo());
            rPlateList.Add(GetTransverseStiffenersPlateElementReportInfo());
            if (m_stiffenerLocation == TransverseStiffenerLocation.Both)
            {
                rPlateList.Add(GetTransverseStiffenersPlateElementReportInfo());
                rPlateList.Add(GetTransverseStiffenersPlateElementReportInfo());
            }

            return rPlateList.ToArray();
        }
        /// <summary>
        /// Method to provide plate for doubler stiffeners.
        /// </summary>
        private RPlateGroupElementReportInfo GetWebDoublerStiffenersPlateElementReportInfo()
        {
            // Doubler plate dimensions come from the web stiffener length, width and thickness.
            return new RPlateGroupElementReportInfo
                (m_webStiffenerMaterial.Name, m_webStiffenerLength, m_webStiffenerWidth, m_webStiffenerThickness,
                    m_connectorLocation, m_elementLocation);
        }
        private RWeldGroupElementReportInfo GetWebDoublerStiffenersWeldElementReportInfo()
        {
            // The weld length equals the doubler plate length, so one weld entry is paired with
            // each plate.
            return new RWeldGroupElementReportInfo
                (m_webStiffenerWeld.Name, m_webStiffenerWeldType, m_webStiffenerWeld.Fexx, m_webStiffenerLength, 
                    m_webStiffenerWeldSize, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to collect elements report information for web doubler stiffeners.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetWebDoublerStiffenersWeldGroupElementReportInfo()
        {
            var rWeldList = new List<RWeldGroupElementReportInfo>();
            // The default branch covers every location other than OneSide and adds two welds.
            switch (m_webDoublerLocation)
            {
                case WebDoublerLocation.OneSide:
                    rWeldList.Add(GetWebDoublerStiffenersWeldElementReportInfo());
                    break;
                default:
                    rWeldList.Add(GetWebDoublerStiffenersWeldElementReportInfo());
                    rWeldList.Add(GetWebDoublerStiffenersWeldElementReportInfo());
                    break;
            }
            return rWeldList.ToArray();
        }
        /// <summary>
        /// Method to collect elements report information for web doubler stiffeners.
        /// </summary>
        private RPlateGroupElementReportInfo[] GetWebDoublerStiffenersPlateGroupElementReportInfo()
        {
            var rPlateList = new List<RPlateGroupElementReportInfo>();
            // Follows the weld switch exactly, giving one plate for OneSide and two otherwise.
            switch (m_webDoublerLocation)
            {
                case WebDoublerLocation.OneSide:
                    rPlateList.Add(GetWebDoublerStiffenersPlateElementReportInfo());
                    break;
                default:
                    rPlateList.Add(GetWebDoublerStiffenersPlateElementReportInfo());
                    rPlateList.Add(GetWebDoublerStiffenersPlateElementReportInfo());
                    break;
            }
            return rPlateList.ToArray();
        }
        /// <summary>
        /// Method to provide plate for diagonal stiffeners.
        /// </summary>
        private RPlateGroupElementReportInfo GetDiagonalStiffenersPlateElementReportInfo()
        {
            // The length and width are diagonal-specific, but the material and thickness are
            // borrowed from the web stiffener fields.
            return new RPlateGroupElementReportInfo
                (m_webStiffenerMaterial.Name, m_diagonalStiffenerLength, m_diagonalStiffenerWidth, m_webStiffenerThickness,
                    m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to provide weld for diagonal stiffeners.
        /// </summary>
        private RWeldGroupElementReportInfo GetDiagonalStiffenersWeldElementReportInfo()
        {
            // The weld length is the diagonal stiffener length, with the web stiffener weld's
            // name, type, Fexx and size.
            return new RWeldGroupElementReportInfo
                (m_webStiffenerWeld.Name, m_webStiffenerWeldType, m_webStiffenerWeld.Fexx, m_diagonalStiffenerLength, 
                    m_webStiffenerWeldSize, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to collect elements report information for both diagonal stiffeners.
        /// </summary>
        private RPlateGroupElementReportInfo[] GetDiagonalStiffenersPlateGroupElementReportInfo()
        {
            // Always two plates, with no location setting consulted.
            var rPlateList = new List<RPlateGroupElementReportInfo>
            {
                GetDiagonalStiffenersPlateElementReportInfo(),
                GetDiagonalStiffenersPlateElementReportInfo()
            };
            
            return rPlateList.ToArray();
        }
        /// <summary>
        /// Method to collect elements report information for both diagonal stiffeners.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetDiagonalStiffenerWeldGroupElementReportInfo()
        {
            // Always two welds, matching the two diagonal plates.
            var rWeldList = new List<RWeldGroupElementReportInfo>
            {
                GetDiagonalStiffenersWeldElementReportInfo(),
                GetDiagonalStiffenersWeldElementReportInfo()
            };
            return rWeldList.ToArray();
        }
        /// <summary>
        /// Method to provide plate info for Morris horizontal portion stiffener.
        /// </summary>
        private RPlateGroupElementReportInfo GetMorrisHorizontalPortionStiffenersPlateElementReportInfo()
        {
            // The horizontal portion takes its length from m_morrisHorizontalPortionLength, while
            // width, thickness and material are shared with the diagonal stiffener and web
            // settings.
            return new RPlateGroupElementReportInfo(m_webStiffenerMaterial.Name, m_morrisHorizontalPortionLength,
                m_diagonalStiffenerWidth, m_webStiffenerThickness, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to provide plate info for Morris diagonal portion stiffener.
        /// </summary>
        private RPlateGroupElementReportInfo GetMorrisDiagonalPortionStiffenersPlateElementReportInfo()
        {
            // It differs from the horizontal portion only in its length,
            // m_morrisDiagonalPortionLength.
            return new RPlateGroupElementReportInfo(m_webStiffenerMaterial.Name, m_morrisDiagonalPortionLength,
                m_diagonalStiffenerWidth, m_webStiffenerThickness, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to provide weld for both horizontal, rectangular portions of Morris stiffener.
        /// Common weld definition.
        /// </summary>
        private RWeldGroupElementReportInfo GetMorrisRectangularPortionWeldElementReportInfo()
        {
            // The weld length equals the horizontal portion length.
            return new RWeldGroupElementReportInfo
                (m_webStiffenerWeld.Name, m_webStiffenerWeldType, m_webStiffenerWeld.Fexx, m_morrisHorizontalPortionLength,
                m_webStiffenerWeldSize, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to provide weld for both diagonal portions of Morris stiffener.
        /// Common weld definition.
        /// </summary>
        private RWeldGroupElementReportInfo GetMorrisDiagonalPortionWeldElementReportInfo()
        {
            // The weld length equals the diagonal portion length.
            return new RWeldGroupElementReportInfo
                (m_webStiffenerWeld.Name, m_webStiffenerWeldType, m_webStiffenerWeld.Fexx, m_morrisDiagonalPortionLength,
                m_webStiffenerWeldSize, m_connectorLocation, m_elementLocation);
        }
        /// <summary>
        /// Method to collect elements report information for all of the elements in a Morris stiffener.
        /// </summary>
        private RWeldGroupElementReportInfo[] GetMorrisStiffenerWeldGroupElementReportInfo()
        {
            // The order is two horizontal welds then two diagonal welds, the same order as the
            // Morris plate array below.
            var rWeldList = new List<RWeldGroupElementReportInfo>()
            {
                GetMorrisRectangularPortionWeldElementReportInfo(),
                GetMorrisRectangularPortionWeldElementReportInfo(),
                GetMorrisDiagonalPortionWeldElementReportInfo(),
                GetMorrisDiagonalPortionWeldElementReportInfo()
            };
            return rWeldList.ToArray();
        }
        /// <summary>
        /// Method to collect elements report information for all of the elements in a Morris stiffener.
        /// </summary>
        private RPlateGroupElementReportInfo[] GetMorrisStiffenersPlateGroupElementReportInfo()
        {
            // Always four plates: two horizontal portions followed by two diagonal portions.
            var rPlateList = new List<RPlateGroupElementReportInfo>()
            {
                GetMorrisHorizontalPortionStiffenersPlateElementReportInfo(),
                GetMorrisHorizontalPortionStiffenersPlateElementReportInfo(),
                GetMorrisDiagonalPortionStiffenersPlateElementReportInfo(),
                GetMorrisDiagonalPortionStiffenersPlateElementReportInfo()
            };
            return rPlateList.ToArray();
        }
        /// <summary>
        /// Method to collect all of the panel stiffeners.
        /// </summary>
        public void PanelStiffenersPartsCollector(TConnectionElementList ConnectionElementList)
        {
            // The transverse group is independent of the web stiffener type, so it can be
            // collected together with any web group.
            if (m_stiffenerLocation != TransverseStiffenerLocation.None)
            {
                // The first argument is null. The weld array comes before the plate array, the
                // same order used for every group in this method.
                var collectedTransversePanelStiffener = new TElementsCollector(null, 
                    GetTransverseStiffenersWeldGroupElementReportInfo(),
                    GetTransverseStiffenersPlateGroupElementReportInfo());
                collectedTransversePanelStiffener.Collect(ConnectionElementList);
            }

            // These three checks test one enum field, so at most one web group is collected per
            // call. For example, transverse location Both with type Morris collects four
            // transverse welds and plates, then four Morris welds and plates.
            if (m_webStiffenerType == WebStiffenerType.Doubler)
            {
                var collectedDoublerStiffeners = new TElementsCollector(null,
                    GetWebDoublerStiffenersWeldGroupElementReportInfo(),
                    GetWebDoublerStiffenersPlateGroupElementReportInfo());
                collectedDoublerStiffeners.Collect(ConnectionElementList);
            }

            // Diagonal collects two plates and two welds, whatever the doubler location is.
            if (m_webStiffenerType == WebStiffenerType.Diagonal)
            {
                var collectedDiagonalStiffeners = new TElementsCollector(null,
                    GetDiagonalStiffenerWeldGroupElementReportInfo(),
                    GetDiagonalStiffenersPlateGroupElementReportInfo());
                collectedDiagonalStiffeners.Collect(ConnectionElementList);
            }

            // Morris collects four plates and four welds, split into horizontal and diagonal
            // portions.
            if (m_webStiffenerType == WebStiffenerType.Morris)
            {
                var collectedMorrisStiffeners = new TElementsCollector(null,
                    GetMorrisStiffenerWeldGroupElementReportInfo(),
                    GetMorrisStiffenersPlateGroupElementReportInfo());
                collectedMorrisStiffeners.Collect(ConnectionElementList);
            }
        }
    }
}
