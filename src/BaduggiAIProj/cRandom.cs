using System;

namespace BaduggiAIProj
{
    /// <summary>
    /// One Random shared by every player's thread, used under a lock.
    /// </summary>
    public class cRandom
    {
        private readonly Random m_Random = new Random();

        /// <summary>A number in [min, max): max is never returned.</summary>
        public int GetRandom(int min, int max)
        {
            lock (m_Random)
                return m_Random.Next(min, max);
        }

        /// <summary>A number in [min, max); equal bounds give that value.</summary>
        public float GetRandom(float min, float max)
        {
            lock (m_Random)
                return min + (float)m_Random.NextDouble() * (max - min);
        }

        /// <summary>True when a roll in [min, max) falls below condition.</summary>
        public bool isRandom(int min, int max, int condition)
        {
            return GetRandom(min, max) < condition;
        }
    }
}
