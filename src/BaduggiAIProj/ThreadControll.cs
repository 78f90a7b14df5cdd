using System;
using System.Collections.Generic;
using System.Threading;

namespace AI
{
    /// <summary>
    /// One background thread per key, running all its frames in turn.
    /// </summary>
    public class ThreadControll
    {
        private readonly Dictionary<int, List<AiFrame>> m_Frames = new Dictionary<int, List<AiFrame>>();

        public void StartThread(int key, AiFrame frame)
        {
            lock (m_Frames)
            {
                if (!m_Frames.TryGetValue(key, out List<AiFrame> frames))
                {
                    m_Frames.Add(key, frames = new List<AiFrame>());
                    new Thread(() => Loop(frames)) { IsBackground = true }.Start();
                }
                frames.Add(frame);
            }
        }

        /// <summary>
        /// A frame whose isRun is false is dropped; one that throws is logged and runs again on
        /// the next pass.
        /// </summary>
        private void Loop(List<AiFrame> frames)
        {
            while (true)
            {
                AiFrame[] running;
                lock (m_Frames)
                {
                    frames.RemoveAll(frame => !frame.isRun);
                    running = frames.ToArray();
                }
                foreach (AiFrame frame in running)
                {
                    try
                    {
                        frame.Run();
                    }
                    catch (Exception e)
                    {
                        BaduggiAIProj.Debug.LogError(e.ToString());
                    }
                }
                Thread.Sleep(100);
            }
        }
    }
}
