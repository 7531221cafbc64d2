/*
 * Builds a WPF DrawingGroup with texts on a background task for each Run call and hands it to a
 * callback, throttled by a 15 ms dispatcher timer. Run cancels the newest pending token, queues a
 * new one, creates the texts on the calling thread and starts the task. The task's continuation
 * and the timer tick both run on the calling context and share the m_canDraw flag to decide which
 * of them delivers.
 */
using General.Core.Drawing;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Threading;

namespace General.GraphicsCore
{
  public class DrawingImageThreading
  {
    private GraphicsCoreWPF m_graphicsCore;
    private Action<DrawingGroup> m_actionComplete;
    private readonly BlockingCollection<CancellationTokenSource> m_blockingCollection = new BlockingCollection<CancellationTokenSource>();
    private IEnumerable<TextGroup> m_texts;
    private DispatcherTimer m_timer;
    private const int m_millisecs = 15;
    private DateTime m_startTime;
    private bool m_canDraw;

    public DrawingImageThreading(GraphicsCoreWPF graphicsCore, Action<DrawingGroup> actionComplete)
    {
      m_graphicsCore = graphicsCore;
      m_actionComplete = actionComplete;

      //Attempting to limit the number of redraws
      m_timer = new DispatcherTimer();
      m_timer.Tick += MinimumTimeToDraw;
      m_timer.Interval = new TimeSpan(0, 0, 0, 0, m_millisecs);
      m_timer.IsEnabled = false;
    }

    public void Run()
    {
      m_canDraw = true;
      m_timer.IsEnabled = true;
      m_startTime = DateTime.Now;

      //Cancel all going threads
      if (m_blockingCollection.Count > 0)
      {
        m_blockingCollection.Last().Cancel();
      }

      //Add the a new calculation
      m_blockingCollection.Add(new CancellationTokenSource());
      m_texts = m_graphicsCore.CreateTexts();

      // The task takes the newest token source present when it runs; Take then removes the oldest
      // queued one, as BlockingCollection is FIFO by default.
      Task<DrawingGroup>.Factory.StartNew(() =>
      {
        DrawingGroup dg = m_graphicsCore.AddTextToDrawing(m_texts, m_blockingCollection.Last());
        m_blockingCollection.Take(); //Clear the collection
        return dg;
      }).ContinueWith(task =>
      {
        if (task.Result == null) return;

        if (task.Status == TaskStatus.RanToCompletion)
        {
          //Execute the action in the timer this is to limit the number of redraws
          if (!m_timer.IsEnabled && m_canDraw)
          {
            m_canDraw = false;
            m_actionComplete?.Invoke(task.Result);
          }
          else
          {
            m_canDraw = true;
          }
        }
      }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    private void MinimumTimeToDraw(object sender, EventArgs e)
    {
      TimeSpan time = DateTime.Now.Subtract(m_startTime);
      // Ticks within 15 ms of the latest Run leave the timer on.
      if (time.TotalMilliseconds < m_millisecs) return;
      m_timer.IsEnabled = false;

      if (m_canDraw)
      {
        m_canDraw = false;
        // Rebuilt here synchronously with no token, from the texts of the latest Run.
        DrawingGroup dg = m_graphicsCore.AddTextToDrawing(m_texts, null);
        m_actionComplete?.Invoke(dg);
      }
    }
  }
}
