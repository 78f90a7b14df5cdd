using System;

namespace BaduggiAIProj
{
    /// <summary>
    /// One shared instance of T for the whole program, made on first use.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T Instance { get => instance.Value; }
    }
}
