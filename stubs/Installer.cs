// Stand-in for the vendor's cleaner and installer that the update site serves: prints its name and its arguments.
using System;

internal class Installer
{
    private static void Main(string[] args)
    {
        Console.WriteLine(string.Join(" ", Environment.GetCommandLineArgs()));
    }
}
