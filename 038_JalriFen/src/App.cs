namespace JalriFen
{
    // The launcher's start: opens the G8CLSR1V21_TOUCH window.
    public class App : System.Windows.Application
    {
        [System.STAThread]
        static void Main() { new App().Run(new G8CLSR1V21_TOUCH()); }
    }
}
