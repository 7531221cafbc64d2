/*
 * Collects nested timings in debug builds. Start pushes a named stopwatch, Stop pops the most
 * recent one and records its milliseconds under its path, and SaveTimeActionLog writes the hit
 * count and total time for each path. The state is static and shared by all callers, so every
 * Start needs a matching Stop. The Conditional attribute removes calls to these methods from code
 * compiled without DEBUG.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.IO;

namespace General.Core
{
   public static class TimeWatcher
   {
      private class NamedStopwatch : Stopwatch
      {
         public NamedStopwatch(string name)
         {
            Name = name;
         }

         public string Name { get; private set; }
      }

      private static readonly Stack<NamedStopwatch> m_watches = new Stack<NamedStopwatch>();
      private static readonly Dictionary<string, List<long>> m_times = new Dictionary<string, List<long>>();

      /// <summary>
      /// Clear all current information
      /// </summary>
      [Conditional("DEBUG")]
      public static void Clear()
      {
         m_watches.Clear();
         m_times.Clear();
      }

      /// <summary>
      /// Start watch
      /// </summary>
      [Conditional("DEBUG")]
      public static void Start(string name)
      {
         var watch = new NamedStopwatch(name);
         m_watches.Push(watch);
         watch.Start();
      }

      /// <summary>
      /// Stop last started watch
      /// </summary>
      [Conditional("DEBUG")]
      public static void Stop()
      {
         var watch = m_watches.Peek();
         watch.Stop();

         // The stack lists its newest entry first, so Reverse puts the outermost name first:
         // Start("Load"), Start("Parse"), Stop records under "Load\Parse". Calling Stop with no
         // running watch makes Peek throw InvalidOperationException.
         var fullName = String.Join(@"\", m_watches.Select(x => x.Name).Reverse());
         m_watches.Pop();

         List<long> times;
         if (!m_times.TryGetValue(fullName, out times))
         {
            times = new List<long>();
            m_times.Add(fullName, times);
         }

         times.Add(watch.ElapsedMilliseconds);
      }

      /// <summary>
      /// Save file with logging information in user profile folder
      /// </summary>
      [Conditional("DEBUG")]
      public static void SaveTimeActionLog()
      {
         if (m_watches.Count > 0)
         {
            throw new InvalidOperationException("Time watcher error. Some \"Stop()\" call is missed.");
         }

         var builder = new StringBuilder();
         builder.AppendLine("ActionName\tHits\tTime milliseconds");
         foreach (var key in m_times.Keys)
         {
            var list = m_times[key];
            builder.AppendLine(string.Format("{0}\t{1}\t{2}", key, list.Count, list.Sum()));
         }

         // The log goes to TimeAction.log in the user profile folder and replaces any earlier file
         // there.
         using (StreamWriter writer = new StreamWriter(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "TimeAction.log")))
         {
            writer.Write(builder.ToString());
         }
      }
   }
}
