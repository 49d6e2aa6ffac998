/*
 * Sweeps several AudioReverbZone parameters back and forth every frame. Start takes the zone on
 * this object and sets it up. Update then steps decayHFRatio, decayTime, reverb and reflections by
 * fixed amounts, flipping a step's sign once its value reaches a bound, and rewrites the other
 * parameters with constant values.
 */
using UnityEngine;

public class reverbAnimator : MonoBehaviour
{
    public AudioReverbZone reverbZone;

    int incRoom = 1;
    int rzRoom = -1000;

    void Start()
    {
        // Update uses this reference, so this object needs an AudioReverbZone.
        reverbZone = gameObject.GetComponent<AudioReverbZone>();

        reverbZone.enabled = true;
        reverbZone.reverbPreset = AudioReverbPreset.User;
        reverbZone.minDistance = 10000.0f;
        reverbZone.maxDistance = 20000.0f;
    }

    float incDecayHFRatio = 0.001f;
    float rzDecayHFRatio = 0.12f;
    float incDecayTime = 0.005f;
    float rzDecayTime = 0.12f;

    int incReverb = 1;
    int rzReverb = -2000;

    float incReverbDelay = 0.0001f;
    float rzReverbDelay = 0.001f;

    int incReflections = 1;
    int rzReflections = -10000;

    float incReflectionsDelay = 0.0001f;
    float rzReflectionsDelay = 0.1f;

    float incDiffusion = 0.01f;
    float rzDiffusion = 0.1f;

    float incDensity = 0.05f;
    float rzDensity = 50f;

    void Update()
    {
        reverbZone.room = rzRoom;

        rzDecayHFRatio += incDecayHFRatio;
        if (rzDecayHFRatio <= 0.11f)
        {
            incDecayHFRatio *= -1f;
        }
        if (rzDecayHFRatio >= 2f)
        {
            incDecayHFRatio *= -1f;
        }
        reverbZone.decayHFRatio = rzDecayHFRatio;

        // Steps are per frame, not per second, so sweep speed follows the frame rate. From 0.12,
        // adding 0.005 each frame reaches 20 after about 3976 frames and then turns back.
        rzDecayTime += incDecayTime;
        if (rzDecayTime <= 0.11f)
        {
            incDecayTime *= -1f;
        }
        if (rzDecayTime >= 20f)
        {
            incDecayTime *= -1f;
        }
        reverbZone.decayTime = rzDecayTime;

        rzReverb += incReverb;
        // On the way down, the value reaches -2001, one below its starting value, before it turns.
        if (rzReverb <= -2001)
        {
            incReverb *= -1;
        }
        if (rzReverb >= 2000)
        {
            incReverb *= -1;
        }
        reverbZone.reverb = rzReverb;

        reverbZone.reverbDelay = rzReverbDelay;

        rzReflections += incReflections;
        if (rzReflections <= -10000)
        {
            incReflections *= -1;
        }
        if (rzReflections >= 1000)
        {
            incReflections *= -1;
        }
        reverbZone.reflections = rzReflections;

        reverbZone.reflectionsDelay = rzReflectionsDelay;

        reverbZone.diffusion = rzDiffusion;

        reverbZone.density = rzDensity;
    }
}
