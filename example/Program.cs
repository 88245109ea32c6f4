/*
 * Reads a verb from the first argument and a key path and value name from the next two, calls the
 * matching RegControl method and prints what it returns; "refresh" calls RefreshDesktop.DeskRef
 * and prints nothing.
 */
using System;
using Win11EasyConfig;

namespace Example
{
    /// <summary>
    /// Makes the one library call that the verb on the command line names and prints what it returns.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // With no arguments, args[0] throws IndexOutOfRangeException, and a verb that matches
            // no case ends the program without output.
            switch (args[0])
            {
                case "get-int":
                    Console.WriteLine(RegControl.GetKeyValueOfInt(args[1], args[2]));
                    break;
                case "get-string":
                    Console.WriteLine(RegControl.GetKeyValueOfString(args[1], args[2]));
                    break;
                case "set-int":
                    // int.Parse throws FormatException on text that is not a whole number, before
                    // any registry call is made.
                    Console.WriteLine(RegControl.SetKeyValueofInt(args[1], args[2], int.Parse(args[3])));
                    break;
                case "set-string":
                    Console.WriteLine(RegControl.SetKeyValueofString(args[1], args[2], args[3]));
                    break;
                case "delete":
                    Console.WriteLine(RegControl.DelKeyValue(args[1], args[2]));
                    break;
                case "refresh":
                    RefreshDesktop.DeskRef();
                    break;
            }
        }
    }
}
