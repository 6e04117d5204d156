/*
 * Subscribes the onResourceStart event to Functions.OnResourceStart when this script is
 * constructed, and logs before and after the subscription.
 */
using System;

namespace core.Server
{
    public class Events : CitizenFX.Core.BaseScript
    {
        #region Fields

        private readonly Logging.Server.Logging _logging = new Logging.Server.Logging();

        #endregion Fields

        #region Constructors

        public Events()
        {
            SetupEvents();

            _logging.Log("EVENTS", "Core events Set up!", "N/A", false);
            return;
        }

        #endregion Constructors

        #region Methods

        private void SetupEvents()
        {
            _logging.Log("EVENTS", "onResourceStart handler instantiated.", "N/A", false);
            // The handler receives the started resource's name, and Functions.OnResourceStart
            // checks whether it is this resource.
            this.EventHandlers["onResourceStart"] += new Action<string>(Functions.OnResourceStart);
            return;
        }

        #endregion Methods
    }
}
