using System;

/// <summary>
/// The start: opens scene "0" on the saved PlayerPrefs, then reads one command a line until quit
/// or the end of input, and saves.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Session.Start("PlayerPrefs.txt");
        Console.WriteLine("Commands: method names of one button click, 'wait SECONDS', 'quit'.");
        Console.Write(Session.Screen());
        string line;
        while ((line = Console.ReadLine()) != null && Session.Run(line))
            Console.Write(Session.Screen());
        Session.Quit();
    }
}
