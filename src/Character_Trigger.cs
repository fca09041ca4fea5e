/*
 * Hands control from the character to the tractor: Start sets up on-foot control, an object tagged
 * "Pla" entering the trigger shows the image and stops character control, and fadein, five seconds
 * later, enables tractor control and hides the image.
 */
using UnityEngine;


public class Character_Trigger : MonoBehaviour
{

    public GameObject tractorcontrol;
    public GameObject charactorcontrol;
    public GameObject player_control;
    public GameObject player;
    public GameObject imagee;

    // Start is called before the first frame update
    void Start()
    {
        tractorcontrol.SetActive(false);
        charactorcontrol.SetActive(true);
        player_control.SetActive(true);
        
    }
    public void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.tag == "Pla")
        {
            imagee.SetActive(true);
            charactorcontrol.SetActive(false);
            // Invoke looks up fadein by its name string, so renaming that method silently cancels
            // the switch.
            Invoke("fadein", 5f);
        }
        
    }
    public void fadein()
    {
        
        tractorcontrol.SetActive(true);
        charactorcontrol.SetActive(false);
        player_control.SetActive(false);
        player.SetActive(true);
        imagee.SetActive(false);
    }
}
