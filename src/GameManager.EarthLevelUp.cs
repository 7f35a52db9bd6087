/*
 * Promotes the player to a higher stored game level once the amount kept as a decimal string under
 * the PlayerPrefs key levelindicate reaches a level's threshold. The work is done by one
 * GameManager method that walks an else-if chain of contiguous BigInteger ranges, one branch per
 * target level from 2 to 30, so each call promotes at most once. A matching branch rewrites
 * per-level progress flags, resets levelindicate to zero, refreshes the level label and props, and
 * for some levels shows one claim-gift slot and scrolls a customize view to it. State is shared
 * only through PlayerPrefs keys and scene objects held by the class, so levelindicate must always
 * hold an integer string that BigInteger.Parse accepts.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
using BigInteger = System.Numerics.BigInteger;

public partial class GameManager : MonoBehaviour {

    #region Level Calculations Method
    /// <summary>
    /// Tests levelindicate against each level's range in order and applies the first branch whose
    /// guards all pass. Every branch needs its own maincurrentlevelN flag at 0, autoclickerthree at
    /// 0 and EditMenu inactive. Ranges are half-open [lower, upper), and each upper bound is the
    /// next branch's lower bound, so a value sits in exactly one range. If that branch's flag is
    /// already 1, no later branch can match either, and the call changes nothing. For example,
    /// 40000 fails the first range because 40000 ≥ 35000, then matches the second and promotes to
    /// level 3. Values below 5000 match nothing.
    /// </summary>
    private void commonlevelCalucation() {
        // BigInteger is needed because later bounds pass the 64-bit long limit:
        // 19703248369745920000 is above 9223372036854775807. Parse throws on a string that is not
        // an integer. The stored value is parsed twice in this condition and twice again in each
        // later else-if that gets evaluated.
        if (PlayerPrefs.GetInt("maincurrentlevel2") == 0 &&
        PlayerPrefs.GetInt("autoclickerthree") == 0 &&
        !EditMenu.activeSelf &&
        (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("35000"))) {
            // Marks levels 1 and 2 as reached. Each branch fills currentlevel1 through
            // currentlevelN with its own N, so a value that jumps several ranges at once still
            // marks the levels it skipped.
            for (int i = 1; i <= 2; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            // maincurrentlevel2 is also this branch's own guard. Setting it to 1 stops this branch
            // from firing again for as long as the key stays set.
            for (int i = 1; i <= 2; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            // Clears all 30 mainonlyonelevel flags before the next step sets the current one. This
            // leaves exactly one of them at 1; doing the two steps the other way round would leave
            // none set for the new level.
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Level 2 becomes the single active mainonlyonelevel flag.
            PlayerPrefs.SetInt("mainonlyonelevel2", 1);
            // tempCustBtn0 makes this reward one-time. commonClaimReward and the scroll move run
            // only while the flag is 0, and the flag is set afterwards so a later pass through
            // this branch skips them.
            if (PlayerPrefs.GetInt("tempCustBtn0") == 0) {
                commonClaimReward();
                // The clip offset and the content position move as a pair. In every branch the
                // offset y is minus (position y + 70); here that is -(0 + 70) = -70. When one
                // value of a slot changes, the other must change with it.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
                PlayerPrefs.SetInt("tempCustBtn0", 1);
            }
            // gamelevel is stored before the label reads it back from PlayerPrefs, so the label
            // shows the new level rather than the old one.
            PlayerPrefs.SetInt("gamelevel", 2);
            // Setting levelindicate to zero puts it below every range, since the lowest bound is
            // 5000. The next call then does nothing until the amount has grown again.
            PlayerPrefs.SetString("levelindicate", "0");
            // The one-shot clip plays on every promotion, including repeat reward slots.
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // earthPropObjects runs after gamelevel is written, so any read of that key inside it
            // returns the promoted level.
            earthPropObjects();
            #region ClaimReward Objects
            // Hides every claim-gift prop, then shows only index 1. In every reward branch the
            // prop index is one above the label index and the tempCustBtn number: slot 0 shows
            // prop 1 and labels 0.
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            claimGiftsProps[1].SetActive(true);
            // The labels use the same hide-all-then-show-one pattern. The level-30 branch uses
            // label index 20 and prop index 21, so the arrays need at least 21 labels and 22
            // props.
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[0].gameObject.SetActive(true);
            // The benefit labels share the index of claimgiftLabel in every branch, so both label
            // rows always show the same slot.
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[0].gameObject.SetActive(true);
            #endregion
            // The L2.earth key records that the analytics event was sent. The custom event
            // therefore fires at most once for this level while the key stays set.
            if (PlayerPrefs.GetInt("L2.earth") == 0) {
                Analytics.CustomEvent("L2.earth");
                PlayerPrefs.SetInt("L2.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel3") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("35000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("250000"))) {
            // Covers the range [35000, 250000) and promotes to level 3. A value of 40000 lands
            // here and sets currentlevel1..3 and maincurrentlevel1..3 to 1.
            for (int i = 1; i <= 3; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 3; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Level 3 is now the only mainonlyonelevel flag at 1, because the loop above cleared
            // the other 29.
            PlayerPrefs.SetInt("mainonlyonelevel3", 1);
            // Reward slot 1 uses tempCustBtn1, prop index 2 and label index 1. Its scroll values
            // match slot 0: offset -70 and position 0.
            if (PlayerPrefs.GetInt("tempCustBtn1") == 0) {
                commonClaimReward();
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -70f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 0, 0);
                PlayerPrefs.SetInt("tempCustBtn1", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 3);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Only prop 2 stays visible after the hide loop, replacing slot 0's prop 1.
            claimGiftsProps[2].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[1].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[1].gameObject.SetActive(true);
            #endregion
            // The L3.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L3.earth") == 0) {
                Analytics.CustomEvent("L3.earth");
                PlayerPrefs.SetInt("L3.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel4") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("250000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1580000"))) {
            // Covers the range [250000, 1580000) and promotes to level 4. A value of 1000000 lands
            // here because it is at least 250000 and below 1580000.
            for (int i = 1; i <= 4; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 4; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel4", 1);
            // Reward slot 2 is the first one that scrolls past the top of the customize view.
            if (PlayerPrefs.GetInt("tempCustBtn2") == 0) {
                commonClaimReward();
                // Slot 2 uses position 146, so the offset is -(146 + 70) = -216.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -216f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 146f, 0);
                PlayerPrefs.SetInt("tempCustBtn2", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 4);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Slot 2 shows prop index 3, label index 2 and benefit label index 2.
            claimGiftsProps[3].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[2].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[2].gameObject.SetActive(true);
            #endregion
            // The L4.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L4.earth") == 0) {
                Analytics.CustomEvent("L4.earth");
                PlayerPrefs.SetInt("L4.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel5") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1580000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("22840000"))) {
            // Covers the range [1580000, 22840000) and promotes to level 5, marking levels 1 to 5
            // in both progress key sets.
            for (int i = 1; i <= 5; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 5; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel5", 1);
            // Reward slot 3 uses tempCustBtn3, prop index 4 and label index 3.
            if (PlayerPrefs.GetInt("tempCustBtn3") == 0) {
                commonClaimReward();
                // Position 286 gives an offset of -(286 + 70) = -356.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -356f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 286f, 0);
                PlayerPrefs.SetInt("tempCustBtn3", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 5);
            // levelindicate is reset and the clip plays in one statement line; the effect is the
            // same as in the other branches.
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 4 is the only claim-gift prop left active.
            claimGiftsProps[4].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[3].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[3].gameObject.SetActive(true);
            #endregion
            // The L5.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L5.earth") == 0) {
                Analytics.CustomEvent("L5.earth");
                PlayerPrefs.SetInt("L5.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel6") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("22840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))) {
            // Covers the range [22840000, 286720000) and promotes to level 6.
            for (int i = 1; i <= 6; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 6; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel6", 1);
            // Reward slot 4 uses tempCustBtn4, prop index 5 and label index 4.
            if (PlayerPrefs.GetInt("tempCustBtn4") == 0) {
                commonClaimReward();
                // Position 426 gives an offset of -(426 + 70) = -496.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -496f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 426f, 0);
                PlayerPrefs.SetInt("tempCustBtn4", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 6);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 5 and labels 4 become the visible claim-gift slot.
            claimGiftsProps[5].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[4].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[4].gameObject.SetActive(true);
            #endregion
            // The L6.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L6.earth") == 0) {
                Analytics.CustomEvent("L6.earth");
                PlayerPrefs.SetInt("L6.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel7") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2293760000"))) {
            // Covers the range [286720000, 2293760000) and promotes to level 7. The upper bound is
            // eight times the lower: 286720000 × 8 = 2293760000.
            for (int i = 1; i <= 7; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 7; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel7", 1);
            // Reward slot 5 uses tempCustBtn5, prop index 6 and label index 5.
            if (PlayerPrefs.GetInt("tempCustBtn5") == 0) {
                commonClaimReward();
                // Position 566 gives an offset of -(566 + 70) = -636.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -636f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 566f, 0);
                PlayerPrefs.SetInt("tempCustBtn5", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 7);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 6 and labels 5 are shown; every other entry of the three arrays is hidden.
            claimGiftsProps[6].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[5].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[5].gameObject.SetActive(true);
            #endregion
            // The L7.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L7.earth") == 0) {
                Analytics.CustomEvent("L7.earth");
                PlayerPrefs.SetInt("L7.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel8") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))) {
            // Covers the range [2293760000, 18350080000) and promotes to level 8. This branch has
            // no tempCustBtn reward, scroll move or claim-gift update, so the props, labels and
            // scroll position left by the last reward stay as they were.
            for (int i = 1; i <= 8; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 8; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Level 8 becomes the single active mainonlyonelevel flag, even though no reward slot
            // goes with it.
            PlayerPrefs.SetInt("mainonlyonelevel8", 1);
            PlayerPrefs.SetInt("gamelevel", 8);
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L8.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L8.earth") == 0) {
                Analytics.CustomEvent("L8.earth");
                PlayerPrefs.SetInt("L8.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel9") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("146800640000"))) {
            // Covers the range [18350080000, 146800640000) and promotes to level 9. Like level 8,
            // it has no reward slot and leaves the claim-gift objects untouched.
            for (int i = 1; i <= 9; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 9; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel9", 1);
            // gamelevel goes straight to 9 after the flag updates, because there is no reward
            // block in between.
            PlayerPrefs.SetInt("gamelevel", 9);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L9.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L9.earth") == 0) {
                Analytics.CustomEvent("L9.earth");
                PlayerPrefs.SetInt("L9.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel10") == 0 &&
               PlayerPrefs.GetInt("autoclickerthree") == 0 &&
               !EditMenu.activeSelf &&
               (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))) {
            // Covers the range [146800640000, 1174405120000) and promotes to level 10, filling in
            // all ten currentlevel and maincurrentlevel keys.
            for (int i = 1; i <= 10; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 10; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel10", 1);
            // Reward numbering skips levels 8 and 9, so level 10 uses slot 6: tempCustBtn6, label
            // 6 and prop 7.
            if (PlayerPrefs.GetInt("tempCustBtn6") == 0) {
                commonClaimReward();
                // Position 708 gives an offset of -(708 + 70) = -778.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -778f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 708f, 0);
                PlayerPrefs.SetInt("tempCustBtn6", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 10);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 7 is shown here even though gamelevel is 10, because the prop index follows the
            // slot number, not the level.
            claimGiftsProps[7].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[6].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[6].gameObject.SetActive(true);
            #endregion
            // The L10.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L10.earth") == 0) {
                Analytics.CustomEvent("L10.earth");
                PlayerPrefs.SetInt("L10.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel11") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
           !EditMenu.activeSelf &&
           (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("9395240960000"))) {
            // Covers the range [1174405120000, 9395240960000) and promotes to level 11.
            for (int i = 1; i <= 11; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 11; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel11", 1);
            // Reward slot 7 uses tempCustBtn7, prop index 8 and label index 7.
            if (PlayerPrefs.GetInt("tempCustBtn7") == 0) {
                commonClaimReward();
                // Position 844 gives an offset of -(844 + 70) = -914.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -914f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 844f, 0);
                PlayerPrefs.SetInt("tempCustBtn7", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 11);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 8 and labels 7 become the visible claim-gift slot.
            claimGiftsProps[8].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[7].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[7].gameObject.SetActive(true);
            #endregion
            // The L11.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L11.earth") == 0) {
                Analytics.CustomEvent("L11.earth");
                PlayerPrefs.SetInt("L11.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel12") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))) {
            // Covers the range [9395240960000, 75161927680000) and promotes to level 12.
            for (int i = 1; i <= 12; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 12; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel12", 1);
            // Reward slot 8 uses tempCustBtn8, prop index 9 and label index 8.
            if (PlayerPrefs.GetInt("tempCustBtn8") == 0) {
                commonClaimReward();
                // Position 983 gives an offset of -(983 + 70) = -1053.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1053f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 983f, 0);
                PlayerPrefs.SetInt("tempCustBtn8", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 12);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 9 and labels 8 become the visible claim-gift slot.
            claimGiftsProps[9].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[8].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[8].gameObject.SetActive(true);
            #endregion
            // The L12.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L12.earth") == 0) {
                Analytics.CustomEvent("L12.earth");
                PlayerPrefs.SetInt("L12.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel13") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("601295421440000"))) {
            // Covers the range [75161927680000, 601295421440000) and promotes to level 13.
            for (int i = 1; i <= 13; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 13; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel13", 1);
            // Reward slot 9 uses tempCustBtn9, prop index 10 and label index 9.
            if (PlayerPrefs.GetInt("tempCustBtn9") == 0) {
                commonClaimReward();
                // Position 1123 gives an offset of -(1123 + 70) = -1193.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1193f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1123f, 0);
                PlayerPrefs.SetInt("tempCustBtn9", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 13);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 10 and labels 9 become the visible claim-gift slot.
            claimGiftsProps[10].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[9].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[9].gameObject.SetActive(true);
            #endregion
            // The L13.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L13.earth") == 0) {
                Analytics.CustomEvent("L13.earth");
                PlayerPrefs.SetInt("L13.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel14") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))) {
            // Covers the range [601295421440000, 4810363371520000) and promotes to level 14.
            for (int i = 1; i <= 14; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 14; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel14", 1);
            // Reward slot 10 uses tempCustBtn10, prop index 11 and label index 10.
            if (PlayerPrefs.GetInt("tempCustBtn10") == 0) {
                commonClaimReward();
                // Position 1268 gives an offset of -(1268 + 70) = -1338.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1338f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1268f, 0);
                PlayerPrefs.SetInt("tempCustBtn10", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 14);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 11 and labels 10 become the visible claim-gift slot.
            claimGiftsProps[11].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[10].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[10].gameObject.SetActive(true);
            #endregion
            // The L14.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L14.earth") == 0) {
                Analytics.CustomEvent("L14.earth");
                PlayerPrefs.SetInt("L14.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel15") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("38482906972160000"))) {
            // Covers the range [4810363371520000, 38482906972160000) and promotes to level 15.
            // This branch starts a run of three levels with no reward slot, so the claim-gift
            // objects keep showing slot 10.
            for (int i = 1; i <= 15; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 15; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel15", 1);
            // Without a reward block, gamelevel is written right after the mainonlyonelevel flags.
            PlayerPrefs.SetInt("gamelevel", 15);
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L15.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L15.earth") == 0) {
                Analytics.CustomEvent("L15.earth");
                PlayerPrefs.SetInt("L15.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel16") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))) {
            // Covers the range [38482906972160000, 307863255777280000) and promotes to level 16.
            // It has no reward slot.
            for (int i = 1; i <= 16; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 16; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel16", 1);
            PlayerPrefs.SetInt("gamelevel", 16);
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // Props are refreshed for level 16 even though the claim-gift objects are not changed.
            earthPropObjects();
            // The L16.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L16.earth") == 0) {
                Analytics.CustomEvent("L16.earth");
                PlayerPrefs.SetInt("L16.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel17") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("2462906046218240000"))) {
            // Covers the range [307863255777280000, 2462906046218240000) and promotes to level 17.
            // It has no reward slot. Both bounds still fit in a long; the next branch's upper
            // bound is the first that does not.
            for (int i = 1; i <= 17; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 17; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel17", 1);
            PlayerPrefs.SetInt("gamelevel", 17);
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            // earthPropObjects runs for level 17 with the claim-gift slot still at 10.
            earthPropObjects();
            // The L17.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L17.earth") == 0) {
                Analytics.CustomEvent("L17.earth");
                PlayerPrefs.SetInt("L17.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel18") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))) {
            // Covers the range [2462906046218240000, 19703248369745920000) and promotes to level
            // 18. Its upper bound already exceeds the long range.
            for (int i = 1; i <= 18; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 18; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel18", 1);
            // Reward numbering resumes at slot 11: tempCustBtn11, prop index 12 and label index
            // 11.
            if (PlayerPrefs.GetInt("tempCustBtn11") == 0) {
                commonClaimReward();
                // Position 1400 gives an offset of -(1400 + 70) = -1470.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1470f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1400f, 0);
                PlayerPrefs.SetInt("tempCustBtn11", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 18);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 12 and labels 11 replace the slot-10 objects shown since level 14.
            claimGiftsProps[12].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[11].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[11].gameObject.SetActive(true);
            #endregion
            // The L18.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L18.earth") == 0) {
                Analytics.CustomEvent("L18.earth");
                PlayerPrefs.SetInt("L18.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel19") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("157625986957967360000"))) {
            // Covers the range [19703248369745920000, 157625986957967360000) and promotes to level
            // 19.
            for (int i = 1; i <= 19; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 19; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel19", 1);
            // Reward slot 12 uses tempCustBtn12, prop index 13 and label index 12.
            if (PlayerPrefs.GetInt("tempCustBtn12") == 0) {
                commonClaimReward();
                // Position 1544 gives an offset of -(1544 + 70) = -1614.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1614f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1544f, 0);
                PlayerPrefs.SetInt("tempCustBtn12", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 19);
            PlayerPrefs.SetString("levelindicate", "0"); audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 13 and labels 12 become the visible claim-gift slot.
            claimGiftsProps[13].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[12].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[12].gameObject.SetActive(true);
            #endregion
            // The L19.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L19.earth") == 0) {
                Analytics.CustomEvent("L19.earth");
                PlayerPrefs.SetInt("L19.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel20") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
               !EditMenu.activeSelf &&
               (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1261007895663738880000"))) {
            // Covers the range [157625986957967360000, 1261007895663738880000) and promotes to
            // level 20.
            for (int i = 1; i <= 20; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 20; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel20", 1);
            // Reward slot 13 uses tempCustBtn13, prop index 14 and label index 13.
            if (PlayerPrefs.GetInt("tempCustBtn13") == 0) {
                commonClaimReward();
                // Position 1680 gives an offset of -(1680 + 70) = -1750.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1750f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1680f, 0);
                PlayerPrefs.SetInt("tempCustBtn13", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 20);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 14 and labels 13 become the visible claim-gift slot.
            claimGiftsProps[14].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[13].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[13].gameObject.SetActive(true);
            #endregion
            // The L20.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L20.earth") == 0) {
                Analytics.CustomEvent("L20.earth");
                PlayerPrefs.SetInt("L20.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel21") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
               !EditMenu.activeSelf &&
               (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("10088063165309911040000"))) {
            // Covers the range [1261007895663738880000, 10088063165309911040000) and promotes to
            // level 21.
            for (int i = 1; i <= 21; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 21; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel21", 1);
            // Reward slot 14 uses tempCustBtn14, prop index 15 and label index 14.
            if (PlayerPrefs.GetInt("tempCustBtn14") == 0) {
                commonClaimReward();
                // Position 1820 gives an offset of -(1820 + 70) = -1890.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -1890f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1820f, 0);
                PlayerPrefs.SetInt("tempCustBtn14", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 21);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 15 and labels 14 become the visible claim-gift slot.
            claimGiftsProps[15].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[14].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[14].gameObject.SetActive(true);
            #endregion
            // The L21.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L21.earth") == 0) {
                Analytics.CustomEvent("L21.earth");
                PlayerPrefs.SetInt("L21.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel22") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
               !EditMenu.activeSelf &&
               (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80704505322479288320000"))) {
            // Covers the range [10088063165309911040000, 80704505322479288320000) and promotes to
            // level 22.
            for (int i = 1; i <= 22; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 22; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel22", 1);
            // Reward slot 15 uses tempCustBtn15, prop index 16 and label index 15.
            if (PlayerPrefs.GetInt("tempCustBtn15") == 0) {
                commonClaimReward();
                // Position 1963 gives an offset of -(1963 + 70) = -2033.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2033f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 1963f, 0);
                PlayerPrefs.SetInt("tempCustBtn15", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 22);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 16 and labels 15 become the visible claim-gift slot.
            claimGiftsProps[16].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[15].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[15].gameObject.SetActive(true);
            #endregion
            // The L22.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L22.earth") == 0) {
                Analytics.CustomEvent("L22.earth");
                PlayerPrefs.SetInt("L22.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel23") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
               !EditMenu.activeSelf &&
               (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("92233720368547758070000"))) {
            // Covers the range [80704505322479288320000, 92233720368547758070000) and promotes to
            // level 23. It has no reward slot, and the claim-gift objects keep showing slot 15.
            for (int i = 1; i <= 23; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 23; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            // Level 23 becomes the single active mainonlyonelevel flag.
            PlayerPrefs.SetInt("mainonlyonelevel23", 1);
            PlayerPrefs.SetInt("gamelevel", 23);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L23.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L23.earth") == 0) {
                Analytics.CustomEvent("L23.earth");
                PlayerPrefs.SetInt("L23.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel24") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("737869762948382064560000"))) {
            // Covers the range [92233720368547758070000, 737869762948382064560000) and promotes to
            // level 24. It has no reward slot.
            for (int i = 1; i <= 24; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 24; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel24", 1);
            // gamelevel 24 is written before the label reads it back.
            PlayerPrefs.SetInt("gamelevel", 24);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L24.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L24.earth") == 0) {
                Analytics.CustomEvent("L24.earth");
                PlayerPrefs.SetInt("L24.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel25") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
            !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5902958103587056516480000"))) {
            // Covers the range [737869762948382064560000, 5902958103587056516480000) and promotes
            // to level 25. It has no reward slot.
            for (int i = 1; i <= 25; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 25; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel25", 1);
            // gamelevel 25 is written before the label reads it back.
            PlayerPrefs.SetInt("gamelevel", 25);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            // The L25.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L25.earth") == 0) {
                Analytics.CustomEvent("L25.earth");
                PlayerPrefs.SetInt("L25.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel26") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
              !EditMenu.activeSelf &&
              (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("47223664828696452131840000"))) {
            // Covers the range [5902958103587056516480000, 47223664828696452131840000) and
            // promotes to level 26.
            for (int i = 1; i <= 26; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 26; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel26", 1);
            // Reward slot 16 uses tempCustBtn16, prop index 17 and label index 16.
            if (PlayerPrefs.GetInt("tempCustBtn16") == 0) {
                commonClaimReward();
                // Position 2100 gives an offset of -(2100 + 70) = -2170.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2170f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2100f, 0);
                PlayerPrefs.SetInt("tempCustBtn16", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 26);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 17 and labels 16 replace the slot-15 objects shown since level 22.
            claimGiftsProps[17].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[16].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[16].gameObject.SetActive(true);
            #endregion
            // The L26.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L26.earth") == 0) {
                Analytics.CustomEvent("L26.earth");
                PlayerPrefs.SetInt("L26.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel27") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
             !EditMenu.activeSelf &&
             (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("377789318629571617064720000"))) {
            // Covers the range [47223664828696452131840000, 377789318629571617064720000) and
            // promotes to level 27.
            for (int i = 1; i <= 27; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 27; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel27", 1);
            // Reward slot 17 uses tempCustBtn17, prop index 18 and label index 17.
            if (PlayerPrefs.GetInt("tempCustBtn17") == 0) {
                commonClaimReward();
                // Position 2243 gives an offset of -(2243 + 70) = -2313.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2313f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2243f, 0);
                PlayerPrefs.SetInt("tempCustBtn17", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 27);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 18 and labels 17 become the visible claim-gift slot.
            claimGiftsProps[18].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[17].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[17].gameObject.SetActive(true);
            #endregion
            // The L27.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L27.earth") == 0) {
                Analytics.CustomEvent("L27.earth");
                PlayerPrefs.SetInt("L27.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel28") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 && !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("3022314549036572936437760000"))) {
            // Covers the range [377789318629571617064720000, 3022314549036572936437760000) and
            // promotes to level 28.
            for (int i = 1; i <= 28; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 28; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel28", 1);
            // Reward slot 18 uses tempCustBtn18, prop index 19 and label index 18.
            if (PlayerPrefs.GetInt("tempCustBtn18") == 0) {
                commonClaimReward();
                // Position 2382 gives an offset of -(2382 + 70) = -2452.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2452f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2382f, 0);
                PlayerPrefs.SetInt("tempCustBtn18", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 28);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 19 and labels 18 become the visible claim-gift slot.
            claimGiftsProps[19].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[18].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[18].gameObject.SetActive(true);
            #endregion
            // The L28.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L28.earth") == 0) {
                Analytics.CustomEvent("L28.earth");
                PlayerPrefs.SetInt("L28.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel29") == 0 && PlayerPrefs.GetInt("autoclickerthree") == 0 &&
             !EditMenu.activeSelf &&
             (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("24178516392292583491502080000"))) {
            // Covers the range [3022314549036572936437760000, 24178516392292583491502080000) and
            // promotes to level 29. Its upper bound is eight times the lower.
            for (int i = 1; i <= 29; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 29; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel29", 1);
            // Reward slot 19 uses tempCustBtn19, prop index 20 and label index 19.
            if (PlayerPrefs.GetInt("tempCustBtn19") == 0) {
                commonClaimReward();
                // Position 2522 gives an offset of -(2522 + 70) = -2592.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2592f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2522f, 0);
                PlayerPrefs.SetInt("tempCustBtn19", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 29);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop 20 and labels 19 become the visible claim-gift slot.
            claimGiftsProps[20].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[19].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[19].gameObject.SetActive(true);
            #endregion
            // The L29.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L29.earth") == 0) {
                Analytics.CustomEvent("L29.earth");
                PlayerPrefs.SetInt("L29.earth", 1);
            }
        }
        else if (PlayerPrefs.GetInt("maincurrentlevel30") == 0 &&
            PlayerPrefs.GetInt("autoclickerthree") == 0 && !EditMenu.activeSelf &&
            (BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("24178516392292583491502080000"))) {
            // This last branch has no upper bound, so any value at or above
            // 24178516392292583491502080000 promotes to level 30. Here all three loops cover keys
            // 1 to 30. Once maincurrentlevel30 is 1, the guard keeps failing, so later calls with
            // large values change nothing.
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("currentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("maincurrentlevel" + i, 1);
            }
            for (int i = 1; i <= 30; i++) {
                PlayerPrefs.SetInt("mainonlyonelevel" + i, 0);
            }
            PlayerPrefs.SetInt("mainonlyonelevel30", 1);
            // Reward slot 20 uses tempCustBtn20, the highest slot number in the chain.
            if (PlayerPrefs.GetInt("tempCustBtn20") == 0) {
                commonClaimReward();
                // Position 2583 gives an offset of -(2583 + 70) = -2653, the largest scroll used.
                customizeScrollViewSetValuesUP.clipOffset = new Vector2(0, -2653f);
                customizeScrollViewSetValues.transform.localPosition = new Vector3(0, 2583f, 0);
                PlayerPrefs.SetInt("tempCustBtn20", 1);
            }
            PlayerPrefs.SetInt("gamelevel", 30);
            PlayerPrefs.SetString("levelindicate", "0");
            audio.PlayOneShot(smokeweeed);
            gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
            earthPropObjects();
            #region ClaimReward Objects
            for (int i = 0; i < claimGiftsProps.Length; i++) {
                claimGiftsProps[i].SetActive(false);
            }
            // Prop index 21 and label index 20 are the highest indices touched, which sets the
            // minimum length of the three arrays.
            claimGiftsProps[21].SetActive(true);
            for (int i = 0; i < claimgiftLabel.Length; i++) {
                claimgiftLabel[i].gameObject.SetActive(false);
            }
            claimgiftLabel[20].gameObject.SetActive(true);
            for (int i = 0; i < claimgiftBenifitLabel.Length; i++) {
                claimgiftBenifitLabel[i].gameObject.SetActive(false);
            }
            claimgiftBenifitLabel[20].gameObject.SetActive(true);
            #endregion
            // The L30.earth flag limits this level's analytics event to once.
            if (PlayerPrefs.GetInt("L30.earth") == 0) {
                Analytics.CustomEvent("L30.earth");
                PlayerPrefs.SetInt("L30.earth", 1);
            }
        }
    }
    #endregion
}
