using System.Diagnostics;

namespace General.Core.Testing
{
   /// <summary>
   /// Writes trace lines that help follow a defect (e.g. which data converter ran).
   /// </summary>
   public static class DefectsTracker
   {
      public static void WriteLine(string message)
      {
         Trace.WriteLine(message);
      }
   }
}
