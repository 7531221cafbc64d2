using General.Core.Drawing;
using General.DesktopControls.Dxf.Matrixes;
using General.DesktopControls.Drawing;
using General.DesktopControls.Drawing.Blocks;
using MathExtensions.XYZ;
using System;
using System.Collections.Generic;
using System.Windows;


namespace General.DesktopControls.Dxf
{
    /// <summary>
    /// Clase para almacenar una lista de objetos Command.
    /// </summary>
    public class TCommandList
    {
        private List<Command> m_List = new List<Command>();
        private Command m_LastCommand;

        public void AddCommand(Core.Drawing.Element mode, int block, Matrixes.Matrixes matrixes, CommandAttributes attributes, double arrowHeadFactor)
        {
            // aqui regresamos un objeto de comando que guarda la información
            // de: objeto a dibujar con su tipo de línea y posición en el dibujo.
            m_LastCommand = new Command(mode, block, matrixes, attributes, arrowHeadFactor);
            m_List.Add(m_LastCommand);
        }

        public int Count => m_List.Count;

        public Command this[int Index] => m_List[Index];

        /// <summary>
        /// Throws if called before the first AddCommand, since there is no last command yet.
        /// </summary>
        public void AddVertex(TVertex vertex)
        {
            m_LastCommand.VertexAdd(vertex);
        }
        /// <summary>
        /// Regresa los lïmites mínimo y máximo contenidos en la lista de comandos.
        /// esto lo hace preguntando a cada uno de ellos.
        /// </summary>
        /// <returns></returns>
        public RLimits GetLimits()
        {
            RLimits result = new RLimits(double.PositiveInfinity);
            foreach (Command command in m_List)
            {
                result.Update(command.GetLimits());
            }

            return result;
        }

        public Core.Drawing.Element LastCommandMode => m_LastCommand.Mode;
    }
}
