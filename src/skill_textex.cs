/*
 * Refreshes an NGUI skill-detail panel every frame from saved player data. Update picks the text
 * language from state, then, for whichever of robby.sk_1 and robby.sk_2 is true, reads a skill id
 * stored under player_1skill or player_2skill. It reads that skill's level from the skill_have
 * array at index id minus one. The level drives the cost and level labels and the per-level bonus
 * in the damage, recovery or duration text, while a switch on the id supplies the fixed name,
 * type, cooldown and description. Nothing is kept between frames, so a change to the saved values
 * shows on the next frame.
 */
using UnityEngine;

/// <summary>
/// Holds only label references and the language selector. All display data is written out in
/// Update, and each of the 18 skills appears four times (two slots in each of two languages). A
/// change to one skill's numbers or wording has to be made in all four copies, or the panel shows
/// different stats for the same skill depending on slot and language.
/// </summary>
public class skill_textex : MonoBehaviour
{


    /// <summary>
    /// Update writes to these labels with no null checks, so every one must be linked on the
    /// component before the first frame. GOLD and LV are written only when the selected skill id is
    /// 1 or more. The other seven are written by whichever case of the id switch matches.
    /// </summary>
    public UILabel NAME, LV, INFO, TYPE, DAMAGE, RECOVERY, COLDTIME, DURATION,GOLD;
    /// <summary>
    /// Read again on every frame, so changing it at runtime relabels the panel on the next Update.
    /// Any value other than 0 or 1 matches no case, so no label is written and each keeps its last
    /// text.
    /// </summary>
    public int state;// 0이면 영어, 1이면 한글
 
 /// <summary>
 /// Empty: there is no setup order to respect, and all work happens per frame in Update.
 /// </summary>
 void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Update rebuilds all label texts on every frame by re-reading PlayerPrefs, with no change
        // detection. The two language branches run the same logic and differ only in their literal
        // strings. Every formula, step and cooldown in case 0 is repeated in case 1, so numeric
        // edits must be mirrored between them.
        switch (state)
        {
            // English texts. The two slot blocks below are independent ifs, not if/else. When
            // robby.sk_1 and robby.sk_2 are both true, the second block runs last and its texts
            // stay on the shared labels. When neither is true, nothing is written this frame.
            case 0:
                {


                    // robby.sk_1 is a static flag read straight from the robby class. While it is
                    // true, this block fills the panel from the skill id saved for the first slot.
                    if (robby.sk_1)
                    {

                        // PlayerPrefs.GetInt returns 0 for a missing key, and id 0 means no skill
                        // is selected. This guard covers an empty save and also keeps the array
                        // index, id minus one, from becoming -1.
                        if (PlayerPrefs.GetInt("player_1skill") >= 1)
                        {
                            // skill_have holds one level per skill, with skill id n at index n
                            // minus one, so id 1 reads element 0. Any level of 10 or more, not
                            // only exactly 10, shows MAX in place of a cost and a level number.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] >= 10)
                            {
                                GOLD.text = "MAX";
                                LV.text = "LV. MAX";
                            }





                            // This test is the exact complement of the one above, so for any
                            // stored level exactly one of the two branches writes GOLD and LV.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] < 10)
                            {
                                // The upgrade cost grows with the square of the current level:
                                // level × level × 500. Level 1 shows 500, level 3 shows 4500 (3 ×
                                // 3 × 500), and level 9 shows 40500. The int product becomes text
                                // through string concatenation, and the leading space is part of
                                // the shown text.
                                GOLD.text = " " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] * PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] * 500;
                                // Shows the raw stored level, for example LV. 3. Levels from 10
                                // upward never reach here because they take the MAX branch.
                                LV.text = "LV. " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1];
                            }

                        }


