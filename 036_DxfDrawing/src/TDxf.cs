/*
 * Collects a drawing as commands grouped in TCommandList segments, together with the layer names
 * those commands use. AddCommand sends a new command to the current segment and records its layer,
 * and AddVertex then appends to the most recently added command, so every AddVertex must follow an
 * AddCommand. Commands are addressed by one flat index that runs through the segments in order.
 * The arrowhead factor is read when a command is added, so changing it affects only later
 * commands.
 */
using General.Core;
using System.Collections.Generic;
using System.Linq;

namespace DxfDrawing
{
    public class TDxf
    {

    #region "Declarations"

        /// <summary>
        /// New segments are created only by CreateNewCommandList, which is called from the
        /// constructor and from Clear.
        /// </summary>
        private List<TCommandList> m_Commands;
        private TCommandList m_CurrentCommandList;
        private TLayerList m_LayerList;
        private bool m_TransparencyEnabled = false;
        private double m_ArrowHeadFactor = 1.0D;
        private bool m_CommandEnabled = true;

    #endregion

    #region "Constructors"
        public TDxf()
        {
            m_Commands = new List<TCommandList>();
            // Must come after m_Commands is created, since the new segment is added to that list.
            CreateNewCommandList();
            m_LayerList = new TLayerList();
        }
    #endregion

    #region "Methods"

        /// <summary>
        /// Walks the segments, subtracting each count until the index fits: with counts 3 and 2,
        /// index 4 becomes index 1 of the second segment. An index at or past the total returns
        /// null.
        /// </summary>
        private Command GetCommand(int index)
        {
            Command result = null;
            int tempIndex = index;

            foreach(TCommandList r in m_Commands)
            {
                if(tempIndex < r.Count)
                {
                    return r[tempIndex];
                }
                else
                {
                    tempIndex -= r.Count;
                }
            }
            return result;
        }

        private int GetCommandsCount()
        {
            int result = 0;
            foreach(TCommandList item in m_Commands)
            {
                result += item.Count;
            }
            return result;
        }

        public RLimits GetDxfLimits()
        {
            RLimits result = new RLimits(double.PositiveInfinity);
            foreach(TCommandList item in m_Commands)
            {
                result.Update(item.GetLimits());
            }
            return result;
        }

        /// <summary>
        /// Discards all commands and starts one empty segment, but keeps the layer list and the
        /// arrowhead factor; ClearLayers empties the layers separately.
        /// </summary>
        public void Clear()
        {
            m_Commands.Clear();
            CreateNewCommandList();
            m_TransparencyEnabled = false;
            m_CommandEnabled = true;
        }

        public void AddCommand(EElement mode, int blockID, Matrixes matrixes, CommandAttributes attributes)
        {
            m_CurrentCommandList.AddCommand(mode, blockID, matrixes, attributes, m_ArrowHeadFactor);
            m_LayerList.AddLayer(attributes.LayerGroup, attributes.Layer);

        }

        public void AddVertex(TVertex vertex)
        {
            m_CurrentCommandList.AddVertex(vertex);
        }

        public IDxfLayer[] Layers()
        {
            return m_LayerList.ToArray();
        }

        public string[] LayersToString()
        {
            return m_LayerList.ToStringArray();
        }

        public void ClearLayers()
        {
            m_LayerList.Clear();
        }

        private void SetCommandEnabled(bool value)
        {
            if(m_CommandEnabled != value)
            {
                m_CommandEnabled = value;
            }
        }

        private void CreateNewCommandList()
        {
            m_CurrentCommandList = new TCommandList();
           m_Commands.Add(m_CurrentCommandList);
        }

        private void AddLayer(string groupName, string layerName)
        {
            m_LayerList.AddLayer(groupName, layerName);
        }

        #endregion

        #region "Properties"

        public bool TransparencyEnabled
        {
            get { return m_TransparencyEnabled; }
            set { m_TransparencyEnabled = value; }
        }

        public double ArrowheadFactor
        {
            get { return m_ArrowHeadFactor; }
            set {m_ArrowHeadFactor = value; }

        }
        public Command Command(int index)
        {
            return GetCommand(index);
        }

        public int CommandsCount
        {
            get { return GetCommandsCount(); }

        }

        public bool CurrentCommandEnabled
        {
            get { return m_CommandEnabled; }
            set { SetCommandEnabled(value); }
        }

        /// <summary>
        /// Reads the last command of the current segment, so at least one AddCommand is needed
        /// since construction or the last Clear.
        /// </summary>
        public EElement CurrentCommandMode
        {
            get { return m_CurrentCommandList.LastCommandMode; }
        }

        /// <summary>
        /// Fills the array by flat index, and each GetCommand call walks the segments from the
        /// start.
        /// </summary>
        public Command[] Commands()
        {
            Command[] arr = new Command[GetCommandsCount()];

            for(int i = 0; i < GetCommandsCount(); i++)
            {
                arr[i] = GetCommand(i);
            }

            return arr;
        }
    #endregion
    }

}
