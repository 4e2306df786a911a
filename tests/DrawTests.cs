/*
 * Tests of single and ten draws in the Main scene, clicked through Host words and checked against
 * the GachaDraw statics and the objects Host wired. OpenMain sets jade and zeroes the counters,
 * Totals reads the counters in star order, and Draw clicks "draw" and returns which rarity it
 * counted. The tests cover prices, counter texts, closing, the rarity shares over 10,000 seeded
 * draws and refusals once jade runs out.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class DrawTests
{
    /// <summary>
    /// Jade and the counters are statics shared by every test and kept across scenes, so they are
    /// reset here before the scene opens.
    /// </summary>
    internal static void OpenMain(int jade)
    {
        GachaDraw.jade = jade;
        GachaDraw.totalTime = GachaDraw.total6 = GachaDraw.total5 = GachaDraw.total4 = GachaDraw.total3 = 0;
        TitleTests.Open(1);
    }

    internal static int[] Totals()
    {
        return new[] { GachaDraw.total3, GachaDraw.total4, GachaDraw.total5, GachaDraw.total6 };
    }

    static AudioSource Voice()
    {
        return Host.gachaDraw.audioManager.GetComponent<AudioSource>();
    }

    /// <summary>Counts by stars of 10,000 draws: 2% six stars, 8% five stars, 50% four stars, 40% three stars.</summary>
    internal static void AssertShares(int[] counts)
    {
        // Each range is the expected count plus or minus 50, 100, 200 and 200, for example 200 ±
        // 50 six stars, which leaves room for ordinary sampling spread; counts is indexed by
        // stars, so it needs at least seven entries.
        Assert.InRange(counts[6], 150, 250);
        Assert.InRange(counts[5], 700, 900);
        Assert.InRange(counts[4], 4800, 5200);
        Assert.InRange(counts[3], 3800, 4200);
    }

    /// <summary>Draws once and returns the stars of the rarity whose count went up.</summary>
    static int Draw()
    {
        int[] before = Totals();
        Assert.True(Host.Word("draw"));
        // Single fails the test unless exactly one counter rose by exactly one; before {4,1,0,0}
        // and after {4,2,0,0} give i = 1 and so 4 stars.
        return 3 + Enumerable.Range(0, 4).Single(i => Totals()[i] == before[i] + 1);
    }

    /// <summary>
    /// One draw costs 600 jade (80,000 to 79,400), and the star sprite is rarity_(stars - 1), so
    /// six stars show rarity_5; portrait and voice clip carry the character's name.
    /// </summary>
    [Fact]
    public void SingleDrawPaysAndShowsOneCharacter()
    {
        OpenMain(80000);
        UnityEngine.Random.InitState(1);
        int stars = Draw();
        GachaDraw draw = Host.gachaDraw;
        string name = draw.operatorName.text;
        Assert.Equal(79400, GachaDraw.jade);
        Assert.Equal(1, GachaDraw.totalTime);
        Assert.True(draw.resultBg.activeSelf);
        Assert.Equal("rarity_" + (stars - 1), draw.star.sprite.name);
        Assert.Equal(name, draw.operatorPic.sprite.name);
        Assert.Contains(draw.roleIcon.sprite.name, new[] { "先锋", "医疗", "术师", "特种", "狙击", "辅助", "近卫", "重装" });
        Assert.False(string.IsNullOrEmpty(draw.voiceText.text));
        Assert.Equal(name, Voice().clip.name);
        Assert.True(Voice().isPlaying);
    }

    /// <summary>
    /// The statics change after the scene is open, so the texts are expected to catch up within one
    /// frame, not only after a draw.
    /// </summary>
    [Fact]
    public void CountersShowJadeDrawsAndStars()
    {
        OpenMain(1234);
        GachaDraw.totalTime = 10;
        GachaDraw.total6 = 1;
        GachaDraw.total5 = 2;
        GachaDraw.total4 = 3;
        GachaDraw.total3 = 4;
        Engine.Frame(1f / 60);
        GachaDraw draw = Host.gachaDraw;
        Assert.Equal("1234", draw.jadeNum.text);
        Assert.Equal("抽卡次数：\n10", draw.drawTime.text);
        Assert.Equal(new[] { "六星数量：1", "五星数量：2", "四星数量：3", "三星数量：4" },
            new[] { draw.numOf6.text, draw.numOf5.text, draw.numOf4.text, draw.numOf3.text });
    }

    /// <summary>
    /// Card 3 is moved off the pile first, so the check that every card sits on the book shows that
    /// the ten button gathers them again; 6,000 jade pays exactly one ten draw.
    /// </summary>
    [Fact]
    public void TenButtonPaysAndOpensTheTenDrawUIWithOnePile()
    {
        OpenMain(6000);
        Host.tenDraw.drawRes[3].transform.localPosition = new Vector3(50, 0, 0);
        Assert.True(Host.Word("ten"));
        Assert.Equal(0, GachaDraw.jade);
        Assert.True(Host.drawTenButton.tenDrawUI.activeSelf);
        Assert.All(Host.tenDraw.drawRes, card => Assert.Equal(Host.tenDraw.book.localPosition, card.transform.localPosition));
        Assert.Contains("book", Host.Words());
    }

    /// <summary>
    /// Close deactivates the ten-draw UI, which is the book's panel, so "book" is no longer
    /// offered.
    /// </summary>
    [Fact]
    public void CloseHidesTheResultPanelAndTheTenDrawUI()
    {
        OpenMain(80000);
        Draw();
        Host.Word("ten");
        Assert.True(Host.Word("close"));
        Assert.False(Host.gachaDraw.resultBg.activeSelf);
        Assert.False(Host.drawTenButton.tenDrawUI.activeSelf);
        Assert.False(Host.Word("book"));
        Assert.Equal("draw ten close", Host.Words());
    }

    /// <summary>
    /// 6,000,000 jade pays exactly 10,000 draws at 600 each, and seed 7 makes the share check
    /// repeatable.
    /// </summary>
    [Fact]
    public void RaritiesKeepTheirSharesStarSpritesAndNamesAndTheCountersAddUp()
    {
        OpenMain(600 * 10000);
        UnityEngine.Random.InitState(7);
        int[] counts = new int[7];
        for (int i = 0; i < 10000; i++)
        {
            int stars = Draw();
            counts[stars]++;
            Assert.Equal("rarity_" + (stars - 1), Host.gachaDraw.star.sprite.name);
            Assert.Equal(Voice().clip.name, Host.gachaDraw.operatorName.text);
        }
        AssertShares(counts);
        Assert.Equal(10000, GachaDraw.totalTime);
        Assert.Equal(GachaDraw.totalTime, Totals().Sum());
        Assert.Equal(0, GachaDraw.jade);
    }

    /// <summary>
    /// Thirteen ten draws pay 78,000 jade but never open the book, so nothing is counted and 2,000
    /// remain; three single draws leave 200, below both prices, so the last two clicks must be
    /// refused and change nothing.
    /// </summary>
    [Fact]
    public void SpendingAllJadeEndsInRefusalsThatChangeNothing()
    {
        OpenMain(80000);
        for (int i = 0; i < 13; i++)
            Host.Word("ten");
        Host.Word("close");
        Assert.Equal(2000, GachaDraw.jade);
        for (int i = 0; i < 3; i++)
            Draw();
        string name = Host.gachaDraw.operatorName.text;
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        Host.Word("draw");
        Host.Word("ten");
        Console.SetOut(console);
        Assert.Contains("合成玉不足！", log.ToString());
        Assert.Equal(200, GachaDraw.jade);
        Assert.Equal(3, GachaDraw.totalTime);
        Assert.Equal(name, Host.gachaDraw.operatorName.text);
        Assert.Equal(name, Voice().clip.name);
        Assert.False(Host.drawTenButton.tenDrawUI.activeSelf);
    }
}
