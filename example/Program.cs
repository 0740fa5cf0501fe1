// Plays the engine: builds the player, calls Start, then FixedUpdate per input line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Each input line sets the tilt, axes and held keys, runs one playermove FixedUpdate, then prints
// position, controller height and speed; invariant culture makes parsing and printing use dot
// decimals.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
GameObject player = new();
player.AddComponent<CharacterController>();
playermove move = player.AddComponent<playermove>();
move.Start();
while (Console.ReadLine() is string line) {
    string[] words = line.Split();
    // Fewer than four numbers throws; "0 0 1 0 Space" means no tilt, Horizontal 1 and Space held.
    float[] n = Array.ConvertAll(words[..4], float.Parse);
    Input.acceleration = new(n[0], 0, n[1]);
    Input.axes["Horizontal"] = n[2];
    Input.axes["Vertical"] = n[3];
    Input.keys = words[4..].Select(Enum.Parse<KeyCode>).ToHashSet();
    move.FixedUpdate();
    Vector3 p = move.transform.position;
    Console.WriteLine($"{p.x:F2} {p.y:F2} {p.z:F2} {move.controller.height} {move.speed}");
}
