using System;

namespace Logging.Server
{
    public class Logging
    {
        #region Methods

        /// <summary>
        /// Writes "[category] message (player)" to the console, to its error stream when error is set.
        /// </summary>
        public void Log(string category, string message, string player, bool error)
        {
            (error ? Console.Error : Console.Out).WriteLine($"[{category}] {message} ({player})");
            return;
        }

        #endregion Methods
    }
}
