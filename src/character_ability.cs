/*
 * Each frame this writes the ability description of the selected character into a label, in one of
 * four languages. The state field picks the language table and the static robby.player_character
 * picks the row. The text therefore follows any change of the selected character made by another
 * script on the next frame.
 */
using UnityEngine;

public class character_ability : MonoBehaviour {
/// <summary>
/// Receives the description text. It must be assigned, since it is written every frame without a
/// null check.
/// </summary>
public UILabel label;	

/// <summary>
/// Picks the language: 0 English, 1 Korean, 2 Japanese, 3 Chinese. Any other value matches no case,
/// so the label keeps whatever text it already had.
/// </summary>
public int state;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The outer switch chooses the language. Every inner switch covers the same character
		// indices 0–15, so a changed ability must be edited in all four.
		switch(state){
		case 0:
		// Indices 9–15 all show "????", and an index outside 0–15 leaves the label unchanged.
		// Example: character 6 reads "+2 LIFE STEAL" over "+150 Health".
		switch(robby.player_character){
			case 0:
				label.text = "none";
			break;
			case 1:
				label.text = "none";
			break;
		case 2:
				label.text = "+100 Health ";
			break;
		case 3:
				label.text = "+5 LIFE STEAL";
			break;
		case 4:
				label.text = "CRITICAL Damage\n2.0x";
			break;
		case 5:
				label.text = "+10% CRITICAL \n+50 Health";
			break;
		case 6:
				label.text = "+2 LIFE STEAL\n+150 Health";
			break;
		case 7:	
				label.text = "CRITICAL 100%";
			break;
			case 8:
				label.text = "none";
			break;
		case 9:
				label.text = "????";
			break;
		case 10:
				label.text = "????";
			break;
		case 11:
				label.text = "????";
			break;
		case 12:
				label.text = "????";
			break;
		case 13:
				label.text = "????";
			break;
		case 14:
				label.text = "????";
			break;
		case 15:	
				label.text = "????";
			break;
		}
			break;
		case 1:
			
				// Korean table, with the same indices and row order as the English one.
				switch(robby.player_character){
			case 0:
				label.text = "없음";
			break;
			case 1:
				label.text = "없음";
			break;
		case 2:
				label.text = "+100 최대체력 증가";
			break;
		case 3:
				label.text = "공격시\n+5 체력 흡수";
			break;
		case 4:
				label.text = "치명타 데미지\n50%증가";
			break;
		case 5:
				label.text = "+10% 치명타 확률 증가 \n+50 추가 체력";
			break;
		case 6:
				label.text = "+2 체력 흡혈\n+150 추가 체력";
			break;
		case 7:	
				label.text = "치명타 100%";
			break;
			case 8:
				label.text = "없음";
			break;
		case 9:
				label.text = "????";
			break;
		case 10:
				label.text = "????";
			break;
		case 11:
				label.text = "????";
			break;
		case 12:
				label.text = "????";
			break;
		case 13:
				label.text = "????";
			break;
		case 14:
				label.text = "????";
			break;
		case 15:	
				label.text = "????";
			break;
		}
			break;
		case 2:
				// Japanese table, with the same indices as the other three.
				switch(robby.player_character){
			case 0:
				label.text = "能力値なし";
			break;
			case 1:
				label.text = "能力値なし";
			break;
		case 2:
				label.text = "+100 追加体力";
			break;
		case 3:
				label.text = "攻撃時に\n+5体力吸収";
			break;
		case 4:
				label.text = "クリティカルダメージ\n50％増加";
			break;
		case 5:
				label.text = "+10% クリティカル\n+50 追加体力";
			break;
		case 6:
				label.text = "+2 体力吸収\n+150 追加体力";
			break;
		case 7:	
				label.text = "クリティカル100％";
			break;
			case 8:
				label.text = "能力値なし";
			break;
		case 9:
				label.text = "????";
			break;
		case 10:
				label.text = "????";
			break;
		case 11:
				label.text = "????";
			break;
		case 12:
				label.text = "????";
			break;
		case 13:
				label.text = "????";
			break;
		case 14:
				label.text = "????";
			break;
		case 15:	
				label.text = "????";
			break;
		}
			break;
			
			case 3:
					// Chinese table, which is the last language handled.
					switch(robby.player_character){
			case 0:
				label.text = "无";
			break;
			case 1:
				label.text = "无";
			break;
		case 2:
				label.text = "+100 增加耐力";
			break;
		case 3:
				label.text = "+5 耐力吸收";
			break;
		case 4:
				label.text = "暴击伤害\n在增加50％";
			break;
		case 5:
				label.text = "+10％暴击 \n+50 额外的健康";
			break;
		case 6:
				label.text = "+2 耐力吸收\n+150 额外的健康";
			break;
		case 7:	
				label.text = "100% 暴击";
			break;
			case 8:
				label.text = "无";
			break;
		case 9:
				label.text = "????";
			break;
		case 10:
				label.text = "????";
			break;
		case 11:
				label.text = "????";
			break;
		case 12:
				label.text = "????";
			break;
		case 13:
				label.text = "????";
			break;
		case 14:
				label.text = "????";
			break;
		case 15:	
				label.text = "????";
			break;
		}
			break;
		}
	
	
	}
}
