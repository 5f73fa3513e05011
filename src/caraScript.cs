/*
 * Moves this object sideways at the speed read from the "GM" object's control component, and on
 * any trigger contact destroys itself and clears control.haycara, calling control's Caraeto and
 * Praplay first when the contact is tagged "Player".
 */
using UnityEngine;
using UnityEngine.UI;

public class caraScript : MonoBehaviour
{
    Rigidbody2D rb;
    public control control;

    private void Awake()
    {
        control = GameObject.Find("GM").GetComponent<control>();
        rb = GetComponent<Rigidbody2D>();

    }

    // Update is called once per frame
    void Update()
    {
        // Y velocity is overwritten with 0 every frame, cancelling any vertical speed gained in
        // between.
        rb.velocity = new Vector2(control.velocidad, 0);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            control.Caraeto();
            Destroy(gameObject);
            control.haycara = false;
            control.Praplay();
        }
        else
        {
            Destroy(gameObject);
            control.haycara = false;
        }
    }
}
