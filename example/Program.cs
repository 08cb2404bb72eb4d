using System;

// Starts the app and runs the commands read from standard input, one a line, until quit or the end.
public static class Program
{
    public static void Main()
    {
        var app = App.Start();
        string line;
        while (!app.Quitted && (line = Console.ReadLine()) != null)
            app.Run(line);
        if (!app.Quitted) app.Run("quit");
    }
}
