/*
 * Sets up one stage of a lane-based run. On Start it reads stage_select.stage, switches on that
 * stage's three map pieces and sets the static follow_speed and exp; some stages also set
 * game.clear_time, game.just_run and a reward skill with its drop chance, and then it starts spawn
 * coroutines. Each spawn coroutine checks the shared game.game_state and game.time_game after
 * every wait, and it creates prefabs in lanes at x = -1.5, 0 and 1.5 only while the state is 0 and
 * the time has passed both its own delay and a fixed threshold. Update waits for game.game_state
 * to reach 7 and then rolls the reward skill once.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Holds the prefab and scene references that Start hands to the spawners, plus the per-stage
/// reward settings that Update reads later.
/// </summary>
[System.Serializable]
public class monstermanager : MonoBehaviour {
//몬스터 오브젝트 선언한 곳
    public GameObject ob_m__b_000;
    public GameObject m_b001;
    public GameObject m_b002;
    public GameObject m_b003;
    public GameObject m_b004;
    public GameObject m_b005;
    public GameObject m_b006;
    public GameObject m_b007;
    public GameObject m_b008;
    public GameObject m_b009;
    public GameObject m_b010;
    public GameObject m_b011;
    public GameObject m_b012;
    public GameObject m_b013;
    public GameObject m_b014;
    public GameObject m_b015;
    public GameObject m_b016;
    public GameObject m_b017;
    public GameObject m_b018;
    public GameObject m_b019;
    public GameObject m_b020;

	/// <summary>
	/// ob_obs_004 is paired with a monster prefab in most make_new1 and make_new2 calls; ob_obs_005
	/// is used only in stages 33 to 35.
	/// </summary>
	public GameObject ob_obs_004;
	public GameObject ob_obs_005;
	public GameObject mon1;
	public GameObject mon2;
	public GameObject mon3;
	public GameObject mon4;
	public GameObject mon5;
	public GameObject mon6;
	public GameObject mon7;
	public GameObject mon8;
	public GameObject mon9;
	public GameObject mon10;
	public GameObject mon11;
	public GameObject mon12;
	public GameObject mon13;
	public GameObject mon14;
	public GameObject mon15;
	public GameObject mon16;
	public GameObject mon17;
	public GameObject mon18;

	public GameObject mon1_bim;
	public GameObject mon2_bim;
	public GameObject mon3_bim;
	public GameObject mon4_bim;
	public GameObject mon5_bim;
	public GameObject mon6_bim;
	public GameObject mon7_bim;
	public GameObject mon8_bim;
	public GameObject mon9_bim;
	public GameObject mon10_bim;
//스킬오브젝트 선언한 곳
	public GameObject reward_skill_001;
	public GameObject reward_skill_002;
	public GameObject reward_skill_003;
	public GameObject reward_skill_004;
	public GameObject reward_skill_005;
	public GameObject reward_skill_006;
	public GameObject reward_skill_007;
	public GameObject reward_skill_008;
	public GameObject reward_skill_009;
	public GameObject reward_skill_010;
	public GameObject reward_skill_011;
	public GameObject reward_skill_012;
	public GameObject reward_skill_013;
	public GameObject reward_skill_014;
	public GameObject reward_skill_015;
	public GameObject reward_skill_016;
	public GameObject reward_skill_017;
	public GameObject reward_skill_018;

    /// <summary>
    /// Holds a skill number from 1 to 18 set by Start; it stays 0 in stages that never set it, and
    /// skill_get_1 has no case 0, so those stages grant no skill.
    /// </summary>
    private int reward_skill_get;//스킬 획득 여부
	/// <summary>
	/// Compared against a uniform roll from 0 to 1; left at its default of 0 it can never pass,
	/// because the roll is never below 0.
	/// </summary>
	private float reward_skill_per;//스킬 획득 확율
	/// <summary>
	/// Start sets this true and Update clears it right after rolling, so the reward is rolled at
	/// most once per component.
	/// </summary>
	private bool one_get_skill;//스킬을 얻었는지 확인하는 곳

	/// <summary>
	/// Depth at which every lane spawner and ob1 of mon_make_follow are not both placed: the lane
	/// spawners use z_pos, while mon_make_follow uses z_pos2 for ob1 and the fixed depth 55 for
	/// ob2.
	/// </summary>
	public int z_pos;
	public int z_pos2;
	private int monout_distance;
	[System.NonSerialized]
    public static int exp;//리셋되지 않는 경험치
	[System.NonSerialized]
	public static float follow_speed;
	//몬스터 추적 페이크 오브젝트
	public GameObject ob_f01;
	public GameObject ob_f02;
	public GameObject ob_f03;
	public GameObject ob_f04;
	/// <summary>
	/// Passed as ob1 of every mon_make_follow call, so it is placed at the player's x, height 1,
	/// depth z_pos2.
	/// </summary>
	public GameObject ob_fe01;//몬스터

	//몬스터가 나오는 
	public GameObject map01_1;
	public GameObject map01_2;
	public GameObject map01_3;

	public GameObject map02_1;
	public GameObject map02_2;
	public GameObject map02_3;

	public GameObject map03_1;
	public GameObject map03_2;
	public GameObject map03_3;

	public GameObject map04_1;
	public GameObject map04_2;
	public GameObject map04_3;

	public GameObject map05_1;
	public GameObject map05_2;
	public GameObject map05_3;

	public GameObject map06_1;
	public GameObject map06_2;
	public GameObject map06_3;

	public GameObject map07_1;
	public GameObject map07_2;
	public GameObject map07_3;

	public GameObject map08_1;
	public GameObject map08_2;
	public GameObject map08_3;

	public GameObject map09_1;
	public GameObject map09_2;
	public GameObject map09_3;

//몬스터가 나오는 구간
	public void Start () {
		one_get_skill = true;//스킬 활득 가능 하게 함
		monout_distance = 5;//몬스터 출현 간격
		// Each case is one stage. The spawn calls only start coroutines, so nothing appears until
		// game.game_state is 0 and game.time_game passes each call's delay.
		switch(stage_select.stage){
		//0~5범위까지 몬스터 출현 맵 1번			
		case 0:
			MapSetting(1);
			// make_new1(3,13,0,...) makes 13 two-object waves 3 s apart; its delay of 0 is below
			// the fixed threshold of 4, so the first wave comes once time_game exceeds 4.
			StartCoroutine(make_new1(3,13,0,ob_obs_004,mon1));//출현 간격,최대수,보내는 구간,몬스터이름
			follow_speed = 10;
			exp = 30;//획득할 수 있는 경험치
			game.clear_time = 30;//특정시간에 클리어하는 곳
			game.just_run = true;//속도가 빨라짐
		break;
		case 1:
			MapSetting(1);
			// One mon_make spawn in a random lane once time_game exceeds 5, which is also above
			// the fixed threshold of 4.
			StartCoroutine(mon_make(1,       1,     5,ob_m__b_000));//출현 간격,최대수, 몇초 후에 나오는지
			follow_speed = 10;//적이 따라오는 속도
			exp = 10;//획득할 수 있는 경험치
		break;
		case 2:
			MapSetting(1);
			StartCoroutine(make_new1(3,13,0,mon2,ob_obs_004));
			// Makes 6 follow pairs, 8 s apart, starting once time_game exceeds 3;
			// mon_make_follow's own threshold is only 2, so the delay of 3 decides here.
			StartCoroutine(mon_make_follow(8,6,3,ob_fe01,ob_f01));
			game.clear_time = 45;//특정시간에 클리어하는 곳
			game.just_run = true;//속도가 빨라짐
			follow_speed = 11;
			exp = 120;
		break;
		case 3:
			MapSetting(1);
			StartCoroutine(make_new2 (4,20,0,mon3,ob_obs_004));
			StartCoroutine(mon_make_follow(6,11,4,ob_fe01,ob_f01));
			reward_skill_get=2;//몬스터가 보상으로 주는 스킬
			reward_skill_per=0.1f;//받을 수 있는 확률
			// One centred spawn: the coroutine retries every 1 s while time_game is 63 or less, so
			// the monster appears within about a second after 63.
			StartCoroutine(mon_make3    (1,1,63,m_b001));//특정시간에 등장하는 몬스터
			follow_speed = 12;
			exp = 140;
		break;
		case 4:
			MapSetting(1);
			StartCoroutine(make_new2  (3,20,0,mon3,ob_obs_004));
			StartCoroutine(mon_make_follow(6,12,3,ob_fe01,ob_f01));
			reward_skill_get=3;
			reward_skill_per=0.08f;
			StartCoroutine(mon_make3    (1,1,63,m_b002));
			follow_speed = 13;
			exp = 160;
		break;
		case 5:
			MapSetting(1);
			StartCoroutine(make_new2  (2.5f,20,0,ob_obs_004,mon3));
			// Passes ob_obs_004 for both slots, so each of these 40 waves places two copies of the
			// same obstacle, starting once time_game exceeds 52.
			StartCoroutine(make_new1    (3,40,52,ob_obs_004,ob_obs_004));
            StartCoroutine(mon_make_follow(6,18,3,ob_fe01,ob_f01));
            StartCoroutine(mon_make3    (1,1,63,m_b003));
            reward_skill_get=4;
			reward_skill_per=0.07f;
			follow_speed = 14;
			exp = 180;
		break;
//제 2구역 몬스터 밭의 구간 맵 4 
		case 6:
			MapSetting(4);
			StartCoroutine(make_new2  (4,14,0,ob_obs_004,mon5));
			StartCoroutine(mon_make_follow(5,18,3,ob_fe01,ob_f01));
			game.clear_time = 60;
			game.just_run = true;
			follow_speed = 15;
			exp = 160;
		break;
		case 7:
			MapSetting(4);
			StartCoroutine(make_new2  (3.5f,19,0,ob_obs_004,mon4));
			StartCoroutine(mon_make_follow( 5,30,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,70,m_b004));
			reward_skill_get=5;
			reward_skill_per=0.1f;
			follow_speed = 15;
			exp = 220;
		break;
		case 8:
			MapSetting(4);
			StartCoroutine(make_new2  (4.0f,20,0,ob_obs_004,mon1_bim));
			StartCoroutine(mon_make_follow( 5,30,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,70,m_b005));
			reward_skill_get=6;
			reward_skill_per=0.09f;
			follow_speed = 16;
			exp = 220;

		break;
		case 9:
			MapSetting(4);
			StartCoroutine(make_new2  (4.5f,40,0,ob_obs_004,mon1_bim));
			StartCoroutine(mon_make_follow( 5,30,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,70,m_b006));
			reward_skill_get=7;
			reward_skill_per=0.08f;
			follow_speed = 17;
			exp = 240;
		break;
//3구역 몬스터 밭의 구간 맵 3
		case 10:
			MapSetting(3);
			StartCoroutine(make_new2  (3.5f,20,0,ob_obs_004,mon1_bim));
			StartCoroutine(mon_make_follow( 4,30,3,ob_fe01,ob_f01));
			game.clear_time = 60;
			game.just_run = true;
			follow_speed = 18;
			exp = 170;
		break;
		case 11:
			MapSetting(3);
			StartCoroutine(make_new2  (3.5f,40,0,ob_obs_004,mon2_bim));
			StartCoroutine(mon_make_follow(3.8f,30,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,50,m_b007));
			reward_skill_get=8;
			reward_skill_per=0.14f;
			follow_speed = 18;
			exp = 360;
		break;
		case 12:
			MapSetting(3);
			StartCoroutine(make_new2  (3.0f,40,0,ob_obs_004,mon3_bim));
			StartCoroutine(mon_make_follow( 3.5f,30,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,60,m_b008));
			reward_skill_get=9;
			reward_skill_per=0.12f;
			follow_speed = 19;
			exp = 400;
		break;
		case 13:
			MapSetting(3);
			StartCoroutine(make_new2  (4.0f,40,0,ob_obs_004,mon4_bim));
			StartCoroutine(mon_make_follow( 3,40,3,ob_fe01,ob_f01));
			StartCoroutine(mon_make3    (1,1,80,m_b009));
			reward_skill_get=10;
			reward_skill_per=0.1f;
			follow_speed = 20;
			exp = 500;
		break;
//4구역  
		case 14:
			MapSetting(5);
			StartCoroutine(make_new2  (5.0f,40,0,ob_obs_004,mon5));
			StartCoroutine(mon_make_follow(4,40,3,ob_fe01,ob_f02));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 200;
		break;
		case 15:
			MapSetting(5);
			StartCoroutine(make_new2  (4.0f,40,0,ob_obs_004,mon5));
			StartCoroutine(mon_make_follow( 3,40,5,ob_fe01,ob_f02));
			game.clear_time = 90;
			game.just_run = true;
			follow_speed = 23;
			exp = 250;
		break;
		case 16:
			MapSetting(5);
			StartCoroutine(make_new2  (3.50f,40,0,ob_obs_004,mon5));
			StartCoroutine(mon_make_follow( 2.5f,40,7,ob_fe01,ob_f02));
			game.clear_time = 100;
			game.just_run = true;
			follow_speed = 24;
			exp = 300;
		break;
		case 17:
			MapSetting(5);
			StartCoroutine(make_new2  (3.5f,40,0,ob_obs_004,mon5));
			StartCoroutine(mon_make_follow( 3,40,3,ob_fe01,ob_f02));
			StartCoroutine(mon_make3    (1,1,80,m_b010));
			reward_skill_get=11;
			reward_skill_per=0.2f;
			follow_speed = 25;
			exp = 700;
		break;
//제 5구역 몬스터 밭의 구간 맵 6
		case 18:
			MapSetting(6);
			StartCoroutine(make_new2  (4.1f,40,0,ob_obs_004,mon6));
			StartCoroutine(mon_make_follow(   4,40,0,ob_fe01,ob_f02));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 320;
		break;
		case 19:
			MapSetting(6);
			StartCoroutine(make_new2  (4.1f,40,0,ob_obs_004,mon5_bim));
			StartCoroutine(mon_make_follow( 3.5f,40,0,ob_fe01,ob_f02));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 340;
		break;
		case 20:
			MapSetting(6);
			StartCoroutine(make_new2  (4.0f,10,0,ob_obs_004,mon6));
			// A second wave source of 10 waves that starts only after 44, running alongside the
			// first 10-wave source that starts at the fixed threshold.
			StartCoroutine(make_new2  (4.0f,10,44,ob_obs_004,mon5_bim));
			StartCoroutine(mon_make_follow( 3,40,0,ob_fe01,ob_f02));
			StartCoroutine(mon_make3    (1,1,80,m_b011));
			reward_skill_get=12;
			reward_skill_per=0.15f;
			follow_speed = 22;
			exp = 1000;
		break;
// 6구역 몬스터 밭의 구간 맵 7
		case 21:
			MapSetting(7);
			StartCoroutine(make_new2  (4.1f,40,0,ob_obs_004,mon7));
			StartCoroutine(mon_make_follow( 6,40,0,ob_fe01,ob_f02));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 400;
		break;
		case 22:
			MapSetting(7);
			StartCoroutine(make_new2  (3.1f,40,0,ob_obs_004,mon7));
			StartCoroutine(mon_make_follow( 4.5f,40,0,ob_fe01,ob_f02));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 420;
		break;
		case 23:
			MapSetting(7);
			StartCoroutine(make_new2  (2.8f,40,0,ob_obs_004,mon7));
			StartCoroutine(mon_make_follow( 3.5f,40,0,ob_fe01,ob_f02));
			StartCoroutine(mon_make3    (1,1,80,m_b012));
			reward_skill_get=13;
			reward_skill_per=0.18f;
			follow_speed = 22;
			exp = 1200;
		break;
// 7구역 몬스터 밭의 구간 맵 8
		case 24:
			MapSetting(8);
			// Stages 24 to 26 start no lane waves, only follow spawns and, in 26, one centred
			// monster.
			StartCoroutine(mon_make_follow( 2,60,0,ob_fe01,ob_f03));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 440;
		break;
		case 25:
			MapSetting(8);//맵설정 함수에 보내는 번호
			StartCoroutine(mon_make_follow( 1.5f,60,0,ob_fe01,ob_f03));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 500;
		break;
		case 26:
			MapSetting(8);
			StartCoroutine(mon_make_follow( 1.3f,70,0,ob_fe01,ob_f03));
			StartCoroutine(mon_make3    (1,1,80,m_b013));
			reward_skill_get=14;
			reward_skill_per=0.14f;
			follow_speed = 22;
			exp = 1400;
		break;
// 8구역 몬스터 밭의 구간 맵 9
		case 27:
			MapSetting(9);
			StartCoroutine(make_new2  (4.1f,40,0,ob_obs_004,mon6_bim));
			StartCoroutine(mon_make_follow( 4,40,0,ob_fe01,ob_f03));
			game.clear_time = 80;
			game.just_run = true;
StartCoroutine(mon_make3    (1,1,90,m_b013));
			follow_speed = 22;
			exp = 520;
		break;
		case 28:
			MapSetting(9);
			StartCoroutine(make_new2  (4.1f,40,0,ob_obs_004,mon6_bim));
			StartCoroutine(mon_make_follow( 3.5f,40,0,ob_fe01,ob_f03));
			game.clear_time = 80;
			game.just_run = true;
			follow_speed = 22;
			exp = 600;
		break;
		case 29:
			MapSetting(9);
			StartCoroutine(make_new2  (4.0f,10,0,ob_obs_004,mon7));
			StartCoroutine(make_new2  (4.0f,10,44,ob_obs_004,mon6_bim));
			StartCoroutine(mon_make_follow( 3,40,0,ob_fe01,ob_f03));
			StartCoroutine(mon_make3    (1,1,80,m_b014));
			reward_skill_get=15;
			reward_skill_per=0.10f;
			follow_speed = 22;
			exp = 1600;
		break;
//9구역 몬스터 밭의 구간 맵 1
		case 30:
			MapSetting(1);
			StartCoroutine(make_new2  (4.3f,50,0,ob_obs_004,mon8));
			StartCoroutine(mon_make_follow( 4,100,0,ob_fe01,ob_f03));
			StartCoroutine(mon_make3    (1,1,160,m_b015));
			follow_speed = 22;
			reward_skill_get=16;
			reward_skill_per=0.09f;
			exp = 1800;
		break;
		case 31:
			MapSetting(1);
			StartCoroutine(make_new2  (4.0f,50,0,ob_obs_004,mon9));
			StartCoroutine(mon_make_follow( 3.5f,100,0,ob_fe01,ob_f03));
			StartCoroutine(mon_make3    (1,1,180,m_b016));
			reward_skill_get=17;
			reward_skill_per=0.08f;
			follow_speed = 22;
			exp = 2000;
		break;
		case 32:
			MapSetting(1);
			StartCoroutine(make_new2  (3.4f,100,0,ob_obs_004,mon10));
			StartCoroutine(mon_make_follow( 3.4f,100,0,ob_fe01,ob_f03));
			StartCoroutine(mon_make3    (1,1,180,m_b017));
			reward_skill_get=18;
			reward_skill_per=0.07f;
			follow_speed = 22;
			exp = 2400;

		break;
//몬스터의 왼쪽 오른 쪽에서 나오는 구간
		case 33:
			MapSetting(3);
			StartCoroutine(make_new2  (5.0f,14,0,ob_obs_005,mon11));
			// The second source of 60 waves waits until time_game exceeds 60, while the first 14
			// waves start from the fixed threshold.
			StartCoroutine(make_new2  (4.3f,60,60,ob_obs_005,mon14));
			StartCoroutine(mon_make_follow( 6.2f,100,0,ob_fe01,ob_f04));
			StartCoroutine(mon_make3    (1,1,160,m_b018));
			follow_speed = 22;
			exp = 2500;
		break;
		case 34:
			MapSetting(3);
			StartCoroutine(make_new2  (4.5f,14,0,ob_obs_005,mon12));
			StartCoroutine(make_new2  (4.1f,60,60,ob_obs_005,mon15));
			StartCoroutine(mon_make3    (1,1,160,m_b019));
			StartCoroutine(mon_make_follow( 5.2f,100,0,ob_fe01,ob_f04));
			follow_speed = 22;
			exp = 2700;
			
		break;
		case 35:
			MapSetting(3);
			StartCoroutine(make_new2  (4.0f,14,0,ob_obs_005,mon13));
			StartCoroutine(make_new2  (3.7f,60,60,ob_obs_005,mon16));
			StartCoroutine(mon_make3    (1,1,160,m_b020));
			StartCoroutine(mon_make_follow( 4.7f,100,0,ob_fe01,ob_f04));
			follow_speed = 22;
			exp = 3000;
	break;

		//테스트 코드
		case 100:
			MapSetting(4);
			reward_skill_get=8;
			reward_skill_per=0.2f;
			exp = 100;
			StartCoroutine(mon_make3    (1,1,1,m_b007));
		break;
		case 101:
			MapSetting(4);
			exp = 200;
			reward_skill_get=9;
			reward_skill_per=0.15f;
			StartCoroutine(mon_make3    (1,1,1,m_b008));
		break;
		case 102:
			MapSetting(4);
			exp = 300;
			reward_skill_get=10;
			reward_skill_per=0.1f;
			StartCoroutine(mon_make3    (1,1,1,m_b009));
		break;
		case 103:
			MapSetting(4);
			exp = 400;
			reward_skill_get=11;
			reward_skill_per=0.12f;
			StartCoroutine(mon_make3    (1,1,1,m_b010));
		break;
		case 104:
			MapSetting(4);
			exp = 500;
			reward_skill_get=12;
			reward_skill_per=0.1f;
			StartCoroutine(mon_make3    (1,1,1 ,m_b011));
		break;
		case 105:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b012));
			exp = 650;
			reward_skill_get=13;
			reward_skill_per=0.09f;
		
		break;
		case 106:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b013));
			reward_skill_get=14;
			reward_skill_per=0.07f;
			exp = 700;
		break;
		case 107:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b014));
			reward_skill_get=15;
			reward_skill_per=0.05f;
			exp = 800;
		break;
		case 108:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b015));
			reward_skill_get=16;
			reward_skill_per=0.04f;
			exp = 900;
		break;
		case 109:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b016));
			reward_skill_get=17;
			reward_skill_per=0.03f;
			exp = 1000;
		break;
		case 110:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b017));
			reward_skill_get=18;
			reward_skill_per=0.02f;
			exp = 1200;
		break;
		case 111:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b018));
			exp = 1400;
		break;
		case 112:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b019));
			exp = 1500;
		break;
		case 113:
			MapSetting(4);
			StartCoroutine(mon_make3    (1,1,1,m_b020));
			exp = 1600;
		break;

		}

		// Forces a full garbage collection after setup, for every stage value, including values
		// that match no case.
		System.GC.Collect();
	}
	//위는 몬스터가 나오는 구간

	public void Update(){
		// The guard flag turns this into a one-time action at state 7; without clearing the flag,
		// every frame in that state would roll again and could switch on the skill object later.
		if(game.game_state==7&&one_get_skill==true){
			skill_get_1(reward_skill_per,reward_skill_get);	//몬스터가 준 스킬 받아오는 곳	
			one_get_skill = false;
		}
	}

	public void MapSetting(int num){
		// Only switches pieces on; a number outside 1 to 9 matches no case and does nothing.
		switch(num){
		case 1:
			map01_1.SetActive (true);
			map01_2.SetActive (true);
			map01_3.SetActive (true);
		break;
		case 2:
			map02_1.SetActive (true);
			map02_2.SetActive (true);
			map02_3.SetActive (true);
		break;
		case 3:
			map03_1.SetActive (true);
			map03_2.SetActive (true);
			map03_3.SetActive (true);
		break;
		case 4:
			map04_1.SetActive (true);
			map04_2.SetActive (true);
			map04_3.SetActive (true);
		break;
		case 5:
			map05_1.SetActive (true);
			map05_2.SetActive (true);
			map05_3.SetActive (true);
		break;
		case 6:
			map06_1.SetActive (true);
			map06_2.SetActive (true);
			map06_3.SetActive (true);
		break;
		case 7:
			map07_1.SetActive (true);
			map07_2.SetActive (true);
			map07_3.SetActive (true);
		break;
		case 8:
			map08_1.SetActive (true);
			map08_2.SetActive (true);
			map08_3.SetActive (true);
		break;
		case 9:
			map09_1.SetActive (true);
			map09_2.SetActive (true);
			map09_3.SetActive (true);
		break;
		}
	}
	/// <summary>
	/// 적을 게임 오브젝트에 생성하는 함수 [몬스터]
	/// </summary>
	public virtual IEnumerator mon_make(float gen_interval, int max_num, float sleep_time,GameObject ob){
		// Counts only real spawns. When the gate fails, make_num is decremented to cancel the
		// loop's increment, so the coroutine keeps retrying after each wait until max_num objects
		// exist, or runs forever if the gate never opens.
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
						if(game.game_state==0 &&game.time_game>sleep_time &&game.time_game > 4){
						// The integer overload of Random.Range excludes its maximum, so it gives
						// -1, 0 or 1, and this places the monster at x = -1.5, 0 or 1.5.
						Instantiate(ob, new Vector3(Random.Range(-1,2)*1.5f,0,z_pos), transform.rotation);
						} else{
						make_num--;
						}
						// Adds -1, 0 or 1 s of jitter; for example, a gen_interval of 1 waits 0, 1
						// or 2 seconds.
						yield return new WaitForSeconds(gen_interval+Random.Range(-1,2));
		}
		yield break;
	}
	/// <summary>
	/// Same gate and retry counting as mon_make, but it uses only the two outer lanes and a fixed
	/// wait.
	/// </summary>
	public virtual IEnumerator mon_make2(float gen_interval, int max_num, float sleep_time,GameObject ob){
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0 &&game.time_game>sleep_time &&game.time_game > 4){
				// Random.Range(1,3) gives 1 or 2, and 1*3-4.5 = -1.5 and 2*3-4.5 = 1.5, so the
				// spawn lands in the left or right lane.
				Instantiate(ob, new Vector3(Random.Range(1,3)*3-4.5f,0,z_pos), transform.rotation);
				//몬스터가 왼쪽 오른쪽 에서 나옴
			}else{
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
	}
	/// <summary>
	/// Same gate and retry counting as mon_make, always in the centre lane. With max_num 1 and
	/// gen_interval 1, the gate is checked once a second and the coroutine ends after its single
	/// spawn.
	/// </summary>
	public virtual IEnumerator mon_make3(float gen_interval, int max_num, float sleep_time,GameObject ob){
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0 && game.time_game>sleep_time && game.time_game > 4){
				Instantiate(ob, new Vector3(0,0,z_pos), transform.rotation);//정중앙에 나옴
				
			} else{
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
	}
	/// <summary>
	/// Its body matches mon_make3: a centred spawn with the same gate and retry counting.
	/// </summary>
	public virtual IEnumerator mon_make4(float gen_interval, int max_num, float sleep_time,GameObject ob){
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0 && game.time_game>sleep_time && game.time_game > 4){
				Instantiate(ob, new Vector3(0,0,z_pos), transform.rotation);//정중앙에 나옴
				
				
			} else{
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
	}
	/// <summary>
	/// Picks one of three caller-given integer x positions at random and places the object at
	/// height y_pos, with the same gate and retry counting as mon_make.
	/// </summary>
	public virtual IEnumerator mon_make_new(float gen_interval, int max_num, float sleep_time,GameObject ob,int x_pos1,int x_pos2,int x_pos3,int y_pos){
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0&&game.time_game>sleep_time&&game.time_game>4){
				int xx;
				
				// The integer Range gives 1, 2 or 3, so each branch below has a one-in-three
				// chance and none is skipped.
				xx = Random.Range(1,4);
				if(xx==1) Instantiate(ob, new Vector3(x_pos1,y_pos,z_pos), transform.rotation);
				else if(xx==2) Instantiate(ob, new Vector3(x_pos2,y_pos,z_pos), transform.rotation);
				else if(xx==3) Instantiate(ob, new Vector3(x_pos3,y_pos,z_pos), transform.rotation);
				
			}else{
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
	}

	/// <summary>
	/// Fills all three lanes in each wave: ob goes in two lanes and ob2 in the third, and the
	/// random value picks which lane gets ob2.
	/// </summary>
	public virtual IEnumerator  make_new2(float gen_interval, int max_num, float sleep_time,GameObject ob,GameObject ob2){
		//정중 앙에서 좌우로
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0&&game.time_game>sleep_time&&game.time_game>4){
				int xx;
				
				xx = Random.Range(1,4);
				if(xx==1){
					Instantiate(ob2, new Vector3 (0,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(-1.5f,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==2){
					Instantiate(ob,  new Vector3 (0,0,z_pos), transform.rotation);
					Instantiate(ob2, new Vector3(-1.5f,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==3){
					Instantiate(ob,  new Vector3 (0,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(-1.5f,0,z_pos), transform.rotation);
					Instantiate(ob2, new Vector3(1.5f,0,z_pos), transform.rotation);
				}
				
			}else{
				make_num--;
			}
			// The float Range picks a wait between gen_interval-1 and gen_interval+2; for example,
			// 4 gives 3 to 6 seconds, and 2.5 gives 1.5 to 4.5.
			yield return new WaitForSeconds(Random.Range(gen_interval-1, gen_interval+2));
		}
		yield break;
	}
	/// <summary>
	/// Places two objects per wave and leaves one of the three lanes empty, with the same gate and
	/// retry counting as the other spawners.
	/// </summary>
	public virtual IEnumerator make_new1(float gen_interval, int max_num, float sleep_time,GameObject ob,GameObject ob2){
		//왼 오
		int make_num;
		for(make_num=0;max_num>make_num;make_num++){
			if(game.game_state==0&&game.time_game>sleep_time&&game.time_game>4){
				int xx;
				
				// The six outcomes cover each empty lane twice, once with ob2 on each side of the
				// pair. For example, 1 and 4 both leave the centre empty, with ob2 on the right in
				// 1 and on the left in 4.
				xx = Random.Range(1,7);
				if(xx==1){
					Instantiate(ob,  new Vector3(-1.5f,0,z_pos), transform.rotation);
					Instantiate(ob2, new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==2){
					Instantiate(ob2, new Vector3(0,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==3){
					Instantiate(ob,  new Vector3(0,0,z_pos), transform.rotation);
					Instantiate(ob2, new Vector3(-1.5f,0,z_pos), transform.rotation);
				}else if(xx==4){
					Instantiate(ob2, new Vector3(-1.5f,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==5){
					Instantiate(ob,  new Vector3(0,0,z_pos), transform.rotation);
					Instantiate(ob2, new Vector3(1.5f,0,z_pos), transform.rotation);
				}else if(xx==6){
					Instantiate(ob2, new Vector3(0,0,z_pos), transform.rotation);
					Instantiate(ob,  new Vector3(-1.5f,0,z_pos), transform.rotation);
				}
				
			}else{
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
	}
	/// <summary>
	/// Places a pair at the player's current x each wave, with ob1 at height 1 and depth z_pos2 and
	/// ob2 on the ground at depth 55. It uses the same retry counting as the lane spawners.
	/// </summary>
	public virtual IEnumerator mon_make_follow(float gen_interval, int max_num, float sleep_time,GameObject ob1,GameObject ob2){
		int make_num;
		for (make_num = 0; max_num > make_num; make_num++) {
			// Its fixed threshold is 2 rather than the 4 used by the lane spawners, so with a
			// delay of 0 these pairs can start earlier than the lane waves.
			if (game.game_state==0 && game.time_game>sleep_time&&game.time_game>2) {
				// The player's x is read at the moment of each spawn, so the pair lines up with
				// wherever the player is at that time.
				Instantiate(ob1, new Vector3(player.player_taget.transform.position.x, 1, z_pos2), transform.rotation);
				Instantiate(ob2, new Vector3(player.player_taget.transform.position.x, 0, 55), transform.rotation);
			

				//추적 몬스터
			} else {
				make_num--;
			}
			yield return new WaitForSeconds(gen_interval);
		}
		yield break;
		
	}
	/// <summary>
	/// Rolls once against get_persent and, on success, switches on the reward object for
	/// skill_number. Update is the only caller shown, and it passes the values Start stored for the
	/// stage.
	/// </summary>
	public void skill_get_1(float get_persent,int skill_number){
		//몬스터가 보상으로 주는 스킬 받는 곳
		float chance = Random.Range(0.0f,1.0f);
		// For example, with get_persent 0.1 the roll must fall below 0.1, which happens about one
		// time in ten; with 0 it never happens.
		if(chance<get_persent){
			// Only numbers 1 to 18 match a case, so any other value switches nothing on, even when
			// the roll succeeds.
			switch(skill_number){
			case 1:reward_skill_001.active = true;break;
			case 2:reward_skill_002.active = true;break;
			case 3:reward_skill_003.active = true;break;
			case 4:reward_skill_004.active = true;break;
			case 5:reward_skill_005.active = true;break;
			case 6:reward_skill_006.active = true;break;
			case 7:reward_skill_007.active = true;break;
			case 8:reward_skill_008.active = true;break;
			case 9:reward_skill_009.active = true;break;
			case 10:reward_skill_010.active = true;break;
			case 11:reward_skill_011.active = true;break;
			case 12:reward_skill_012.active = true;break;
			case 13:reward_skill_013.active = true;break;
			case 14:reward_skill_014.active = true;break;
			case 15:reward_skill_015.active = true;break;
			case 16:reward_skill_016.active = true;break;
			case 17:reward_skill_017.active = true;break;
			case 18:reward_skill_018.active = true;break;
			}
		}
	}
}
