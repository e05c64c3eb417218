using System;
using System.Windows;
using System.Windows.Input;

namespace Evtaren.G8CLS.Browser
{
    // The client's start: the toolbar commands with their keys and the window keys that the login
    // hands to CommonFunctions.ApplicationSettings, then the login window, which opens FCS0101R1V21_Gateway.
    public class App : Application
    {
        static RoutedUICommand C(string n, Key k, ModifierKeys m = ModifierKeys.Control) { return new RoutedUICommand(n, n, typeof(App), new InputGestureCollection { new KeyGesture(k, m) }); }
        public static RoutedUICommand Close = C("Close", Key.Q), Print = C("Print", Key.P), PrintPreview = C("PrintPreview", Key.W), Add = C("Add", Key.N),
            Save = C("Save", Key.S), Delete = C("Delete", Key.D), First = C("First", Key.Home), Previous = C("Previous", Key.PageUp), Next = C("Next", Key.PageDown),
            Last = C("Last", Key.End), Ascending = C("Ascending", Key.A), Descending = C("Descending", Key.Z), ListValue = C("ListValue", Key.L),
            NextBlock = C("NextBlock", Key.B), Editor = C("Editor", Key.F2, ModifierKeys.None), AuditTrial = C("AuditTrial", Key.T), Export = C("Export", Key.E),
            TaskList = C("TaskList", Key.K), UserSetting = C("UserSetting", Key.U), Help = C("Help", Key.F1, ModifierKeys.None);
        public static Key objPropertyKey = Key.F11, objShortcutKey = Key.F12, objKeyClone = Key.F3, objFeildCopyKey = Key.F4;

        [STAThread]
        static void Main() { new App().Run(new FLM0102R2V1_LogInPage()); }
    }
}
