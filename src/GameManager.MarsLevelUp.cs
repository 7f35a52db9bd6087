/*
 * Promotes the Mars game to a higher level once a progress counter, stored as a decimal string
 * under marslevelindicate, enters the band of a level that has not been reached yet. A single
 * method walks an else-if chain of 29 branches, one for each level from 2 to 30. Each band's lower
 * bound is mostly eight times the previous one, and the bounds are compared as BigInteger because
 * the later ones pass the range of long. The matching branch marks levels as reached in
 * PlayerPrefs, runs a one-time reward and scroll reposition, updates the level label and the gift
 * props, resets the counter to "0" and sends a one-time analytics event. Between calls, all
 * progress state lives in PlayerPrefs keys.
 */
using System.Numerics;
using UnityEngine;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Each call checks the chain from level 2 upward and runs at most one branch, the first whose
	/// guard holds. A guard needs three things: the target level's marsmaincurrentlevelN key still
	/// reads 0, marsEditMenu is inactive, and the parsed counter lies inside that level's band.
	/// When no guard holds, nothing is written or shown. A level-up held back while the edit menu
	/// is open happens on a later call, once that menu is inactive and the counter is still in the
	/// band.
	/// </summary>
	private void marscommonlevelCalucation() {
		// The level 2 band is 10000 inclusive to 70000 exclusive. For example, a stored "25000"
		// passes both bounds, so this branch runs if marsmaincurrentlevel2 is 0. A value below
		// 10000 matches no band at all. The stored text must be a decimal integer, because
		// BigInteger.Parse throws on anything else.
		if (PlayerPrefs.GetInt("marsmaincurrentlevel2") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("70000")) {
			// Marks levels 1 through the new level in the marscurrentlevel keys. In every branch
			// the loop bound equals the new level, so reaching level N always marks keys 1..N,
			// even when lower levels were skipped.
			for (int i = 1; i <= 2; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			// Writing marsmaincurrentlevel2 here closes this branch's own guard, so the level-up
			// fires only once. Writing the lower indices as well keeps the guards of every earlier
			// level closed.
			for (int i = 1; i <= 2; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			// Clears all 30 marsmainonlyonelevel flags first, so that after the next line exactly
			// one of them, the new level's, reads 1.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			// The index here is always the new level (2 in this branch). This matches the props
			// index plus one and the marstempCustBtn index plus two.
			PlayerPrefs.SetInt("marsmainonlyonelevel2", 1);

			// The marstempCustBtn index is the new level minus two: 0 here, 28 for level 30. While
			// the flag stays 1, the reward claim and scroll reset below run at most once for that
			// level.
			if (PlayerPrefs.GetInt("marstempCustBtn0") == 0) {
				// This runs before marsgamelevel is written, so any read of that key inside the
				// call still sees the previous level.
				marscommonClaimReward();
				// In every branch, clipOffset.y equals minus (localPosition.y + 70). Here a
				// position of 0 gives -70. Keep the pair in that relation when changing either
				// one.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -70f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
				// This is set only after the reward and scroll changes, so a throw inside
				// marscommonClaimReward would leave the flag at 0.
				PlayerPrefs.SetInt("marstempCustBtn0", 1);
			}

			// The label text is a literal per branch and must be kept in line with the
			// marsgamelevel value written just below.
			marsclaimgiftLabel.text = "You reached level 2";
			PlayerPrefs.SetInt("marsgamelevel", 2);
			// Bands are absolute, not relative. After this reset, reaching level 3 means climbing
			// from 0 all the way to 70000, not adding 70000 on top of the old value.
			PlayerPrefs.SetString("marslevelindicate", "0");
			// PlayOneShot plays the clip over whatever the audio source is already playing, so it
			// does not cut off other sounds.
			audio.PlayOneShot(smokeweeed);
			// Reads back the key written just above instead of the literal, so the label shows
			// whatever PlayerPrefs now holds.
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			// Runs after every PlayerPrefs update in this branch, so it sees the new level and the
			// new marsmainonlyonelevel flags.
			marsPropObjects();

			// Hides every gift prop, so the one turned on next is the only one visible.
			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// The props index is the new level minus one. The array must hold at least as many
			// entries as the level reached; level 30 needs 30.
			marsclaimGiftsProps[1].SetActive(true);

			// The LN.mars key acts as a sent flag. The event goes out the first time the level is
			// reached and is skipped afterward while the key stays 1.
			if (PlayerPrefs.GetInt("L2.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L2.mars");
				PlayerPrefs.SetInt("L2.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel3") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("560000")) {
			// The level 3 band runs from 70000 to 560000, exclusive. Its lower bound is seven
			// times level 2's, and from here on each upper bound is eight times its lower bound:
			// 70000 × 8 = 560000.
			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 3; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel3", 1);

			// Index 1 serves level 3, following the level-minus-two rule.
			if (PlayerPrefs.GetInt("marstempCustBtn1") == 0) {
				marscommonClaimReward();
				// The scroll values are the same as for level 2: position 0 and offset -70.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -70f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 0f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn1", 1);
			}

			marsclaimgiftLabel.text = "You reached level 3";
			PlayerPrefs.SetInt("marsgamelevel", 3);
			// The counter returns to "0", so the next band, starting at 560000, is measured from
			// zero.
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 2 for level 3.
			marsclaimGiftsProps[2].SetActive(true);

			if (PlayerPrefs.GetInt("L3.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L3.mars");
				PlayerPrefs.SetInt("L3.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel4") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("560000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("4480000")) {
			// The level 4 band runs from 560000 to 4480000, which is 560000 × 8.
			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 4; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel4", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn2") == 0) {
				marscommonClaimReward();
				// Position 145 gives an offset of -(145 + 70) = -215.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -215f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 145f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn2", 1);
			}

			marsclaimgiftLabel.text = "You reached level 4";
			PlayerPrefs.SetInt("marsgamelevel", 4);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 3 for level 4.
			marsclaimGiftsProps[3].SetActive(true);

			if (PlayerPrefs.GetInt("L4.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L4.mars");
				PlayerPrefs.SetInt("L4.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel5") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("35840000")) {
			// The level 5 band runs from 4480000 to 35840000. For example, 5000000 lands here. If
			// marsmaincurrentlevel5 is already 1, no other band contains that value, so the call
			// does nothing.
			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 5; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			// After this line, marsmainonlyonelevel5 is the only one of the 30 flags that reads 1.
			PlayerPrefs.SetInt("marsmainonlyonelevel5", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn3") == 0) {
				marscommonClaimReward();
				// Position 287 gives an offset of -357. The position steps are about 140 per
				// level: 0, 145, 287.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -357f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 287f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn3", 1);
			}

			marsclaimgiftLabel.text = "You reached level 5";
			PlayerPrefs.SetInt("marsgamelevel", 5);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 4 for level 5.
			marsclaimGiftsProps[4].SetActive(true);

			if (PlayerPrefs.GetInt("L5.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L5.mars");
				PlayerPrefs.SetInt("L5.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel6") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("35840000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("286720000")) {
			// The level 6 band runs from 35840000 to 286720000.
			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 6; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel6", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn4") == 0) {
				marscommonClaimReward();
				// Position 427 gives an offset of -(427 + 70) = -497.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -497f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 427f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn4", 1);
			}

			marsclaimgiftLabel.text = "You reached level 6";
			PlayerPrefs.SetInt("marsgamelevel", 6);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 5 for level 6.
			marsclaimGiftsProps[5].SetActive(true);

			if (PlayerPrefs.GetInt("L6.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L6.mars");
				PlayerPrefs.SetInt("L6.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel7") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("2293760000")) {
			// The level 7 band runs from 286720000 to 2293760000. The upper bound is above
			// int.MaxValue (2147483647), so it could not be held in an int, while BigInteger holds
			// it as is.
			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 7; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel7", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn5") == 0) {
				marscommonClaimReward();
				// Position 566 gives an offset of -636.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -636f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 566f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn5", 1);
			}

			marsclaimgiftLabel.text = "You reached level 7";
			PlayerPrefs.SetInt("marsgamelevel", 7);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 6 for level 7.
			marsclaimGiftsProps[6].SetActive(true);

			if (PlayerPrefs.GetInt("L7.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L7.mars");
				PlayerPrefs.SetInt("L7.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel8") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("2293760000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("18350080000")) {
			// The level 8 band runs from 2293760000 to 18350080000. Its guard uses
			// marsmaincurrentlevel8, which the level 8 loop below sets to 1.
			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 8; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel8", 1);

			// marstempCustBtn6 belongs to level 8.
			if (PlayerPrefs.GetInt("marstempCustBtn6") == 0) {
				marscommonClaimReward();
				// Position 704 gives an offset of -774.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -774f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 704f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn6", 1);
			}

			marsclaimgiftLabel.text = "You reached level 8";
			PlayerPrefs.SetInt("marsgamelevel", 8);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 7 for level 8.
			marsclaimGiftsProps[7].SetActive(true);

			if (PlayerPrefs.GetInt("L8.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L8.mars");
				PlayerPrefs.SetInt("L8.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel9") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("146800640000")) {
			// The level 9 band runs from 18350080000 to 146800640000, eight times the lower bound.
			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 9; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel9", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn7") == 0) {
				marscommonClaimReward();
				// Position 845 gives an offset of -915.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -915f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 845f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn7", 1);
			}

			marsclaimgiftLabel.text = "You reached level 9";
			PlayerPrefs.SetInt("marsgamelevel", 9);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 8 for level 9.
			marsclaimGiftsProps[8].SetActive(true);

			if (PlayerPrefs.GetInt("L9.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L9.mars");
				PlayerPrefs.SetInt("L9.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel10") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("146800640000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("1174405120000")) {
			// The level 10 band runs from 146800640000 to 1174405120000.
			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 10; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel10", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn8") == 0) {
				marscommonClaimReward();
				// Position 986 gives an offset of -1056.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1056f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 986f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn8", 1);
			}

			marsclaimgiftLabel.text = "You reached level 10";
			PlayerPrefs.SetInt("marsgamelevel", 10);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 9 for level 10.
			marsclaimGiftsProps[9].SetActive(true);

			if (PlayerPrefs.GetInt("L10.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L10.mars");
				PlayerPrefs.SetInt("L10.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel11") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("9395240960000")) {
			// The level 11 band runs from 1174405120000 to 9395240960000.
			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 11; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel11", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn9") == 0) {
				marscommonClaimReward();
				// Position 1123 gives an offset of -(1123 + 70) = -1193.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1193f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1123f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn9", 1);
			}

			marsclaimgiftLabel.text = "You reached level 11";
			PlayerPrefs.SetInt("marsgamelevel", 11);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 10 for level 11.
			marsclaimGiftsProps[10].SetActive(true);

			if (PlayerPrefs.GetInt("L11.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L11.mars");
				PlayerPrefs.SetInt("L11.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel12") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("9395240960000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("75161927680000")) {
			// The level 12 band runs from 9395240960000 to 75161927680000.
			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 12; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel12", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn10") == 0) {
				marscommonClaimReward();
				// Position 1268 gives an offset of -1338.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1338f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1268f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn10", 1);
			}

			marsclaimgiftLabel.text = "You reached level 12";
			PlayerPrefs.SetInt("marsgamelevel", 12);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 11 for level 12.
			marsclaimGiftsProps[11].SetActive(true);

			if (PlayerPrefs.GetInt("L12.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L12.mars");
				PlayerPrefs.SetInt("L12.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel13") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("601295421440000")) {
			// The level 13 band runs from 75161927680000 to 601295421440000.
			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 13; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel13", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn11") == 0) {
				marscommonClaimReward();
				// Position 1404 gives an offset of -1474.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1474f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1404f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn11", 1);
			}

			marsclaimgiftLabel.text = "You reached level 13";
			PlayerPrefs.SetInt("marsgamelevel", 13);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 12 for level 13.
			marsclaimGiftsProps[12].SetActive(true);

			if (PlayerPrefs.GetInt("L13.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L13.mars");
				PlayerPrefs.SetInt("L13.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel14") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("601295421440000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("4810363371520000")) {
			// The level 14 band runs from 601295421440000 to 4810363371520000.
			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 14; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel14", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn12") == 0) {
				marscommonClaimReward();
				// Position 1543 gives an offset of -1613.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1613f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1543f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn12", 1);
			}

			marsclaimgiftLabel.text = "You reached level 14";
			PlayerPrefs.SetInt("marsgamelevel", 14);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 13 for level 14.
			marsclaimGiftsProps[13].SetActive(true);

			if (PlayerPrefs.GetInt("L14.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L14.mars");
				PlayerPrefs.SetInt("L14.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel15") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("38482906972160000")) {
			// The level 15 band runs from 4810363371520000 to 38482906972160000.
			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 15; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel15", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn13") == 0) {
				marscommonClaimReward();
				// Position 1686 gives an offset of -1756.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1756f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1686f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn13", 1);
			}

			marsclaimgiftLabel.text = "You reached level 15";
			PlayerPrefs.SetInt("marsgamelevel", 15);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 14 for level 15.
			marsclaimGiftsProps[14].SetActive(true);

			if (PlayerPrefs.GetInt("L15.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L15.mars");
				PlayerPrefs.SetInt("L15.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel16") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("38482906972160000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("307863255777280000")) {
			// The level 16 band runs from 38482906972160000 to 307863255777280000.
			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 16; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel16", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn14") == 0) {
				marscommonClaimReward();
				// Position 1825 gives an offset of -1895.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -1895f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1825f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn14", 1);
			}

			marsclaimgiftLabel.text = "You reached level 16";
			PlayerPrefs.SetInt("marsgamelevel", 16);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 15 for level 16.
			marsclaimGiftsProps[15].SetActive(true);

			if (PlayerPrefs.GetInt("L16.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L16.mars");
				PlayerPrefs.SetInt("L16.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel17") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("2462906046218240000")) {
			// The level 17 band runs from 307863255777280000 to 2462906046218240000. Both bounds
			// still fit in a long.
			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 17; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel17", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn15") == 0) {
				marscommonClaimReward();
				// Position 1965 gives an offset of -2035.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2035f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 1965f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn15", 1);
			}

			marsclaimgiftLabel.text = "You reached level 17";
			PlayerPrefs.SetInt("marsgamelevel", 17);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 16 for level 17.
			marsclaimGiftsProps[16].SetActive(true);

			if (PlayerPrefs.GetInt("L17.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L17.mars");
				PlayerPrefs.SetInt("L17.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel18") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("2462906046218240000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("19703248369745920000")) {
			// The level 18 band runs from 2462906046218240000 to 19703248369745920000. The upper
			// bound passes long.MaxValue (9223372036854775807), so from this band on only
			// BigInteger can hold the bounds.
			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 18; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel18", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn16") == 0) {
				marscommonClaimReward();
				// Position 2112 gives an offset of -2182.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2182f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2112f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn16", 1);
			}

			marsclaimgiftLabel.text = "You reached level 18";
			PlayerPrefs.SetInt("marsgamelevel", 18);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 17 for level 18.
			marsclaimGiftsProps[17].SetActive(true);

			if (PlayerPrefs.GetInt("L18.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L18.mars");
				PlayerPrefs.SetInt("L18.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel19") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("157625986957967360000")) {
			// The level 19 band starts at 19703248369745920000 and ends at 157625986957967360000.
			// Both bounds are beyond the range of long.
			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 19; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel19", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn17") == 0) {
				marscommonClaimReward();
				// Position 2245 gives an offset of -2315.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2315f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2245f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn17", 1);
			}

			marsclaimgiftLabel.text = "You reached level 19";
			PlayerPrefs.SetInt("marsgamelevel", 19);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 18 for level 19.
			marsclaimGiftsProps[18].SetActive(true);

			if (PlayerPrefs.GetInt("L19.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L19.mars");
				PlayerPrefs.SetInt("L19.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel20") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("157625986957967360000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("1261007895663738880000")) {
			// The level 20 band runs from 157625986957967360000 to 1261007895663738880000.
			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 20; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel20", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn18") == 0) {
				marscommonClaimReward();
				// Position 2385 gives an offset of -2455.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2455f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2385f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn18", 1);
			}

			marsclaimgiftLabel.text = "You reached level 20";
			PlayerPrefs.SetInt("marsgamelevel", 20);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 19 for level 20.
			marsclaimGiftsProps[19].SetActive(true);

			if (PlayerPrefs.GetInt("L20.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L20.mars");
				PlayerPrefs.SetInt("L20.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel21") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("1261007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("10088063165309911040000")) {
			// The level 21 band runs from 1261007895663738880000 to 10088063165309911040000.
			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 21; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel21", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn19") == 0) {
				marscommonClaimReward();
				// Position 2526 gives an offset of -2596.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2596f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2526f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn19", 1);
			}

			marsclaimgiftLabel.text = "You reached level 21";
			PlayerPrefs.SetInt("marsgamelevel", 21);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 20 for level 21.
			marsclaimGiftsProps[20].SetActive(true);

			if (PlayerPrefs.GetInt("L21.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L21.mars");
				PlayerPrefs.SetInt("L21.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel22") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("10088063165309911040000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("80704505322479288320000")) {
			// The level 22 band runs from 10088063165309911040000 to 80704505322479288320000.
			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 22; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel22", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn20") == 0) {
				marscommonClaimReward();
				// Position 2665 gives an offset of -2735.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2735f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2665f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn20", 1);
			}

			marsclaimgiftLabel.text = "You reached level 22";
			PlayerPrefs.SetInt("marsgamelevel", 22);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 21 for level 22.
			marsclaimGiftsProps[21].SetActive(true);

			if (PlayerPrefs.GetInt("L22.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L22.mars");
				PlayerPrefs.SetInt("L22.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel23") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("80704505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("92233720368547758070000")) {
			// The level 23 band runs from 80704505322479288320000 to 92233720368547758070000.
			// Level 24 starts at exactly that upper bound, so no value falls between the two
			// bands.
			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 23; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel23", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn21") == 0) {
				marscommonClaimReward();
				// Position 2805 gives an offset of -2875.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -2875f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2805f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn21", 1);
			}

			marsclaimgiftLabel.text = "You reached level 23";
			PlayerPrefs.SetInt("marsgamelevel", 23);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 22 for level 23.
			marsclaimGiftsProps[22].SetActive(true);

			if (PlayerPrefs.GetInt("L23.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L23.mars");
				PlayerPrefs.SetInt("L23.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel24") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("92233720368547758070000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("737869762948382064560000")) {
			// The level 24 band runs from 92233720368547758070000 to 737869762948382064560000,
			// which is eight times the lower bound.
			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 24; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel24", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn22") == 0) {
				marscommonClaimReward();
				// Position 2944 gives an offset of -3014.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3014f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 2944f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn22", 1);
			}

			marsclaimgiftLabel.text = "You reached level 24";
			PlayerPrefs.SetInt("marsgamelevel", 24);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 23 for level 24.
			marsclaimGiftsProps[23].SetActive(true);

			if (PlayerPrefs.GetInt("L24.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L24.mars");
				PlayerPrefs.SetInt("L24.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel25") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("737869762948382064560000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("5902958103587056516480000")) {
			// The level 25 band runs from 737869762948382064560000 to 5902958103587056516480000,
			// eight times the lower bound.
			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 25; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel25", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn23") == 0) {
				marscommonClaimReward();
				// Position 3083 gives an offset of -3153.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3153f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3083f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn23", 1);
			}

			marsclaimgiftLabel.text = "You reached level 25";
			PlayerPrefs.SetInt("marsgamelevel", 25);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 24 for level 25.
			marsclaimGiftsProps[24].SetActive(true);

			if (PlayerPrefs.GetInt("L25.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L25.mars");
				PlayerPrefs.SetInt("L25.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel26") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("5902958103587056516480000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("47223664828696452131840000")) {
			// The level 26 band runs from 5902958103587056516480000 to 47223664828696452131840000,
			// eight times the lower bound.
			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 26; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel26", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn24") == 0) {
				marscommonClaimReward();
				// Position 3223 gives an offset of -3293.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3293f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3223f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn24", 1);
			}

			marsclaimgiftLabel.text = "You reached level 26";
			PlayerPrefs.SetInt("marsgamelevel", 26);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 25 for level 26.
			marsclaimGiftsProps[25].SetActive(true);

			if (PlayerPrefs.GetInt("L26.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L26.mars");
				PlayerPrefs.SetInt("L26.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel27") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("47223664828696452131840000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("377789318629571617064720000")) {
			// The level 27 band runs from 47223664828696452131840000 to
			// 377789318629571617064720000. Level 28's lower bound repeats that same number, so the
			// two bands meet.
			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 27; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel27", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn25") == 0) {
				marscommonClaimReward();
				// Position 3364 gives an offset of -3434.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3434f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3364f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn25", 1);
			}

			marsclaimgiftLabel.text = "You reached level 27";
			PlayerPrefs.SetInt("marsgamelevel", 27);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 26 for level 27.
			marsclaimGiftsProps[26].SetActive(true);

			if (PlayerPrefs.GetInt("L27.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L27.mars");
				PlayerPrefs.SetInt("L27.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel28") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("377789318629571617064720000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("3022314549036572936437760000")) {
			// The level 28 band runs from 377789318629571617064720000 to
			// 3022314549036572936437760000.
			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 28; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel28", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn26") == 0) {
				marscommonClaimReward();
				// Position 3505 gives an offset of -3575.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3575f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3505f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn26", 1);
			}

			marsclaimgiftLabel.text = "You reached level 28";
			PlayerPrefs.SetInt("marsgamelevel", 28);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 27 for level 28.
			marsclaimGiftsProps[27].SetActive(true);

			if (PlayerPrefs.GetInt("L28.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L28.mars");
				PlayerPrefs.SetInt("L28.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel29") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("3022314549036572936437760000") && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) < BigInteger.Parse("24178516392292583491502080000")) {
			// The level 29 band runs from 3022314549036572936437760000 to
			// 24178516392292583491502080000, eight times the lower bound.
			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 29; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			PlayerPrefs.SetInt("marsmainonlyonelevel29", 1);

			if (PlayerPrefs.GetInt("marstempCustBtn27") == 0) {
				marscommonClaimReward();
				// Position 3648 gives an offset of -3718.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3718f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3648f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn27", 1);
			}

			marsclaimgiftLabel.text = "You reached level 29";
			PlayerPrefs.SetInt("marsgamelevel", 29);
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 28 for level 29.
			marsclaimGiftsProps[28].SetActive(true);

			if (PlayerPrefs.GetInt("L29.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L29.mars");
				PlayerPrefs.SetInt("L29.mars", 1);
			}
		} else if (PlayerPrefs.GetInt("marsmaincurrentlevel30") == 0 && !marsEditMenu.activeSelf && BigInteger.Parse(PlayerPrefs.GetString("marslevelindicate")) >= BigInteger.Parse("24178516392292583491502080000")) {
			// The level 30 band has no upper bound: any value at or above
			// 24178516392292583491502080000 qualifies. These loops cover all 30 keys, so afterward
			// every guard reads 1, and later calls match nothing while those keys keep that value.
			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marscurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmaincurrentlevel" + i, 1);
			}

			for (int i = 1; i <= 30; i++) {
				PlayerPrefs.SetInt("marsmainonlyonelevel" + i, 0);
			}

			// Since the clearing loop above also ran to 30, only marsmainonlyonelevel30 is left at
			// 1.
			PlayerPrefs.SetInt("marsmainonlyonelevel30", 1);

			// marstempCustBtn28 is the last index the chain uses, for level 30.
			if (PlayerPrefs.GetInt("marstempCustBtn28") == 0) {
				marscommonClaimReward();
				// Position 3703 gives an offset of -3773. The step from level 29 is 55 here,
				// smaller than the roughly 140 steps between earlier levels.
				marscustomizeScrollViewSetValuesUP.clipOffset = new Vector2(0f, -3773f);
				marscustomizeScrollViewSetValues.transform.localPosition = new Vector3(0f, 3703f, 0f);
				PlayerPrefs.SetInt("marstempCustBtn28", 1);
			}

			marsclaimgiftLabel.text = "You reached level 30";
			PlayerPrefs.SetInt("marsgamelevel", 30);
			// The counter is reset here as well. No band lies above level 30, so further growth
			// only matters to code that reads the counter elsewhere.
			PlayerPrefs.SetString("marslevelindicate", "0");
			audio.PlayOneShot(smokeweeed);
			marsgameLevelLabel.text = PlayerPrefs.GetInt("marsgamelevel").ToString();
			marsPropObjects();

			for (int z = 0; z < marsclaimGiftsProps.Length; z++) {
				marsclaimGiftsProps[z].SetActive(false);
			}

			// Index 29 is the last one needed, so the props array must hold at least 30 entries
			// for this line.
			marsclaimGiftsProps[29].SetActive(true);

			// The L30.mars flag is the final one-time analytics marker in the chain.
			if (PlayerPrefs.GetInt("L30.mars") == 0) {
				UnityEngine.Analytics.Analytics.CustomEvent("L30.mars");
				PlayerPrefs.SetInt("L30.mars", 1);
			}
		}
	} // marscommonlevelCalucation
}
