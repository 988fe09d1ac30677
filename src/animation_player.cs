/*
 * Plays the player's Animation clip each frame from the static animation_case, which other scripts
 * write, for example move_player, which sets 1, 2, 7 and 10. Cases 1 and 2 start a 0.2 s timer,
 * case 5 a 2.2 s timer, and cases 7 and 10 share a 0.9 s timer. When any timer passes its limit,
 * animation_case goes back to 0, the run loop. The chosen clip is played with StopAll on every
 * frame while its case holds.
 */
using System;
using UnityEngine;
[System.Serializable]
public class animation_player : MonoBehaviour
{
    [NonSerialized]
    public static float time_ExpTime_animation;
    [NonSerialized]
    public static int animation_case;
    private bool time_exp;
    private float time_ExpTime_animation_skill;
    private bool time_exp_skill;
    private float time_ExpTime_animation_jump;
    private bool time_exp_jump;
    public GameObject player_ob_ani;
    public virtual void Start()
    {
        time_ExpTime_animation = 0;
        animation_case = 5;
        time_exp = false;
        animation_case = 0;
        time_ExpTime_animation_skill = 0;
        time_exp_skill = false;
        time_exp_jump = false;
        time_ExpTime_animation_jump = 0;
    }
    public virtual void Update()
    {
        if (time_exp == true) time_ExpTime_animation += Time.deltaTime;
        // Once a timer passes its limit, the case is reset to 0. Whichever running timer expires
        // first ends the current case, even if that case was set by a different action.
        if (!(time_ExpTime_animation <= 0.2f))
        {
            animation_case = 0;
            time_exp = false;
            time_ExpTime_animation = 0;
        }
        if (time_exp_skill == true) time_ExpTime_animation_skill += Time.deltaTime;
        if (!(time_ExpTime_animation_skill <= 2.2f))
        {
            animation_case = 0;
            time_exp_skill = false;
            time_ExpTime_animation_skill = 0;
        }
        if (time_exp_jump == true) time_ExpTime_animation_jump += Time.deltaTime;
        if (!(time_ExpTime_animation_jump <= 0.9f))
        {
            animation_case = 0;
            time_exp_jump = false;
            time_ExpTime_animation_jump = 0;
        }
        if (animation_case == 0) player_ob_ani.animation.Play("BG_Run01", PlayMode.StopAll);
        else if (animation_case == 1)
        {
            player_ob_ani.animation.Play("BG_L_Run01", PlayMode.StopAll);
            time_exp = true;
        }
        else if (animation_case == 2)
        {
            player_ob_ani.animation.Play("BG_R_Run01", PlayMode.StopAll);
            time_exp = true;
        }
        else if (animation_case == 3) player_ob_ani.animation.Play("BG_Run00", PlayMode.StopAll);
        else if (animation_case == 4) player_ob_ani.animation.Play("BG_DrawBlade", PlayMode.StopAll);
        else if (animation_case == 5)
        {
            player_ob_ani.animation.Play("BG_Skill", PlayMode.StopAll);
            time_exp_skill = true;
        }
        else if (animation_case == 6) player_ob_ani.animation.Play("BG_Death", PlayMode.StopAll);
        else if (animation_case == 7)
        {
            player_ob_ani.animation.Play("BG_Jump", PlayMode.StopAll);
            time_exp_jump = true;
        }
        else if (animation_case == 8) player_ob_ani.animation.Play("BG_Idle", PlayMode.StopAll);
        else if (animation_case == 9) player_ob_ani.animation.Play("BG_Talk", PlayMode.StopAll);
        else if (animation_case == 10)
        {
            player_ob_ani.animation.Play("BG_Attack02", PlayMode.StopAll);
            // Case 10 reuses the jump timer, so the attack clip holds for 0.9 s before returning
            // to run.
            time_exp_jump = true;
        }
    }
}
