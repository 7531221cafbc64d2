/*
 * Bundles a bolt with the transverse and longitudinal spacing of its layout and a flag for bolts
 * on four sides. Area, Diameter, Pitch, Grade and Threads are not stored here; each read forwards
 * to the wrapped Bolt object. Only the two spacings and the flag belong to this struct, and they
 * are fixed at construction.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateBS
{
   internal struct BoltDesignInfo
   {
      readonly Bolt m_bolt;
      readonly double m_transverseSpacing;
      readonly double m_longitudinalSpacing;
      readonly bool m_boltsOnFourSides;

      public BoltDesignInfo(Bolt Bolt, double transverseSpacing, double longitudinalSpacing, bool boltsOnFourSides)
      {
         m_transverseSpacing = transverseSpacing;
         m_longitudinalSpacing = longitudinalSpacing;
         m_bolt = Bolt;
         m_boltsOnFourSides = boltsOnFourSides;
      }

      public Bolt Bolt
      {
         get { return m_bolt; }
      }

      /// <summary>
      /// Read from the wrapped Bolt on each call, so it reflects that object's current Area rather
      /// than a value captured at construction.
      /// </summary>
      public double Area
      {
         get { return m_bolt.Area; }
      }

      public double Diameter
      {
         get { return m_bolt.Diameter; }
      }

      public double Pitch
      {
         // Exposes the Bolt's PitchOfThread under the name Pitch; it is the thread pitch, not a
         // spacing between bolts.
         get { return m_bolt.PitchOfThread; }
      }

      public double TransverseSpacing
      {
         get { return m_transverseSpacing; }
      }

      public double LongitudinalSpacing
      {
         get { return m_longitudinalSpacing; }
      }

      public BoltGrade Grade
      {
         get { return m_bolt.Grade; }
      }

      public BoltThreads Threads
      {
         get { return m_bolt.Threads; }
      }

      /// <summary>
      /// Stored here rather than taken from the Bolt, because it describes the layout of the bolts
      /// and not the bolt itself.
      /// </summary>
      public bool BoltsOnFourSides
      {
         get { return m_boltsOnFourSides; }
      }
   }
}
