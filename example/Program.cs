// The engine's part: Start once, Update each frame, then the zone is printed.
using System;
using UnityEngine;

int frames = args.Length > 0 ? int.Parse(args[0]) : 100;
GameObject gameObject = new GameObject();
AudioReverbZone zone = gameObject.AddComponent<AudioReverbZone>();
gameObject.AddComponent<reverbAnimator>();
gameObject.SendMessage("Start");
for (int frame = 0; frame < frames; frame++)
    gameObject.SendMessage("Update");
foreach (var field in typeof(AudioReverbZone).GetFields())
    Console.WriteLine($"{field.Name} {field.GetValue(zone)}");
