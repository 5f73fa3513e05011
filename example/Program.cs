/*
 * Builds a game manager, then runs the fruit, face and letter scripts once each without an engine
 * loop. It then prints the score, the lives, the face flag, both sound flags and which named
 * objects are left in the scene.
 */
using UnityEngine;
using static Motor;

var gm = GM();
// All three fruits share the name fruta, so the final check is true while any one of them remains.
foreach (var tag in new[] { "Player", "Player", null }) Play<frutaScript>("fruta", tag);
gm.haycara = true;
Play<caraScript>("cara", "Player");
Play<destruirletras>("letra", null, 6);
System.Console.WriteLine($"puntos {gm.puntos} vidas {gm.vidas} haycara {gm.haycara} sonidos {gm.sonidoCara.isPlaying} " +
    $"{gm.sonidoMal.isPlaying} fruta {En("fruta")} cara {En("cara")} letra {En("letra")}");

static class Motor
{
    /// <summary>
    /// Both sounds sit on the same GM object, so GetComponent&lt;AudioSource&gt; there returns the
    /// first one, sonidoCara.
    /// </summary>
    public static control GM()
    {
        var o = new GameObject("GM");
        var gm = o.AddComponent<control>();
        gm.sonidoCara = o.AddComponent<AudioSource>();
        gm.sonidoMal = o.AddComponent<AudioSource>();
        return gm;
    }

    // A body and the script at height y, one Update, then a touch by a collider with that tag.
    public static GameObject Play<T>(string name, string tag, float y = 0) where T : Component, new()
    {
        var o = new GameObject(name);
        o.transform.position = new Vector2(0, y);
        o.AddComponent<Rigidbody2D>();
        o.AddComponent<T>();
        // Update runs before the touch, so whatever it sets on the body is already in place when
        // OnTriggerEnter2D runs.
        o.SendMessage("Update");
        o.SendMessage("OnTriggerEnter2D", new GameObject(tag) { tag = tag }.AddComponent<Collider2D>());
        return o;
    }

    public static bool En(string name) => GameObject.Find(name) != null;
}
