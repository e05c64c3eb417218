using System;
using System.Configuration;
using System.Windows;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// The client's start: the toolbar commands with their keys and the window keys that the login
    /// hands to CommonFunctions.ApplicationSettings, the client's resource dictionary, the
    /// application id from its settings, then the login window, which opens FCS0101R1V21_Gateway.
    /// </summary>
    public class App : Application
    {
        #region Toolbar Commands

        /// <summary>
        /// THIS FIELD HOLD THE CLOSE CONTROL
        /// </summary>
        public static RoutedUICommand Close = CreateCommand("Close", Key.Q, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE PRINT CONTROL
        /// </summary>
        public static RoutedUICommand Print = CreateCommand("Print", Key.P, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE PRINT PREVIEW CONTROL
        /// </summary>
        public static RoutedUICommand PrintPreview = CreateCommand("PrintPreview", Key.W, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE ADD CONTROL
        /// </summary>
        public static RoutedUICommand Add = CreateCommand("Add", Key.N, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE SAVE CONTROL
        /// </summary>
        public static RoutedUICommand Save = CreateCommand("Save", Key.S, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE DELETE CONTROL
        /// </summary>
        public static RoutedUICommand Delete = CreateCommand("Delete", Key.D, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE FIRST CONTROL
        /// </summary>
        public static RoutedUICommand First = CreateCommand("First", Key.Home, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE PREVIOUS CONTROL
        /// </summary>
        public static RoutedUICommand Previous = CreateCommand("Previous", Key.PageUp, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE NEXT CONTROL
        /// </summary>
        public static RoutedUICommand Next = CreateCommand("Next", Key.PageDown, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE LAST CONTROL
        /// </summary>
        public static RoutedUICommand Last = CreateCommand("Last", Key.End, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE ASCENDING CONTROL
        /// </summary>
        public static RoutedUICommand Ascending = CreateCommand("Ascending", Key.A, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE DESCENDING CONTROL
        /// </summary>
        public static RoutedUICommand Descending = CreateCommand("Descending", Key.Z, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE LIST VALUE CONTROL
        /// </summary>
        public static RoutedUICommand ListValue = CreateCommand("ListValue", Key.L, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE NEXT BLOCK CONTROL
        /// </summary>
        public static RoutedUICommand NextBlock = CreateCommand("NextBlock", Key.B, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE EDITOR CONTROL
        /// </summary>
        public static RoutedUICommand Editor = CreateCommand("Editor", Key.F2, ModifierKeys.None);

        /// <summary>
        /// THIS FIELD HOLD THE AUDIT TRIAL CONTROL
        /// </summary>
        public static RoutedUICommand AuditTrial = CreateCommand("AuditTrial", Key.T, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE EXPORT CONTROL
        /// </summary>
        public static RoutedUICommand Export = CreateCommand("Export", Key.E, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE TASK LIST CONTROL
        /// </summary>
        public static RoutedUICommand TaskList = CreateCommand("TaskList", Key.K, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE USER SETTING CONTROL
        /// </summary>
        public static RoutedUICommand UserSetting = CreateCommand("UserSetting", Key.U, ModifierKeys.Control);

        /// <summary>
        /// THIS FIELD HOLD THE HELP CONTROL
        /// </summary>
        public static RoutedUICommand Help = CreateCommand("Help", Key.F1, ModifierKeys.None);

        #endregion

        #region Window Keys

        /// <summary>
        /// THIS FIELD HOLD THE KEY THAT OPENS THE PROPERTY WINDOW
        /// </summary>
        public static Key objPropertyKey = Key.F11;

        /// <summary>
        /// THIS FIELD HOLD THE KEY THAT OPENS THE SHORTCUT KEYS WINDOW
        /// </summary>
        public static Key objShortcutKey = Key.F12;

        /// <summary>
        /// THIS FIELD HOLD THE KEY THAT CLONES A RECORD
        /// </summary>
        public static Key objKeyClone = Key.F3;

        /// <summary>
        /// THIS FIELD HOLD THE KEY THAT COPIES A FIELD
        /// </summary>
        public static Key objFeildCopyKey = Key.F4;

        #endregion

        #region Constructor

        /// <summary>
        /// Merges the client's resource dictionary (styles, brushes, toolbar template) into the
        /// application's resources, where every window's FindResource finds it.
        /// </summary>
        public App()
        {
            Resources.MergedDictionaries.Add(new GSResources());
        }

        #endregion

        #region Methods

        /// <summary>
        /// A toolbar command whose name and text are the given name, with one key gesture.
        /// </summary>
        /// <param name="stringName">Command name, the toolbar button's name without "btn"</param>
        /// <param name="objKey">Key of the gesture</param>
        /// <param name="objModifierKeys">Modifier keys of the gesture</param>
        /// <returns>The command</returns>
        private static RoutedUICommand CreateCommand(string stringName, Key objKey, ModifierKeys objModifierKeys)
        {
            InputGestureCollection objInputGestures = new InputGestureCollection();
            objInputGestures.Add(new KeyGesture(objKey, objModifierKeys));
            return new RoutedUICommand(stringName, stringName, typeof(App), objInputGestures);
        }

        /// <summary>
        /// The client's entry point: takes the application id that slot 0 of every call carries
        /// from the ApplicationID setting, then opens the login window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            CommonFunctions.stringApplicationName = ConfigurationManager.AppSettings["ApplicationID"];
            App objApplication = new App();
            objApplication.Run(new FLM0102R2V1_LogInPage());
        }

        #endregion
    }
}
