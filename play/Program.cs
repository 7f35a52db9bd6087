// play: the game's start. Builds the scene, runs the player loop and takes a player's commands from
// standard input (click NAME | tap X Y | drag X1 Y1 X2 Y2 | key Escape | wait SECONDS | pause | resume | quit).
using System;

public static class Program
{
    public static int Main()
    {
        Console.WriteLine("game started; commands: click NAME | tap X Y | drag X1 Y1 X2 Y2 | key Escape | wait SECONDS | pause | resume | quit");
        Host.Start(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line.Trim());
            if (!Host.Run(line, Console.Out)) return 0;
        }
        Host.Run("quit", Console.Out);
        return 0;
    }
}
