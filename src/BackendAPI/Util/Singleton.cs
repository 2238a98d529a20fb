using System;

namespace BackendAPI.Util
{
    /// <summary>
    /// Gives each API class one shared instance, made on first use.
    /// </summary>
    public class Singleton<T> where T : new()
    {
        private static readonly Lazy<T> instance = new Lazy<T>(() => new T());

        public static T GetInstance
        {
            get { return instance.Value; }
        }
    }
}
