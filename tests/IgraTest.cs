/*
 * Drives Igra line by line as Main does and checks the printed scene: arena and goals after a
 * screen resize, paddle velocities from held keys, the ball's random diagonal start, scoring and
 * scene loading.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class IgraTest
{
    [Fact]
    public void ArenaSlijediEkran()
    {
        var igra = new Igra();
        igra.Korak("");
        Assert.Contains("igrac1 (-5.42, 0, 0)", igra.ToString());
        // At the default 800×600 the screen edge maps to (2·800−800)·5/600 ≈ 6.67 world units, and
        // the goals are expected 0.5 inside it at ±6.17.
        Assert.Contains("golovi (-6.17, 0, 0) (6.17, 0, 0)", igra.ToString());
        igra.Korak("ekran 500 1000");
        igra.Korak("");
        var scena = igra.ToString();
        Assert.Contains("igrac2 (5.42, 0, 0)", scena);
        Assert.Contains("lijevo (1, 15) (-3, 0)", scena);
        Assert.Contains("desno (1, 15) (3, 0)", scena);
        Assert.Contains("golovi (-2, 0, 0) (2, 0, 0)", scena);
    }

    [Theory]
    [InlineData("W DownArrow", "(0, 10)", "(0, -10)")]
    [InlineData("S UpArrow DownArrow", "(0, -10)", "(0, 10)")]
    [InlineData("", "(0, 0)", "(0, 0)")]
    public void IgraciIduGoreIDole(string tipke, string lijevi, string desni)
    {
        var igra = new Igra();
        // Keys held on the first frame must not carry over, so the second line alone sets each
        // velocity.
        igra.Korak("W UpArrow");
        igra.Korak(tipke);
        Assert.Equal(lijevi, igra.igrac1.rb.velocity.ToString());
        Assert.Equal(desni, igra.igrac2.rb.velocity.ToString());
    }

    [Fact]
    public void LoptaKreceNaSveDijagonale()
    {
        var brzine = Enumerable.Range(0, 100).Select(i => new Igra().lopta.rb.velocity.ToString()).Distinct().ToList();
        // Four distinct values out of 100 fresh games, each ±5 on both axes.
        Assert.Equal(4, brzine.Count());
        Assert.All(brzine, brzina => Assert.Matches(@"^\(-?5, -?5\)$", brzina));
    }

    [Fact]
    public void GolBrojiZaDrugogIgracaIVracaLoptu()
    {
        var igra = new Igra();
        igra.Korak("gol lijevi");
        Assert.Contains("lopta (0, 1.24, 0)", igra.ToString());
        // A goal on the left scores for the right player.
        Assert.Contains("score 0 1", igra.ToString());
        igra.Korak("gol desni");
        igra.Korak("gol desni");
        Assert.Contains("score 2 1", igra.ToString());
    }

    [Fact]
    public void ScenaSeUcitava()
    {
        new Igra().Korak("scena Meni");
        Assert.Equal("Meni", Application.loadedLevelName);
    }
}
