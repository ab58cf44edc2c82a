// The phone stand-in for this machine: does what MainActivity does on Android and shows the app as text.
// Program: `dotnet run --project stubs/FormsHost` starts the app on this phone and reads commands from stdin.
using System;

namespace FormsHost
{
    static class Program
    {
        static void Main()
        {
            using var phone = new Phone();
            phone.Start(() => new Mobile.App());
            phone.Run(Console.In, Console.Out);
        }
    }
}
