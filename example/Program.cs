// The engine's part: Start once, Update each frame, then the zone is printed.
using System;
using UnityEngine;

/// <summary>
/// Run gives back the zone after one Start and the asked number of Update calls, so Run(0) shows
/// only what Start does.
/// </summary>
public static class Program
{
    public static AudioReverbZone Run(int frames)
    {
        GameObject gameObject = new GameObject();
        AudioReverbZone zone = gameObject.AddComponent<AudioReverbZone>();
        gameObject.AddComponent<reverbAnimator>();
        // Start goes out before the loop, as the engine would send it, so Update sees the zone as
        // Start left it.
        gameObject.SendMessage("Start");
        for (int frame = 0; frame < frames; frame++)
            gameObject.SendMessage("Update");
        return zone;
    }

    static void Main(string[] args)
    {
        // With no argument it runs 100 frames, and a non-numeric argument makes int.Parse throw.
        AudioReverbZone zone = Run(args.Length > 0 ? int.Parse(args[0]) : 100);
        // Prints each public field of the zone, name and value, one per line.
        foreach (var field in typeof(AudioReverbZone).GetFields())
            Console.WriteLine($"{field.Name} {field.GetValue(zone)}");
    }
}
