// Plays the engine's part: builds the screen in code, runs a frame, then one per input line.
using System;
using System.Linq;
using Rewired;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static Rewired.ControllerType;

// Level 1 sits at (0, 1, 5), and each next button is one unit further along x.
var buttons = new[] { "Level 1", "Level 2", "Level 3", "Quit Button", "Reset" }
    .Select((name, i) => new GameObject(name) { transform = { position = new Vector3(i, 1, 5) } }).ToArray();
var save = new GameObject("Save");
save.AddComponent<SaveLoadManager>().levelSelectPosition = args.Length > 0 ? int.Parse(args[0]) : 0;
var events = new GameObject("EventSystem");
events.AddComponent<EventSystem>();
var level = events.AddComponent<UISelectedLevel>();
var highlight = level.levelSelectedSprite = new GameObject("Highlight");
// Only the first three buttons are levels; Quit Button and Reset are not.
level.allLevels = buttons[..3];
var prompts = events.AddComponent<UIArrayButtons>();
prompts.uISprite = new[] { new GameObject("A").AddComponent<Image>(), new GameObject("B").AddComponent<Image>() };
// Set("Keyboard") gives the sprites KeyboardA and KeyboardB, one per prompt image.
Sprite[] Set(string kind) => new[] { new Sprite { name = kind + "A" }, new Sprite { name = kind + "B" } };
(prompts.uIKeyboardButton, prompts.uIDualshockButton, prompts.uISwitchProButton, prompts.uIControllerButton) =
    (Set("Keyboard"), Set("Dualshock"), Set("SwitchPro"), Set("Gamepad"));

// The save object is reached before the event object, whose components answer in the order they
// were added.
void Send(string method)
{
    save.SendMessage(method);
    events.SendMessage(method);
}
void Frame()
{
    Send("Update");
    Console.WriteLine($"{EventSystem.current.currentSelectedGameObject?.name ?? "nothing"} selected, highlight {highlight.transform.position} "
        + $"{(highlight.activeSelf ? "shown" : "hidden")}, prompts {string.Join(" ", prompts.uISprite.Select(i => i.sprite?.name ?? "none"))}");
}

// Awake goes to every component before any Start.
Send("Awake");
Send("Start");
Frame();
// After each input line, one frame runs and prints.
for (string line; (line = Console.ReadLine()) != null; Frame())
{
    var type = line == "keyboard" ? Keyboard : line == "mouse" ? Mouse : Joystick;
    if (Guid.TryParse(line, out Guid guid) || type != Joystick)
    {
        // The keyboard keeps the empty GUID, the mouse GUID 1.
        ReInput.players.GetPlayer(0).controllers.lastActiveController = new Controller { type = type, hardwareTypeGuid = type == Mouse ? new Guid(1, 0, 0, new byte[8]) : guid };
    }
    else
    {
        // Other lines select the button with that name; an unknown name selects null, printed as
        // nothing.
        EventSystem.current.SetSelectedGameObject(buttons.FirstOrDefault(b => b.name == line));
    }
}
