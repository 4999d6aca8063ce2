using System;

namespace Start
{
    // The client's part: creates the screen's launch and sets it going.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            new Ice.Lib.App.Launch().Run();
        }
    }
}
