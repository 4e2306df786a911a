// The example host: loads the Title scene, then turns each word on standard input into the click
// that the scene would send, and prints the screen after ten seconds of game time.
using System;

Host.RegisterScenes();
Host.Load(0);
Host.Run(10);
Console.Write(Host.Screen());
string word;
while ((word = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + word);
    if (Host.Word(word.Trim()))
    {
        Host.Run(10);
        Console.Write(Host.Screen());
    }
    else
    {
        Console.WriteLine("words: " + Host.Words());
    }
}
