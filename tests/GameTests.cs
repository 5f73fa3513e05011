/*
 * Each test builds a fresh manager, plays one script with a given tag or height, and compares the
 * results with the expected values as a single tuple.
 */
using UnityEngine;
using Xunit;
using static Motor;

public class GameTests
{
    control gm;

    /// <summary>
    /// The scene list is static and outlives each test, so the previous GM is removed first; on the
    /// first run Find gives null, which Remove simply misses.
    /// </summary>
    public GameTests() { Component.Destroy(GameObject.Find("GM")); gm = GM(); }

    [Theory]
    [InlineData("Player", 200, 1, 3)]
    [InlineData("bolisgrande", 100, 1, 3)]
    [InlineData("destruirfruta", 0, 0, 3)]
    [InlineData(null, 0, 0, 2)]
    public void Fruta(string tag, float gravity, int puntos, int vidas)
    {
        var body = Play<frutaScript>("f" + tag, tag).GetComponent<Rigidbody2D>();
        // Gravity is compared by magnitude, and the fruit is expected to stay exactly when gravity
        // is positive; a null tag is expected to cost a life and start sonidoMal.
        Assert.Equal((gm.velocidad, gravity, puntos, vidas, vidas < 3, gravity > 0), (body.velocity.x,
            float.Abs(body.gravityScale), gm.puntos, gm.vidas, gm.sonidoMal.isPlaying, En("f" + tag)));
    }

    [Theory]
    [InlineData("Player", 5)]
    [InlineData(null, 0)]
    public void Cara(string tag, int puntos)
    {
        gm.haycara = true;
        Play<caraScript>("c" + tag, tag);
        Assert.Equal((puntos, puntos > 0, false, false), (gm.puntos, gm.sonidoCara.isPlaying, gm.haycara, En("c" + tag)));
    }

    [Theory]
    [InlineData(0, true)]
    [InlineData(-8.1f, false)]
    [InlineData(6, false)]
    public void Letras(float y, bool stays)
    {
        Assert.Equal(stays, En(Play<destruirletras>("l" + y, null, y).name));
    }
}
