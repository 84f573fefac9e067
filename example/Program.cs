using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.UI;

// Does the Unity player's part: fills Generator's fields as a scene would, starts it, and presses its buttons.
public static class Program
{
    // args: amount, then the adjectives, nouns and endings, each comma-separated.
    public static Generator Start(string[] args)
    {
        var generator = new Generator();
        generator.amount = int.Parse(args[0]);
        generator.adjectives = new List<string>(args[1].Split(','));
        generator.nouns = new List<string>(args[2].Split(','));
        generator.endings = new List<string>(args[3].Split(','));
        generator.output = new Text();
        generator.outputs = new List<string>();
        typeof(Generator).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(generator, null);
        return generator;
    }

    // Each line typed presses Generate; the line "quit" presses Quit.
    static void Main(string[] args)
    {
        Generator generator = Start(args);
        Console.WriteLine(generator.output.text);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line == "quit")
            {
                generator.Quit();
            }
            generator.Generate();
            Console.WriteLine(generator.output.text);
        }
    }
}
