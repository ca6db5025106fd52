// Plays the engine's part: a line of standard input a frame, naming the keys held in it.
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        var player = new GameObject("Player");
        var motor = player.AddComponent<CharacterMotor>();
        player.AddComponent<FlyController>();
        var look = player.AddComponent<MouseLook>();
        player.AddComponent<lockmouse>();
        var camera = new GameObject("Main Camera");
        var cameraLook = camera.AddComponent<MouseLook>();
        player.transform.children.Add(camera.transform);
        // Start reaches the player's components once, before any frame; the camera's MouseLook
        // never gets Start or Update.
        player.SendMessage("Start");
        // Each input line is one frame of comma-separated held keys, and SetKeys keeps the
        // previous frame's set for the down and up checks.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Input.SetKeys(line.Split(','));
            player.SendMessage("Update");
            // One line per frame, which the tests read back.
            Console.WriteLine($"velocity {motor.velocity} locked {Screen.lockCursor} shown {Screen.showCursor}"
                + $" look {look.enabled} camera {cameraLook.enabled}");
        }
    }
}