                        // This switch is separate from the level check above. It sets the name,
                        // type, figures, cooldown and description, while GOLD and LV were already
                        // set. Ids above 18 match no case, so the seven detail labels keep their
                        // earlier text even though GOLD and LV were just updated.
                        switch (PlayerPrefs.GetInt("player_1skill"))
                        {
                            // No skill chosen: the seven detail labels are emptied. GOLD and LV
                            // are not touched on this path and keep whatever an earlier frame
                            // wrote to them.
                            case 0:
                                NAME.text = "Not selected";

                                TYPE.text = string.Empty;

                                DAMAGE.text = string.Empty;

                                RECOVERY.text = string.Empty;

                                COLDTIME.text = string.Empty;

                                DURATION.text = string.Empty;

                                INFO.text = string.Empty;
                                break;

                            // Every skill case follows one pattern. The figure that scales with
                            // level is written as base + (level − 1) × step. Figures the skill
                            // does not use show a dash, and the cooldown and description are fixed
                            // strings.
                            case 1:
                                NAME.text = "Blue sword";

                                TYPE.text = "(Technology type)";

                                // The sum is never computed: the label shows the base and the
                                // bonus as two separate terms. Level 1 gives 100 + 0, and level 10
                                // gives 100 + 270, since (10 − 1) × 30 = 270. The parentheses keep
                                // the subtraction and multiplication in int before the result is
                                // appended to the text.
                                DAMAGE.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 30;

                                RECOVERY.text = "-";

                                COLDTIME.text = "12";

                                DURATION.text = "-";

                                INFO.text = "Throw the sword forward";
                                break;

                            case 2:
                                NAME.text = "Brown Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // Recovery skills put their scaling figure in RECOVERY and a dash
                                // in DAMAGE. From this case through case 16, the step equals the
                                // base divided by four with any remainder dropped (50 gives 12).
                                // Case 1 (30) and case 17 (400) do not follow that rule. Level 10
                                // here shows 50 + 108.
                                RECOVERY.text = "50 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 12;

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 3:
                                NAME.text = "Green Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // The step of 17 is 70 divided by four with the half dropped. At
                                // level 5 the label reads 70 + 68, since 4 × 17 = 68. The cooldown
                                // text is 21.
                                RECOVERY.text = "70 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 17;

                                COLDTIME.text = "21";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 4:
                                NAME.text = "Blue Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // At level 10 this shows 100 + 225, since 9 × 25 = 225. The
                                // cooldown of 22 is one more than case 3's and two more than case
                                // 2's.
                                RECOVERY.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 25;

                                COLDTIME.text = "22";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 5:
                                NAME.text = "Black Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Cases 5 to 7 share a cooldown of 20 and the same description and
                                // differ only in base and step. At level 4 this one shows 400 +
                                // 300, since 3 × 100 = 300.
                                DAMAGE.text = "400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 100;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 6:
                                NAME.text = "Green Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Uses the same base and step as case 8, so both show identical
                                // damage text at every level. Level 2 gives 500 + 125.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 7:
                                NAME.text = "Red Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Uses the same base and step as case 9. Level 10 gives 600 +
                                // 1350, since 9 × 150 = 1350.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 8:
                                NAME.text = "Red Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // Cases 8 to 10 share a cooldown of 25 and a two-part description
                                // joined by a newline. NGUI draws that newline as a second line in
                                // the label. Level 4 here shows 500 + 375.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 9:
                                NAME.text = "Green Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // Level 3 gives 600 + 300, since 2 × 150 = 300. Only the name and
                                // the numbers differ from case 8.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 10:
                                NAME.text = "Blood Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // At level 10 this shows 700 + 1575, since 9 × 175 = 1575, the
                                // highest damage among the three dragon breath cases.
                                DAMAGE.text = "700 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 175;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 11:
                                NAME.text = "Cocoon";

                                TYPE.text = "(Technology type)";

                                // Cases 11 and 12 share base 1000 and step 250 but differ in
                                // cooldown: 25 here and 30 in case 12. Level 6 gives 1000 + 1250.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Cocoon fire" + "\n" + "(Single attack)";
                                break;

                            case 12:
                                NAME.text = "Ice Breath";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 1000 + 2250, since 9 × 250 = 2250, the same as
                                // case 11 at that level.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                DURATION.text = "-";

                                INFO.text = "Ice breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 13:
                                NAME.text = "Dark Hole";

                                TYPE.text = "(Technology type)";

                                // Level 4 gives 1200 + 900, since 3 × 300 = 900. The cooldown text
                                // is 32.
                                DAMAGE.text = "1200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 300;

                                RECOVERY.text = "-";

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "Dark Hole fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 14:
                                NAME.text = "Dark Gravity";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 1400 + 3150, since 9 × 350 = 3150. The cooldown
                                // of 35 is shared with case 15.
                                DAMAGE.text = "1400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 350;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "Dark Gravity fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 15:
                                NAME.text = "Magma Breath";

                                TYPE.text = "(Technology type)";

                                // Case 15 has the largest base and step of all damage skills.
                                // Level 2 gives 1600 + 400, and level 10 gives 1600 + 3600.
                                DAMAGE.text = "1600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "Magma Breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 16:
                                NAME.text = "Shield of the forest";

                                TYPE.text = "(Complex type)";

                                DAMAGE.text = "-";

                                // This is the Complex-type case that heals, so its scaling figure
                                // goes in RECOVERY with a dash in DAMAGE. Level 10 gives 200 +
                                // 450, since 9 × 50 = 450.
                                RECOVERY.text = "200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 50;

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "Absorb enemy projectiles" + "\n" + "Much to heal";
                                break;

                            case 17:
                                NAME.text = "Chains of Flame";

                                TYPE.text = "(Complex type)";

                                // A step of 400 against a base of 1000 breaks the quarter-of-base
                                // pattern. At level 10 this shows 1000 + 3600, well above case
                                // 11's 1000 + 2250 at the same base.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "31";

                                DURATION.text = "-";

                                INFO.text = "Create Chains of Flame" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 18:
                                NAME.text = "Heart of Ice";

                                TYPE.text = "(Defense type)";

                                DAMAGE.text = "-";

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                // The only skill whose scaling figure is DURATION. It grows by 1
                                // per level with no multiplier, so level 1 shows 8 + 0 and level
                                // 10 shows 8 + 9. Both DAMAGE and RECOVERY show a dash.
                                DURATION.text = "8 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1);

                                INFO.text = "Shield that absorbs " + "\n" + "enemy projectiles to produce.";
                                break;
                        }

                    }


                    // The same logic as the first-slot block, but keyed on player_2skill. Because
                    // it runs after that block, it overwrites every shared label it writes
                    // whenever both flags are true.
                    if (robby.sk_2)
                    {

                        // The same guard: id 0 or a missing key skips the level lookup, so index
                        // -1 is never read.
                        if (PlayerPrefs.GetInt("player_2skill") >= 1)
                        {
                            // Looks up the second slot's skill in the same skill_have array, at
                            // index id minus one. The same threshold of 10 decides MAX.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] >= 10)
                            {
                                GOLD.text = "MAX";
                                LV.text = "LV. MAX";
                            }





                            // This is the complement of the check above, so exactly one branch
                            // writes GOLD and LV for any level.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] < 10)
                            {
                                // Uses the same square rule, level × level × 500, so level 2 shows
                                // 2000. Here the text is the bare number with nothing in front of
                                // it.
                                GOLD.text =  "" +PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] * PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] * 500;
                                // Level text for the second slot, for example LV. 7. It is reached
                                // only for levels below 10.
                                LV.text = "LV. " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1];
                            }

                        }


                        // Second-slot copy of the id switch. Each case must carry the same numbers
                        // as the matching first-slot case, or one skill would show different stats
                        // depending on which slot holds it.
                        switch (PlayerPrefs.GetInt("player_2skill"))
                        {
                            // Blanks the seven detail labels. GOLD and LV keep their previous
                            // text, because the guard above skipped them for id 0.
                            case 0:
                                NAME.text = "Not selected";

                                TYPE.text = string.Empty;

                                DAMAGE.text = string.Empty;

                                RECOVERY.text = string.Empty;

                                COLDTIME.text = string.Empty;

                                DURATION.text = string.Empty;

                                INFO.text = string.Empty;
                                break;

                            case 1:
                                NAME.text = "Blue sword";

                                TYPE.text = "(Technology type)";

                                // Level 5 gives 100 + 120, since (5 − 1) × 30 = 120. The cooldown
                                // text is 12, the shortest of all the skills.
                                DAMAGE.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 30;

                                RECOVERY.text = "-";

                                COLDTIME.text = "12";

                                DURATION.text = "-";

                                INFO.text = "Throw the sword forward";
                                break;

                            case 2:
                                NAME.text = "Brown Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // Level 7 gives 50 + 72, since 6 × 12 = 72.
                                RECOVERY.text = "50 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 12;

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 3:
                                NAME.text = "Green Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // Level 10 gives 70 + 153, since 9 × 17 = 153.
                                RECOVERY.text = "70 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 17;

                                COLDTIME.text = "21";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 4:
                                NAME.text = "Blue Oger's  Reproduction";

                                TYPE.text = "(Recovery type)";

                                DAMAGE.text = "-";

                                // Level 3 gives 100 + 50, since 2 × 25 = 50.
                                RECOVERY.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 25;

                                COLDTIME.text = "22";

                                DURATION.text = "-";

                                INFO.text = "HP is recovered immediately";
                                break;

                            case 5:
                                NAME.text = "Black Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 400 + 900, since 9 × 100 = 900.
                                DAMAGE.text = "400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 100;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 6:
                                NAME.text = "Green Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Level 5 gives 500 + 500, since 4 × 125 = 500.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 7:
                                NAME.text = "Red Spider's  Poison";

                                TYPE.text = "(Technology type)";

                                // Level 3 gives 600 + 300, since 2 × 150 = 300.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "Throw the Posion forward";
                                break;

                            case 8:
                                NAME.text = "Red Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 500 + 1125, since 9 × 125 = 1125, the same as
                                // case 6 at that level.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 9:
                                NAME.text = "Green Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // Level 7 gives 600 + 900, since 6 × 150 = 900.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 10:
                                NAME.text = "Blood Dragon Breath";

                                TYPE.text = "(Technology type)";

                                // Level 2 gives 700 + 175, since 1 × 175 = 175.
                                DAMAGE.text = "700 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 175;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Dragon breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 11:
                                NAME.text = "Cocoon";

                                TYPE.text = "(Technology type)";

                                // Level 3 gives 1000 + 500, since 2 × 250 = 500.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "Cocoon fire" + "\n" + "(Single attack)";
                                break;

                            case 12:
                                NAME.text = "Ice Breath";

                                TYPE.text = "(Technology type)";

                                // Level 8 gives 1000 + 1750, since 7 × 250 = 1750.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                DURATION.text = "-";

                                INFO.text = "Ice breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 13:
                                NAME.text = "Dark Hole";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 1200 + 2700, since 9 × 300 = 2700.
                                DAMAGE.text = "1200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 300;

                                RECOVERY.text = "-";

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "Dark Hole fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 14:
                                NAME.text = "Dark Gravity";

                                TYPE.text = "(Technology type)";

                                // Level 2 gives 1400 + 350, since 1 × 350 = 350.
                                DAMAGE.text = "1400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 350;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "Dark Gravity fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 15:
                                NAME.text = "Magma Breath";

                                TYPE.text = "(Technology type)";

                                // Level 10 gives 1600 + 3600, since 9 × 400 = 3600.
                                DAMAGE.text = "1600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "Magma Breath fire" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 16:
                                NAME.text = "Shield of the forest";

                                TYPE.text = "(Complex type)";

                                DAMAGE.text = "-";

                                // Level 4 gives 200 + 150, since 3 × 50 = 150. The scaling figure
                                // is in RECOVERY, as in the first-slot copy.
                                RECOVERY.text = "200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 50;

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "Absorb enemy projectiles" + "\n" + "Much to heal";
                                break;

                            case 17:
                                NAME.text = "Chains of Flame";

                                TYPE.text = "(Complex type)";

                                // Level 3 gives 1000 + 800, since 2 × 400 = 800.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "31";

                                DURATION.text = "-";

                                INFO.text = "Create Chains of Flame" + "\n" + "(Absorbs enemy projectiles)";
                                break;

                            case 18:
                                NAME.text = "Heart of Ice";

                                TYPE.text = "(Defense type)";

                                DAMAGE.text = "-";

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                // Level 5 gives 8 + 4. The bonus is just the level minus one, with
                                // no multiplier.
                                DURATION.text = "8 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1);

                                INFO.text = "Shield that absorbs " + "\n" + "enemy projectiles to produce.";
                                break;
                        }

                    }








                    // Ends the English branch. C# requires this exit from a non-empty case, so the
                    // Korean branch never runs in the same frame.
                    break;
                }

            // Korean texts. The control flow, the level and cost rules, and every formula, step
            // and cooldown match the English branch exactly. Only the names, type labels and
            // descriptions differ.
            case 1:
                {


                    
                    // First slot again, driven by the same static flag and the same saved id key
                    // as in the English branch.
                    if (robby.sk_1)
                    {

                        // Skips the level lookup for id 0 or a missing key, so index -1 is never
                        // read.
                        if (PlayerPrefs.GetInt("player_1skill") >= 1)
                        {
                            // The MAX rule is the same: any stored level of 10 or more.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] >= 10)
                            {
                                GOLD.text = "MAX";
                                LV.text = "LV. MAX";
                            }
                            // This is the complement of the check above, so exactly one branch
                            // writes GOLD and LV.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] < 10)
                            {
                                // The cost formula is identical to the English first slot, leading
                                // space included. Level 4 gives 8000, since 4 × 4 × 500 = 8000.
                                GOLD.text = " " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] * PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] * 500;
                                // The LV. prefix stays the same in this branch, so only the number
                                // changes with the stored level.
                                LV.text = "LV. " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] ;
                            }

                        }

                        // The id switch for the first slot in Korean. Ids above 18 match no case
                        // and leave the detail labels holding earlier text.
                        switch (PlayerPrefs.GetInt("player_1skill"))
                        {
                            // Empties the detail labels. GOLD and LV are left as they were.
                            case 0:
                                NAME.text = "선택되지 않음";

                                TYPE.text = string.Empty;

                                DAMAGE.text = string.Empty;

                                RECOVERY.text = string.Empty;

                                COLDTIME.text = string.Empty;

                                DURATION.text = string.Empty;

                                INFO.text = string.Empty;
                                break;

                            case 1:
                                NAME.text = "푸른 검";

                                TYPE.text = "(기술타입)";

                                // Level 6 gives 100 + 150, since 5 × 30 = 150, the same figure the
                                // English slot-one text shows for that level.
                                DAMAGE.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 30;

                                RECOVERY.text = "-";

                                COLDTIME.text = "12";

                                DURATION.text = "-";

                                INFO.text = "전방으로 거대한 검을 던진다.";
                                break;

                            case 2:
                                NAME.text = "로우 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 3 gives 50 + 24, since 2 × 12 = 24.
                                RECOVERY.text = "50 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 12;

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 3:
                                NAME.text = "리프 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 6 gives 70 + 85, since 5 × 17 = 85.
                                RECOVERY.text = "70 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 17;

                                COLDTIME.text = "21";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 4:
                                NAME.text = "아쿠아 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 8 gives 100 + 175, since 7 × 25 = 175.
                                RECOVERY.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 25;

                                COLDTIME.text = "22";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 5:
                                NAME.text = "검은거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 2 gives 400 + 100, since 1 × 100 = 100.
                                DAMAGE.text = "400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 100;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 6:
                                NAME.text = "녹색거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 9 gives 500 + 1000, since 8 × 125 = 1000.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 7:
                                NAME.text = "붉은거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 6 gives 600 + 750, since 5 × 150 = 750.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 8:
                                NAME.text = "파이어 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 5 gives 500 + 500, since 4 × 125 = 500.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 9:
                                NAME.text = "리프 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 2 gives 600 + 150, since 1 × 150 = 150.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 10:
                                NAME.text = "블러드 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 9 gives 700 + 1400, since 8 × 175 = 1400.
                                DAMAGE.text = "700 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 175;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 11:
                                NAME.text = "코콘";

                                TYPE.text = "(기술타입)";

                                // Level 10 gives 1000 + 2250, since 9 × 250 = 2250.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "고치를 전방으로 발사한다." + "\n" + "(단일 공격)";
                                break;

                            case 12:
                                NAME.text = "아이스 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 4 gives 1000 + 750, since 3 × 250 = 750.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                DURATION.text = "-";

                                INFO.text = "전방으로 아이스 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 13:
                                NAME.text = "다크 홀";

                                TYPE.text = "(기술타입)";

                                // Level 7 gives 1200 + 1800, since 6 × 300 = 1800.
                                DAMAGE.text = "1200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 300;

                                RECOVERY.text = "-";

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "전발으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 14:
                                NAME.text = "다크 그레비티";

                                TYPE.text = "(기술타입)";

                                // Level 5 gives 1400 + 1400, since 4 × 350 = 1400.
                                DAMAGE.text = "1400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 350;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "전방으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 15:
                                NAME.text = "마그마 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 9 gives 1600 + 3200, since 8 × 400 = 3200.
                                DAMAGE.text = "1600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "전방으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 16:
                                NAME.text = "숲의 방패";

                                TYPE.text = "(복합타입)";

                                DAMAGE.text = "-";

                                // Level 10 gives 200 + 450, since 9 × 50 = 450.
                                RECOVERY.text = "200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 50;

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "적의 발사체를 막고" + "\n" + "체력을 회복시킨다.";
                                break;

                            case 17:
                                NAME.text = "화염의 결계";

                                TYPE.text = "(복합타입)"; ;

                                // Level 10 gives 1000 + 3600, since 9 × 400 = 3600.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "31";

                                DURATION.text = "-";

                                INFO.text = "전방향으로 결계를 생성한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 18:
                                NAME.text = "얼음의 방패";

                                TYPE.text = "(방어타입)";

                                DAMAGE.text = "-";

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                // Level 3 gives 8 + 2, since the duration bonus is the level minus
                                // one.
                                DURATION.text = "8 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_1skill") - 1] - 1);

                                INFO.text = "적의 발사체를 무효화시키는 " + "\n" + "방패를 생성한다.";
                                break;
                        }

                    }


                    // Second slot in Korean. It runs after the first-slot block, so when both
                    // flags are true its texts are the ones left on the labels.
                    if (robby.sk_2)
                    {

                        // The same guard against id 0, which would otherwise index -1.
                        if (PlayerPrefs.GetInt("player_2skill") >= 1)
                        {
                            // Reads the second slot's level from skill_have at index id minus one.
                            // Any level of 10 or more shows MAX.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] >= 10)
                            {
                                GOLD.text = "MAX";
                                LV.text = "LV. MAX";
                            }





                            // This is the complement of the check above, so exactly one branch
                            // writes GOLD and LV.
                            if (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] < 10)
                            {
                                // Level 5 gives 12500, since 5 × 5 × 500 = 12500. As in the
                                // English second slot, the number has nothing in front of it.
                                GOLD.text = "" + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] * PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] * 500;
                                // Reached only for levels below 10, for example LV. 9 at the last
                                // level before MAX.
                                LV.text = "LV. " + PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1];
                            }

                        }

                        // The last copy of the id switch. Its numbers must match the three other
                        // copies for each skill.
                        switch (PlayerPrefs.GetInt("player_2skill"))
                        {
                            // Empties the detail labels. GOLD and LV keep earlier text.
                            case 0:
                                NAME.text = "선택되지 않음";

                                TYPE.text = string.Empty;

                                DAMAGE.text = string.Empty;

                                RECOVERY.text = string.Empty;

                                COLDTIME.text = string.Empty;

                                DURATION.text = string.Empty;

                                INFO.text = string.Empty;
                                break;

                            case 1:
                                NAME.text = "푸른 검";

                                TYPE.text = "(기술타입)";

                                // Level 2 gives 100 + 30, since 1 × 30 = 30.
                                DAMAGE.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 30;

                                RECOVERY.text = "-";

                                COLDTIME.text = "12";

                                DURATION.text = "-";

                                INFO.text = "전방으로 거대한 검을 던진다.";
                                break;

                            case 2:
                                NAME.text = "로우 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 10 gives 50 + 108, since 9 × 12 = 108.
                                RECOVERY.text = "50 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 12;

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 3:
                                NAME.text = "리프 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 2 gives 70 + 17, since 1 × 17 = 17.
                                RECOVERY.text = "70 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 17;

                                COLDTIME.text = "21";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 4:
                                NAME.text = "아쿠아 오거의 재생력";

                                TYPE.text = "(회복타입)";

                                DAMAGE.text = "-";

                                // Level 5 gives 100 + 100, since 4 × 25 = 100.
                                RECOVERY.text = "100 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 25;

                                COLDTIME.text = "22";

                                DURATION.text = "-";

                                INFO.text = "체력이 즉시 회복된다.";
                                break;

                            case 5:
                                NAME.text = "검은거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 7 gives 400 + 600, since 6 × 100 = 600.
                                DAMAGE.text = "400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 100;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 6:
                                NAME.text = "녹색거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 3 gives 500 + 250, since 2 × 125 = 250.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 7:
                                NAME.text = "붉은거미의 독";

                                TYPE.text = "(기술타입)";

                                // Level 9 gives 600 + 1200, since 8 × 150 = 1200.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "20";

                                DURATION.text = "-";

                                INFO.text = "전방으로 독을 발사한다.";
                                break;

                            case 8:
                                NAME.text = "파이어 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 3 gives 500 + 250, matching case 6, while the cooldown is
                                // 25 rather than 20.
                                DAMAGE.text = "500 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 125;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 9:
                                NAME.text = "리프 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 10 gives 600 + 1350, since 9 × 150 = 1350.
                                DAMAGE.text = "600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 150;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 10:
                                NAME.text = "블러드 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 4 gives 700 + 525, since 3 × 175 = 525.
                                DAMAGE.text = "700 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 175;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 11:
                                NAME.text = "코콘";

                                TYPE.text = "(기술타입)";

                                // Level 7 gives 1000 + 1500, since 6 × 250 = 1500.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "25";

                                DURATION.text = "-";

                                INFO.text = "고치를 전방으로 발사한다." + "\n" + "(단일 공격)";
                                break;

                            case 12:
                                NAME.text = "아이스 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 10 gives 1000 + 2250, since 9 × 250 = 2250.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 250;

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                DURATION.text = "-";

                                INFO.text = "전방으로 아이스 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 13:
                                NAME.text = "다크 홀";

                                TYPE.text = "(기술타입)";

                                // Level 3 gives 1200 + 600, since 2 × 300 = 600.
                                DAMAGE.text = "1200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 300;

                                RECOVERY.text = "-";

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "전발으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 14:
                                NAME.text = "다크 그레비티";

                                TYPE.text = "(기술타입)";

                                // Level 8 gives 1400 + 2450, since 7 × 350 = 2450.
                                DAMAGE.text = "1400 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 350;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "전방으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 15:
                                NAME.text = "마그마 브레스";

                                TYPE.text = "(기술타입)";

                                // Level 5 gives 1600 + 1600, since 4 × 400 = 1600.
                                DAMAGE.text = "1600 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "35";

                                DURATION.text = "-";

                                INFO.text = "전방으로 브레스를 발사한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 16:
                                NAME.text = "숲의 방패";

                                TYPE.text = "(복합타입)";

                                DAMAGE.text = "-";

                                // Level 7 gives 200 + 300, since 6 × 50 = 300.
                                RECOVERY.text = "200 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 50;

                                COLDTIME.text = "32";

                                DURATION.text = "-";

                                INFO.text = "적의 발사체를 막고" + "\n" + "체력을 회복시킨다.";
                                break;

                            case 17:
                                NAME.text = "화염의 결계";

                                TYPE.text = "(복합타입)";

                                // Level 6 gives 1000 + 2000, since 5 × 400 = 2000.
                                DAMAGE.text = "1000 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1) * 400;

                                RECOVERY.text = "-";

                                COLDTIME.text = "31";

                                DURATION.text = "-";

                                INFO.text = "전방향으로 결계를 생성한다." + "\n" + "(닿는 적의 발사체를 증발시킨다.)";
                                break;

                            case 18:
                                NAME.text = "얼음의 방패";

                                TYPE.text = "(방어타입)";

                                DAMAGE.text = "-";

                                RECOVERY.text = "-";

                                COLDTIME.text = "30";

                                // Level 10 gives 8 + 9, the largest duration text any level can
                                // produce.
                                DURATION.text = "8 + " + (PlayerPrefsPro.GetIntArray("skill_have")[PlayerPrefs.GetInt("player_2skill") - 1] - 1);

                                INFO.text = "적의 발사체를 무효화시키는 " + "\n" + "방패를 생성한다.";
                                break;
                        }

                    }

                    // Ends the Korean branch. There is no default case, so a state outside 0 and 1
                    // leaves every label unchanged.
                    break;
                }


        }


	
	}
}
