/*
 * Gives test fixtures helpers that force a point decimal separator on the current thread's culture
 * and restore it, and that set the unit system under a fixed test application name.
 * SetPointDecimalSeparator must run before RestoreDecimalSeparator, because the restore reads the
 * saved culture, which is null until then.
 */
using System.Globalization;
using System.Threading;

namespace General.Core.Testing
{
   public class TestFixtureBase
   {
      private const string TEST_APPLICATION_NAME = "SXP_TestFixture";

      private CultureInfo m_currentCulture;
      private string m_currentDecimalSeparator;

      /// <summary>
      /// Sets the System Wide Culture decimal separator to a point
      /// </summary>
      protected void SetPointDecimalSeparator()
      {
         // A clone is taken because the current culture may be read-only, while the clone's
         // NumberFormat can be edited.
         m_currentCulture = Thread.CurrentThread.CurrentCulture.Clone() as CultureInfo;

         m_currentDecimalSeparator = m_currentCulture.NumberFormat.NumberDecimalSeparator;
         m_currentCulture.NumberFormat.NumberDecimalSeparator = ".";

         Thread.CurrentThread.CurrentCulture = m_currentCulture;
      }

      /// <summary>
      /// Restores the System Wide Culture decimal separator to its original value
      /// </summary>
      public void RestoreDecimalSeparator()
      {
         m_currentCulture.NumberFormat.NumberDecimalSeparator = m_currentDecimalSeparator;

         // The thread keeps the cloned culture, now with its original separator, rather than the
         // culture object it had before.
         Thread.CurrentThread.CurrentCulture = m_currentCulture;

         m_currentDecimalSeparator = null;
         m_currentCulture = null;
      }

      public static void SetUnitsSystem(UnitSystems unitSystem)
      {
         BaseUnitSystem.Set(TEST_APPLICATION_NAME, unitSystem);
      }

      public static void SetUnitsSystem(UnitSystems unitSystem, Bentley.Structural.UnitsApi1.UnitSystemSpec unitSystemSpec)
      {
         BaseUnitSystem.Set(TEST_APPLICATION_NAME, unitSystem, unitSystemSpec);
      }
   }
}
