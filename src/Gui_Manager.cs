/*
 * Polls the shared game state every frame and switches panels to match. State 5 shows the three
 * panels, state 1 shows only the first, and state 0 hides all three. State 8 hides them and shows
 * the clear panel.
 */
using UnityEngine;

public class Gui_Manager : MonoBehaviour
{
    public GameObject ob1;
    public GameObject ob2;
    public GameObject ob3;
    public GameObject game_clear;
    bool clear_check;
    void Start()
    {
        clear_check = true;
    }
    void Update()
    {
        if (game.game_state == 5)
        {
            ob1.SetActive(true);
            ob2.SetActive(true);
            ob3.SetActive(true);
        }
        if (game.game_state == 1)
        {
            ob1.SetActive(true);
        }
        if (game.game_state == 0)
        {
            ob1.SetActive(false);
            ob2.SetActive(false);
            ob3.SetActive(false);
        }
        if (game.game_state == 8)
        {
            ob1.SetActive(false);
            ob2.SetActive(false);
            ob3.SetActive(false);
            game_clear.SetActive(true);
            if (clear_check == true)
                clear_check = false;   
        }
    }
}
