using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class NotesTests
{
    // Joins notes as the engine does, plays one frame per string (its letters are the keys down)
    // and gives back the semitones of each note that Play printed.
    static int[] Play(notes.scales scale, int transpose, params string[] frames)
    {
        GameObject gameObject = new GameObject();
        gameObject.AddComponent<AudioSource>();
        notes player = gameObject.AddComponent<notes>();
        player.myScale = scale;
        player.transpose = transpose;
        gameObject.SendMessage("Start");
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        foreach (string frame in frames)
        {
            // Replaces the shared static key set each frame, so no key carries over; a character
            // that isn't a KeyCode name throws.
            Input.keysDown = frame.Select(c => Enum.Parse<KeyCode>(c.ToString())).ToHashSet();
            gameObject.SendMessage("Update");
        }
        // Each line begins with the 11-character "play pitch " prefix; the rest becomes
        // round(12·log2 pitch), so pitch 2 gives 12 and pitch 1 gives 0.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(l => (int)MathF.Round(12 * MathF.Log2(float.Parse(l.Substring(11), CultureInfo.InvariantCulture)))).ToArray();
    }

    [Theory]
    [InlineData(notes.scales.arabe, "ASDFGHJ", new[] { 0, 1, 3, 4, 6, 7, 10 })]
    [InlineData(notes.scales.mayor, "ASDFGHJKL", new[] { 0, 2, 4, 5, 7, 9, 11, 12, 14 })]
    [InlineData(notes.scales.armonicaMenor, "ASDFGHJ", new[] { 0, 2, 3, 5, 7, 8, 11 })]
    [InlineData(notes.scales.pentatonicaMayor, "ASDFGHJ", new[] { 0, 2, 4, 7, 9, 12, 14 })]
    public void EachKeyPlaysItsNoteOfTheScale(notes.scales scale, string keys, int[] semitones)
    {
        Assert.Equal(semitones, Play(scale, 0, keys.Select(k => k.ToString()).ToArray()));
    }

    [Fact]
    public void TransposeShiftsEveryNote()
    {
        Assert.Equal(new[] { 12, 14 }, Play(notes.scales.mayor, 12, "A", "S"));
        Assert.Equal(new[] { -12 }, Play(notes.scales.mayor, -12, "A"));
    }

    [Fact]
    public void StartTakesTheGameObjectsAudioSource()
    {
        GameObject gameObject = new GameObject();
        AudioSource own = gameObject.AddComponent<AudioSource>();
        notes player = gameObject.AddComponent<notes>();
        // The AudioSource set by hand must be dropped for the one already on the GameObject.
        player.audioS = new AudioSource();
        gameObject.SendMessage("Start");
        Assert.Same(own, player.audioS);
    }

    [Fact]
    public void AtMostOneNoteAFrame()
    {
        // An empty frame plays nothing, and with A and D down together only D's step 4 is heard.
        Assert.Equal(new[] { 4 }, Play(notes.scales.mayor, 0, "", "AD"));
        // For these scales, K and L are expected to print nothing.
        foreach (notes.scales scale in new[] { notes.scales.arabe, notes.scales.armonicaMenor, notes.scales.pentatonicaMayor })
            Assert.Empty(Play(scale, 0, "K", "L"));
    }
}
