/*
 * Central controller whose static fields are shared with the other scripts. Start resets a round
 * into state 4. Update waits two seconds in that state, then starts play (state 0) and enables the
 * monster manager. While running, it adds up play time and distance. With just_run set, passing
 * clear_time moves the game to state 7, which spawns the clear box once. The box script later sets
 * state 8. Gold is added to the saved total on game over and on clear.
 */
using System;
using UnityEngine; using System.Collections;

[System.Serializable()]
public class game : MonoBehaviour
{
   public GameObject monstermanager;
   public GameObject clear_box;
   [System.NonSerialized]
   static public int[] skill_have = new int[100];
   [System.NonSerialized]
   static public int charter_case;
   [System.NonSerialized]
   static public int charter_case_2;
   [System.NonSerialized]
   static public int item_case;
   private float x;
   private float y;
   private float z;
	[System.NonSerialized]
	 static public int game_state;//0 정상 1 게임오버 2광고취소1단계 3광고취소 2단계 4레디 5일시정지 6타이틀과화면 7클리어상자 8클리어상자지켜보기 9클리어후드라이브
   [System.NonSerialized]
    static public bool boss_mode;//0 일반몹 1 보스몹
   float time_ExpTime_start;
   [System.NonSerialized]
   static public float distance;
   float obstalce_interval;
   float bird_interval;
   float quest_interval;
   [System.NonSerialized]
   static public int cloud_eat;
   [System.NonSerialized]
   static public int character_case;
   bool saved;
   [System.NonSerialized]
    static public int ingame_egg;
   [System.NonSerialized]
    static public float framespeed;
	[System.NonSerialized]
    static public bool egg_visible;
   [System.NonSerialized]
    static public float gold;

   bool die;
   bool clear_box_true;

   [System.NonSerialized]
    static public float time_game;

   [System.NonSerialized]
    static public int player_skill_1;

   [System.NonSerialized]
    static public int player_skill_2;

   [System.NonSerialized]
    static public int player_mskill;

   [System.NonSerialized]
    static public int stage_information; //뒷배경

   [System.NonSerialized]
    static public int player_lv; //플레이어 레벨 curvalue+1 한 값

   [System.NonSerialized]
    static public int player_at_dam; //플레이어 피해량

   [System.NonSerialized]
    static public float player_at_interval; //플레이어 공격시간

   [System.NonSerialized]
    static public int player_at_pass; //플레이어 공격 몇번맞아주는지

   [System.NonSerialized]
    static public float clear_time; //클리어제한시간

   [System.NonSerialized]
    static public bool just_run;
   public GameObject bgm_sound;

   bool onetime_clear;
   // Use this for initialization
    public virtual void Awake ()
   {
        QualitySettings.vSyncCount = 0;
        GC.Collect();
        sound_bgm.state_scene = 1;
        // GetInt returns 0 for a missing key, so music is on by default. Any value other than 0 or
        // 1 leaves the object as it is.
        if(PlayerPrefs.GetInt("soundonoff") == 0)
           bgm_sound.SetActive(true);
        if(PlayerPrefs.GetInt("soundonoff") == 1)
           bgm_sound.SetActive(false);
   }
	public virtual void Start ()
	{
      die = false;
      gold = 0.001257f;
      ingame_egg = 0;
      saved = false;
      cloud_eat = 0;
      charter_case = 0;
      charter_case_2 = 0;
      game_state = 4;
      distance = 0;
      obstalce_interval = 2;
      bird_interval = 3;
      quest_interval = 60;
      Time.timeScale = 1;  //시작할때
      time_ExpTime_start = 0;
      framespeed = 0;
      item_case = 0;
      egg_visible = false;
      time_game = 0;
      boss_mode = false;
      just_run = false;
      clear_box_true = true;
      onetime_clear = true;
      
	}
	public virtual void Update ()
	{
      // Equals 1 at 60 fps and 2 at 30 fps. Per-frame steps elsewhere are multiplied by it so they
      // keep pace with real time.
      framespeed = Time.deltaTime * 60;
      
		if(game_state == 4)
      {
      	animation_player.animation_case = 4;
		   time_ExpTime_start += Time.deltaTime;
      }
      // The timer only advances in state 4 and is reset here, so this fires once per countdown.
      if( (2 < time_ExpTime_start) )
		{
      	animation_player.animation_case = 0;
			game_state=0;//게임시작
	  	   time_ExpTime_start = 0;
			monstermanager.active = true;
		   time_ExpTime_start = 0;
		}
    
      // onetime_clear stops state 7 from being set again after the game moves on to 8.
      if (just_run && clear_time < time_game && (onetime_clear == true) )
         {
            game_state = 7;
            onetime_clear = false;
         }
       // Only Start in this class sets the time scale back to 1.
       if(game_state == 5)
          Time.timeScale = 0;
       if(game_state == 1)
       {
       	animation_player.animation_case = 6;
          player.color_player = 4;
          // State 1 lasts many frames, so saved limits the gold deposit to one.
          if(saved == false)
          {
             PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") + gold );
             saved = true;
          }
       }
       //게임 끝
       if( (game_state == 7) && (clear_box_true == true) )
       {
          Instantiate(clear_box,new Vector3(0,8,5),this.transform.rotation);
          animation_player.animation_case = 9;
          PlayerPrefs.SetFloat("gold", PlayerPrefs.GetFloat("gold") + gold );
          clear_box_true = false;
       }

       if(game_state == 8)
          animation_player.animation_case = 8;
     //상시 동작
      if ((game_state == 0) || (game_state == 9))
      {
         time_game += Time.deltaTime;
		 // This is not scaled by framespeed. At speed 0.8, distance grows by 0.08 each frame.
		 distance += background.background_speed * 0.1f;
	  }
	}
}
