using General.Core;
using General.Core.Drawing;
using General.DesktopControls.Dxf.Matrixes;
using General.DesktopControls.Drawing;
using MathExtensions.XYZ;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;


namespace General.DesktopControls.Dxf
{
    /// <summary>
    /// Holds commands in one or more command lists; new commands and vertices always go to the last
    /// list created. Layers are recorded separately and survive Clear, so ClearLayers must be
    /// called to reset them.
    /// </summary>
    public class TDxf
    {
        private List<TCommandList> m_Commands;
        private TCommandList m_CurrentCommandList;
        private TLayerList m_LayerList;
        private double m_ArrowHeadFactor = 1;
        private bool m_TransparencyEnabled;

        /// <summary>
        /// Regresa un comando cuyo indice relativo a todos los comandos que incluyen a todas las listas de comandos.
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        private Command GetCommand(int index)
        {
            Command result = null;
            int baseIndex = index;
            foreach (TCommandList commandList in m_Commands)
            {
                if (baseIndex < commandList.Count)
                {
                    //cuendo el index es menor a la cantidad de elementos en la lista de comandos.
                    //significa que el indice apunta a un elemento en esta lista de comandos.
                    return commandList[baseIndex];
                }
                //De no ser así, la bajamos en la cantidad de elementos en la lista actual
                baseIndex -= commandList.Count;
            }
            return result;
        }

        /// <summary>
        /// Recomputed on every call by walking all lists; there is no cached total.
        /// </summary>
        private int GetCommandsCount()
        {
            int result = 0;
            foreach (TCommandList commandList in m_Commands)
                result += commandList.Count;

            return result;
        }

        private bool m_CommandEnabled = true;
        /// <summary>
        /// Stores the flag only; nothing else in this class reads it when commands are added.
        /// </summary>
        private void SetCommandEnabled(bool value)
        {
            if (m_CommandEnabled != value)
                m_CommandEnabled = value;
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

        /// <summary>
        /// The first command list must exist before any AddCommand or AddVertex, which write to the
        /// current list without a null check.
        /// </summary>
        public TDxf()
        {
            m_Commands = new List<TCommandList>();
            CreateNewCommandList();
            m_LayerList = new TLayerList();
        }
        /// <summary>
        /// Regresa los límites relativos a todos los comandos que se han agregado al objeto
        /// </summary>
        public RLimits GetDxfLimits()
        {
            RLimits result = new RLimits(double.PositiveInfinity);
            foreach (TCommandList commandList in m_Commands)
                result.Update(commandList.GetLimits());

            return result;
        }
        /// <summary>
        /// Limpia el objeto completamente.
        /// </summary>
        public void Clear()
        {
            m_Commands.Clear();
            CreateNewCommandList();
            m_TransparencyEnabled = false;
            m_CommandEnabled = true;
        }

        /// <summary>
        /// The arrowhead factor is captured at this moment; changing ArrowheadFactor later does not
        /// affect commands already added.
        /// </summary>
        public void AddCommand(Core.Drawing.Element mode, int blockID, Matrixes.Matrixes matrixes, CommandAttributes attributes)
        {
            m_CurrentCommandList.AddCommand(mode, blockID, matrixes, attributes, m_ArrowHeadFactor);
            m_LayerList.AddLayer(attributes.LayerGroup, attributes.Layer);
        }

        /// <summary>
        /// Goes to the most recent command; calling this before any AddCommand fails because the
        /// list has no last command.
        /// </summary>
        public void AddVertex(TVertex vertex)
        {
            m_CurrentCommandList.AddVertex(vertex);
        }

        /// <summary>
        /// Regresa un arreglo con todos los comandos que hay en el objeto
        /// </summary>
        /// <returns></returns>
        public Command[] Commands()
        {
            //Ahora debemos desglosar los comandos en un unico arreglo que
            //por conveniencia regresaremos.
            Command[] result = new Command[GetCommandsCount()];
            // Each pass recounts and searches from the first list, so building the array costs
            // quadratic time in the number of commands.
            for (int index = 0; index < GetCommandsCount(); index++)
            {
                result[index] = GetCommand(index);
            }
            return result;
        }


        public ILayer[] Layers()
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

        public bool TransparencyEnabled
        {
            get { return m_TransparencyEnabled; }
            set { m_TransparencyEnabled = value; }
        }

        public double ArrowheadFactor
        {
            get { return m_ArrowHeadFactor; }
            set { m_ArrowHeadFactor = value; }
        }

        public Command Command(int index)
        {
            return GetCommand(index);
        }

        public int CommandsCount
        {
            get => GetCommandsCount();
        }

        public bool CurrentCommandEnabled
        {
            get { return m_CommandEnabled; }
            set { SetCommandEnabled(value); }
        }
        /// <summary>
        /// Throws if no command has been added to the current list, including right after Clear.
        /// </summary>
        public Core.Drawing.Element CurrentCommandMode
        {
            get => m_CurrentCommandList.LastCommandMode;
        }
    }
}
