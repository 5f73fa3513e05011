using UnityEngine;

/// <summary>
/// Game manager on GM: speed, score, lives and sounds.
/// </summary>
public class control : MonoBehaviour
{
    public float velocidad = -5;
    public bool haycara;
    public int puntos, vidas = 3;
    public AudioSource sonidoCara, sonidoMal;

    public void Applepen() { puntos++; }
    public void Caraeto() { puntos += 5; }
    public void Vidas() { vidas--; }
    public void Praplay() { sonidoCara.Play(); }
    public void MalPlay() { sonidoMal.Play(); }
}
