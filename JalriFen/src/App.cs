using System;
using System.Windows;
using Evtaren.G8CLS.ClientLibrary;

namespace JalriFen
{
    /// <summary>
    /// The launcher's start: the client's resource dictionary, then the G8CLSR1V21_TOUCH window.
    /// </summary>
    public class App : Application
    {
        #region Constructor

        /// <summary>
        /// Merges the client's resource dictionary into the application's resources.
        /// </summary>
        public App()
        {
            Resources.MergedDictionaries.Add(new GSResources());
        }

        #endregion

        #region Methods

        /// <summary>
        /// The launcher's entry point: opens the G8CLSR1V21_TOUCH window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            App objApplication = new App();
            objApplication.Run(new G8CLSR1V21_TOUCH());
        }

        #endregion
    }
}
