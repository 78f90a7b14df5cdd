using System;
using System.IO;

namespace BaduggiAIProj
{
    /// <summary>
    /// Appends lines to Log.txt beside the program. The players' sockets write from several
    /// threads, so each line is written under a lock.
    /// </summary>
    public class LogManager
    {
        private readonly string m_Path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");
        private readonly object m_Lock = new object();

        public void Output(string line)
        {
            lock (m_Lock)
            {
                File.AppendAllText(m_Path, line + Environment.NewLine);
            }
        }
    }
}
