/*
 * Tests that load a scene through Host, step the engine and check which audio clips play and which
 * scene is active. Open must run first, because every lookup searches the objects the loaded scene
 * puts in Engine.Objects. Time then advances with Host.Run or single Engine.Frame calls before
 * each assertion.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TitleTests
{
    /// <summary>
    /// First throws if no object has this name, so a missing object fails the test.
    /// </summary>
    static AudioSource Sound(string name)
    {
        return Engine.Objects.First(o => o.name == name).GetComponent<AudioSource>();
    }

    internal static void Open(int scene)
    {
        Host.RegisterScenes();
        Host.Load(scene);
        // Steps one 60 Hz frame so the loaded scene has run once before anything is checked.
        Engine.Frame(1f / 60);
    }

    [Fact]
    public void TitleVoicePlaysOneOfTheTitleClips()
    {
        Open(0);
        Arknight arknight = Engine.Objects.First(o => o.name == "TitleVoice").GetComponent<Arknight>();
        Assert.Contains(arknight.soundPlayer.clip, arknight.arknights);
        Assert.True(arknight.soundPlayer.isPlaying);
    }

    [Theory]
    [InlineData(0, "title")]
    [InlineData(1, "main")]
    public void MusicPlaysTheIntroThenTheLoop(int scene, string music)
    {
        Open(scene);
        Assert.Equal(music + "Intro", Sound("Music").clip.name);
        Assert.Equal(0.3f, Sound("Music").volume);
        Assert.True(Sound("Music").isPlaying);
        // After 1.5 seconds the clip is expected to have switched from the intro to the loop with
        // the same prefix.
        Host.Run(1.5f);
        Assert.Equal(music + "Loop", Sound("Music").clip.name);
        Assert.True(Sound("Music").isPlaying);
    }

    [Fact]
    public void StartLoadsMainOnTheNextFrame()
    {
        Open(0);
        Host.Run(10);
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
        // The scene still reads Title right after the word; Main is expected only after the next
        // frame.
        Assert.True(Host.Word("start"));
        Engine.Frame(1f / 60);
        Assert.Equal("Main", SceneManager.GetActiveScene().name);
        Engine.Frame(1f / 60);
        Assert.Equal("mainIntro", Sound("Music").clip.name);
    }
}
