// The start, playing the Unity player's part: it builds the scene, then runs one frame a line of
// input (tap, back, wait SECONDS, or CALLBACK [VALUE] sent to the handlers) and prints the images
// shown whenever they change.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

var test = new GameObject("ACTest").AddComponent<ACTest>();
var images = new[] { "ButtonOn", "ButtonOff", "BackgroundOn", "BackgroundOff" }
    .Select(name => new GameObject(name)).ToArray();
test.ButtonOn = images[0];
test.ButtonOff = images[1];
test.BackgroundOn = images[2];
test.BackgroundOff = images[3];
var handlers = new GameObject("AndroidCommonsHandlers");
handlers.AddComponent<AndroidCommonsHandlers>();

string shown = null;
for (var line = ""; line != null && !Application.quit; line = Console.ReadLine())
{
    var parts = line.Split(' ', 2);
    var value = parts.Length > 1 ? parts[1] : "";
    float seconds = 0;
    KeyCode? key = null;
    if (line == "tap")
        test.FlashLight();
    else if (line == "back")
        key = KeyCode.Escape;
    else if (parts[0] == "wait")
        seconds = float.Parse(value, CultureInfo.InvariantCulture);
    else if (line != "")
        handlers.SendMessage(parts[0], value);
    MonoBehaviour.Frame(seconds, key);
    var now = "Showing: " + string.Join(" ", images.Where(i => i.activeSelf).Select(i => i.name));
    if (now != shown)
        Console.WriteLine(shown = now);
}
if (Application.quit)
    Console.WriteLine("Quit");
