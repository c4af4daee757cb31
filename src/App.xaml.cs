using System;
using System.Windows;

namespace DungeonMap
{
    /// <summary>
    /// The program's start: runs Window1 inside the application.
    /// </summary>
    public partial class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new Window1());
        }
    }
}
