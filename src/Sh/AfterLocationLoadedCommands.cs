using System;
using System.Collections.Generic;

namespace Sh
{
    /// <summary>
    /// Actions that wait for the player's location: added while it loads they run once it has
    /// loaded; added while it is up they run at once. BeforeLocationDestruction tells listeners
    /// that the location is about to go.
    /// </summary>
    public class AfterLocationLoadedCommands
    {
        private static AfterLocationLoadedCommands _instance;

        private readonly List<Action> _commands = new List<Action>();
        private bool _isLocationLoaded;

        public event Action BeforeLocationDestruction;

        public static AfterLocationLoadedCommands Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AfterLocationLoadedCommands();
                }
                return _instance;
            }
        }

        public void Add(Action command)
        {
            if (_isLocationLoaded)
            {
                command();
                return;
            }
            _commands.Add(command);
        }

        public void OnLocationLoaded()
        {
            _isLocationLoaded = true;
            // Commands added while these run are run at once by Add.
            var commands = new List<Action>(_commands);
            _commands.Clear();
            foreach (Action command in commands)
            {
                try
                {
                    command();
                }
                catch (Exception exception)
                {
                    ErrorHandler.ReportException("AfterLocationLoadedCommands", exception);
                }
            }
        }

        public void OnBeforeLocationDestruction()
        {
            _isLocationLoaded = false;
            if (BeforeLocationDestruction != null)
            {
                BeforeLocationDestruction();
            }
        }
    }
}
