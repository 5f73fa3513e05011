using UnityEngine;
using UnityEngine.UI;
public class frutaScript : MonoBehaviour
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
        rb.velocity = new Vector2(control.velocidad, 0);
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Range with ints excludes the upper bound, so direccion is 1 or 2, an even split between up
            // and down.
            int direccion = Random.Range(1, 3);
            if (direccion == 1)
            {
                // A strong gravity scale flings the knocked fruit off screen in one direction
                // instead of it staying in play.
                rb.gravityScale = 200;
            }
            else
            {
                rb.gravityScale = -200;
            }
            control.Applepen();
        }else if(other.gameObject.tag == "bolisgrande")
        { rb.gravityScale = 100; control.Applepen();}
        else if (other.gameObject.tag == "destruirfruta")
        { Destroy(gameObject);}
        else
        {
            control.Vidas();
            Destroy(gameObject);
            control.MalPlay();
        }
    }

}
