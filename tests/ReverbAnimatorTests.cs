/*
 * Runs the animator through Program.Run and checks the zone's public fields against fixed values:
 * after Start alone, and after 4001 frames.
 */
using UnityEngine;
using Xunit;

public class ReverbAnimatorTests
{
    [Fact]
    public void StartTurnsOnTheZone()
    {
        AudioReverbZone zone = Program.Run(0);
        Assert.True(zone.enabled);
        Assert.Equal(AudioReverbPreset.User, zone.reverbPreset);
        Assert.Equal(10000f, zone.minDistance);
        Assert.Equal(20000f, zone.maxDistance);
    }

    [Fact]
    public void UpdateSweepsAndHolds()
    {
        AudioReverbZone zone = Program.Run(4001);
        // The two computed floats are checked within 0.01, while the other fields must match
        // exactly.
        Assert.Equal(0.341f, zone.decayHFRatio, 0.01f);
        Assert.Equal(19.885f, zone.decayTime, 0.01f);
        Assert.Equal(1999, zone.reverb);
        Assert.Equal(-5999, zone.reflections);
        Assert.Equal(-1000, zone.room);
        Assert.Equal(0.001f, zone.reverbDelay);
        Assert.Equal(0.1f, zone.reflectionsDelay);
        Assert.Equal(0.1f, zone.diffusion);
        Assert.Equal(50f, zone.density);
    }
}
