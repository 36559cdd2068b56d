// Does the engine's part of starting notes: myScale and transpose from the arguments, then one
// frame a line of standard input, whose letters are the keys that go down in it.
using System;
using UnityEngine;

GameObject gameObject = new GameObject();
gameObject.AddComponent<AudioSource>();
notes player = gameObject.AddComponent<notes>();
player.myScale = Enum.Parse<notes.scales>(args[0]);
player.transpose = args.Length > 1 ? int.Parse(args[1]) : 0;
gameObject.SendMessage("Start");
string line;
while ((line = Console.ReadLine()) != null)
{
    Input.keysDown.Clear();
    foreach (char c in line)
    {
        if (char.IsLetter(c) && Enum.TryParse(c.ToString(), true, out KeyCode key))
            Input.keysDown.Add(key);
    }
    gameObject.SendMessage("Update");
}
