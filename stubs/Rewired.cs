// Stand-in for the Rewired input system, which can't be had here: only the members this project
// calls; the engine's part sets lastActiveController.
using System;
using System.Collections.Generic;

namespace Rewired
{
    public enum ControllerType { Keyboard, Mouse, Joystick }

    public class Controller
    {
        public ControllerType type;
        public Guid hardwareTypeGuid;
    }

    public class PlayerControllers
    {
        public Controller lastActiveController;
        public Controller GetLastActiveController() => lastActiveController;
    }

    public class Player
    {
        public PlayerControllers controllers = new();
    }

    public class Players
    {
        Dictionary<int, Player> all = [];
        public Player GetPlayer(int id) => all.TryGetValue(id, out Player player) ? player : all[id] = new Player();
    }

    public static class ReInput
    {
        public static Players players = new();
    }
}
