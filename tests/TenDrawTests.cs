/*
 * Tests of the ten draw, driven by Host words and Engine frames. Roll pays, fixes the seed and
 * opens the book; Until runs frames until a condition holds; Stars reads a card's rarity from its
 * back. The tests follow the cards flying out, each reveal and its order of sound, fade and flash,
 * the summary with its pictures, icons and lights, skipping at different points, repeated draws,
 * and the shares over 1,000 draws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TenDrawTests
{
    /// <summary>
    /// The summary's icons are expected under these English sprite names, while the reveal panel
    /// uses the class names on the left.
    /// </summary>
    static readonly Dictionary<string, string> EnglishIcons = new Dictionary<string, string>
    {
        ["狙击"] = "Sniper", ["术师"] = "Caster", ["先锋"] = "Vanguard", ["近卫"] = "Warrior",
        ["重装"] = "Tank", ["医疗"] = "Medic", ["辅助"] = "Support", ["特种"] = "Special",
    };

    /// <summary>
    /// The colour expected for each of a card's four summary lights, by its stars; light l belongs
    /// to card l / 4, so light 9 follows card 2.
    /// </summary>
    static readonly Dictionary<int, Color> LightColours = new Dictionary<int, Color>
    {
        [3] = new Color(1, 1, 1, 1), [4] = new Color(1, 0.12f, 1, 1), [5] = new Color(1, 1, 0, 1), [6] = new Color(1, 0.32f, 0, 1),
    };

    static TenDraw Ten => Host.tenDraw;

    /// <summary>The stars of a card, read from its back, Star/paper(stars).</summary>
    static int Stars(int card)
    {
        // A back named paper5 gives the character '5', and '5' - '0' is 5.
        string back = Ten.drawRes[card].GetComponent<Image>().sprite.name;
        Assert.Matches("^paper[3-6]$", back);
        return back[5] - '0';
    }

    /// <summary>Pays for a ten draw and opens the book; seed 35 gives the stars 6,4,6,4,4,5,3,4,4,3.</summary>
    static void Roll(int jade = 6000)
    {
        // The seed is set after the ten click and before the book click, so the draws that follow
        // it come from the book; the default 6,000 jade pays one ten draw.
        DrawTests.OpenMain(jade);
        Assert.True(Host.Word("ten"));
        UnityEngine.Random.InitState(35);
        Assert.True(Host.Word("book"));
    }

    /// <summary>Runs frames until done holds, for at most ten seconds.</summary>
    static void Until(Func<bool> done)
    {
        // At most 600 frames of 1/60 s, ten seconds of game time; the final assert fails the test
        // if the condition never held.
        for (int i = 0; i < 600 && !done(); i++)
            Engine.Frame(1f / 60);
        Assert.True(done());
    }

    static AudioSource Sound(GameObject o)
    {
        return o.GetComponent<AudioSource>();
    }

    [Fact]
    public void BookDrawsTenWithTheirCardBacksAndCounters()
    {
        Roll();
        int[] stars = Enumerable.Range(0, 10).Select(Stars).ToArray();
        Assert.Equal(new[] { 6, 4, 6, 4, 4, 5, 3, 4, 4, 3 }, stars);
        Assert.Equal(10, GachaDraw.totalTime);
        // Seed 35 gives two 3s, five 4s, one 5 and two 6s, and Totals must match those counts in
        // the same order.
        Assert.Equal(new[] { 3, 4, 5, 6 }.Select(s => stars.Count(c => c == s)), DrawTests.Totals());
        Assert.Contains("skip", Host.Words());
    }

    [Fact]
    public void AnimationSpreadsTheCardsSlidesTheBookAwayAndStartsTheFirstReveal()
    {
        // The book turns and slides toward -207, each card settles on its end point (card i at
        // -360 + 80i), the book rests for 0.6 s and then leaves for -1000; the background fades in
        // only after that, and card 0 alone flies to the camera at (0, 0, -100).
        Roll();
        Host.Run(0.05f);
        Assert.Equal(new Vector3(0, 0, 3), Ten.book.eulerAngles);
        Assert.InRange(Ten.book.localPosition.x, -206, -1);
        Host.Run(0.5f);
        Assert.Equal(new Vector3(-207, 0, 0), Ten.book.localPosition);
        Assert.Equal(Ten.endPoint.Select(p => p.localPosition), Ten.drawRes.Select(c => c.transform.localPosition));
        Host.Run(0.6f);
        Assert.Equal(new Vector3(-207, 0, 0), Ten.book.localPosition);
        Host.Run(0.5f);
        Assert.Equal(new Vector3(-1000, 0, 0), Ten.book.localPosition);
        Assert.Equal(Ten.endPoint[0].position, Ten.drawRes[0].transform.position);
        Assert.Equal(0, Ten.bg.color.a);
        Host.Run(1);
        Assert.InRange(Ten.bg.color.a, 0.1f, 0.9f);
        Until(() => Ten.drawRes[0].transform.position.Equals(Ten.m_camera.transform.position));
        Assert.Equal(Ten.endPoint[1].position, Ten.drawRes[1].transform.position);
    }

    /// <summary>
    /// With seed 35 the first card has six stars, hence rarity_5; after "next" the second card,
    /// four stars, shows rarity_3. Each Until waits for the previous one, so the test also fixes
    /// the order: star screen sound with reveal sound, background cleared, flash at full, voice
    /// playing with the panel filled, flash gone.
    /// </summary>
    [Fact]
    public void NextRevealsTheNextCardUnderTheStarScreenAndTheFlash()
    {
        Roll();
        Host.Run(10);
        Assert.Equal("rarity_5", Ten.star.sprite.name);
        Assert.True(Host.Word("next"));
        Assert.Equal(1, Ten.bg.color.a);
        Until(() => Ten.star.sprite.name == "rarity_3");
        Assert.Equal("Mixed_gacha_star_4", Sound(Ten.any).clip.name);
        Until(() => Sound(Ten.any).isPlaying);
        Assert.True(Sound(Ten.audio_ShowRes).isPlaying);
        Until(() => Ten.bg.color.a == 0);
        Until(() => Ten._light.color.a == 1);
        AudioSource voice = Sound(Ten.audioManager);
        Until(() => voice.isPlaying);
        string name = Ten.operatorName.text;
        Assert.Equal("rarity_3", Ten.operatorStar.sprite.name);
        Assert.Equal(name, Ten.operatorPic.sprite.name);
        Assert.Equal(name, voice.clip.name);
        Assert.Contains(Ten.roleIcon.sprite.name, EnglishIcons.Keys);
        Assert.False(string.IsNullOrEmpty(Ten.voiceText.text));
        Until(() => Ten._light.color.a == 0);
    }

    /// <summary>
    /// Before each "next" the panel must show card i's rarity; after the tenth the summary lists
    /// the revealed names and their English icons in reveal order, and the book is no longer
    /// offered.
    /// </summary>
    [Fact]
    public void NextAfterTheTenthRevealOpensTheSummary()
    {
        Roll();
        Host.Run(10);
        List<(string Name, string Icon)> revealed = new List<(string, string)>();
        for (int i = 0; i < 10; i++)
        {
            Assert.Equal("rarity_" + (Stars(i) - 1), Ten.operatorStar.sprite.name);
            revealed.Add((Ten.operatorName.text, Ten.roleIcon.sprite.name));
            Assert.True(Host.Word("next"));
            Host.Run(10);
        }
        Assert.True(Ten.tenFinalResult.activeSelf);
        Assert.Equal(new Color(0, 0, 0, 0), Ten.bg.color);
        Assert.Equal(0, Ten._light.color.a);
        Assert.False(Ten.skipButton.activeSelf);
        Assert.DoesNotContain("book", Host.Words().Split(' '));
        Assert.Equal(revealed.Select(r => r.Name), Ten.tenResults_Pic.Select(p => p.sprite.name));
        Assert.Equal(revealed.Select(r => EnglishIcons[r.Icon]), Ten.tenResults_Icon.Select(p => p.sprite.name));
        Assert.Equal(Enumerable.Range(0, 40).Select(l => LightColours[Stars(l / 4)]), Ten.tenResults_Light.Select(l => l.color));
    }

    /// <summary>
    /// At 2.7 s after "next" the reveal is mid-fade; skip must silence it, clear the background and
    /// flash, and fill the summary for all ten cards, unrevealed ones too.
    /// </summary>
    [Fact]
    public void SkipPartWayShowsTheSummaryWithItsSound()
    {
        Roll();
        Host.Run(10);
        string first = Ten.operatorName.text;
        Assert.True(Host.Word("next"));
        Host.Run(2.7f);
        Assert.True(Sound(Ten.audio_ShowRes).isPlaying);
        Assert.InRange(Ten.bg.color.a, 0.1f, 0.9f);
        Assert.True(Host.Word("skip"));
        Assert.True(Sound(Ten.tenFinalResult).isPlaying);
        Assert.False(Sound(Ten.audio_ShowRes).isPlaying);
        Assert.Equal(new Color(0, 0, 0, 0), Ten.bg.color);
        Assert.Equal(0, Ten._light.color.a);
        Assert.Equal(first, Ten.tenResults_Pic[0].sprite.name);
        Assert.All(Ten.tenResults_Pic.Concat(Ten.tenResults_Icon), p => Assert.NotNull(p.sprite));
        Assert.False(Host.Word("next"));
        Assert.False(Host.Word("skip"));
    }

    /// <summary>
    /// A skip at 0.1 s comes before any reveal, so the following 10 s must not start a reveal over
    /// the summary.
    /// </summary>
    [Fact]
    public void SkipWhileTheCardsFlyStartsNoRevealOverTheSummary()
    {
        Roll();
        Host.Run(0.1f);
        Assert.True(Host.Word("skip"));
        Host.Run(10);
        Assert.False(Ten.any.activeSelf);
        Assert.Equal(new Color(0, 0, 0, 0), Ten.bg.color);
        Assert.False(Sound(Ten.audio_ShowRes).isPlaying);
    }

    [Fact]
    public void EachNewTenDrawStartsFromOnePileAndRevealsItsFirstCard()
    {
        // 18,000 jade pays the three ten draws, counted as 30 at the end.
        Roll(18000);
        // The first draw ends by a skip part-way, the second by revealing all ten.
        for (int round = 0; round < 3; round++)
        {
            if (round > 0)
            {
                Assert.True(Host.Word("close"));
                Assert.True(Host.Word("ten"));
                Assert.Equal(new Vector3(0, 0, 0), Ten.book.eulerAngles);
                Assert.All(Ten.drawRes, c => Assert.Equal(Ten.book.localPosition, c.transform.localPosition));
                Assert.True(Host.Word("book"));
            }
            Host.Run(10);
            string first = Ten.operatorName.text;
            Assert.Equal("rarity_" + (Stars(0) - 1), Ten.operatorStar.sprite.name);
            for (int i = 0; i < (round == 1 ? 10 : 1); i++)
            {
                Assert.True(Host.Word("next"));
                Host.Run(10);
            }
            // In round 1 the tenth "next" opens the summary, which hides the skip button, so no
            // skip follows there.
            if (round != 1)
                Assert.True(Host.Word("skip"));
            Assert.Equal(first, Ten.tenResults_Pic[0].sprite.name);
        }
        Assert.Equal(30, GachaDraw.totalTime);
    }

    /// <summary>
    /// Ten, book and skip run with no frames between them, so each summary is read right after the
    /// draw; light i * 4 + 3 is the last of card i's four, and counts.Skip(3) lines up with Totals
    /// by stars.
    /// </summary>
    [Fact]
    public void TenDrawRaritiesKeepTheirSharesAndEverySummaryHasItsPicturesIconsAndLights()
    {
        DrawTests.OpenMain(6000 * 1000);
        UnityEngine.Random.InitState(7);
        int[] counts = new int[7];
        for (int draw = 0; draw < 1000; draw++)
        {
            Host.Word("ten");
            Host.Word("book");
            Host.Word("skip");
            for (int i = 0; i < 10; i++)
            {
                int stars = Stars(i);
                counts[stars]++;
                Assert.Contains(Ten.tenResults_Icon[i].sprite.name, EnglishIcons.Values);
                Assert.NotNull(Ten.tenResults_Pic[i].sprite);
                Assert.Equal(LightColours[stars], Ten.tenResults_Light[i * 4 + 3].color);
            }
            Host.Word("close");
        }
        DrawTests.AssertShares(counts);
        Assert.Equal(counts.Skip(3), DrawTests.Totals());
        Assert.Equal(10000, GachaDraw.totalTime);
        Assert.Equal(0, GachaDraw.jade);
    }
}
