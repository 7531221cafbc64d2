using General.Core;
using MathExtensions.XYZ;
using System.Collections.Generic;
using System.Diagnostics;

namespace DxfDrawing
{
    /// <summary>
    /// An ordered list of commands. Vertices always attach to the most recently added command.
    /// </summary>
    public class TCommandList
    {

    #region "Declarations"
        private List<Command> m_List = new List<Command>();

        private Command m_LastCommand;

    #endregion

    #region "Constructors"
        public TCommandList()
        {
        }
    #endregion

    #region "Methods"
        public void AddCommand(EElement mode, int block, Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            //--Creates the new command and set the values
            m_LastCommand = new Command(mode, block, matrixes, attributes, arrowHeadFactor);

            m_List.Add(m_LastCommand);

        }

        public int Count
        {
            get { return m_List.Count; }
        }

        public Command this[int Index]
        {
            get { return m_List[Index]; }
        }

        // '''<summary>
        // ''' Adds a vertex to the last added command
        // '''</summary>
        // '''<param name="vertex">a TVertex element</param>
        public void AddVertex(TVertex vertex)
        {
            Debug.Assert(m_LastCommand != null, "Las comandos está a nulo.");
            m_LastCommand.VertexAdd(vertex);

        }

        // '''<summary>
        // ''' Calcultes the limits of the dxf drawing process
        // '''</summary>
        // '''<returns>An structure RLimits containing the limits</returns> 
        public RLimits GetLimits()
        {

            RLimits result = new RLimits(double.PositiveInfinity);

            foreach(var item in m_List)
            {
                result.Update(item.GetLimits());
            }
            return result;
        }

        /// <summary>
        /// Throws when no command has been added yet.
        /// </summary>
        public EElement LastCommandMode
        {
            get { return m_LastCommand.Mode; }
        }

        #endregion

    }
}
