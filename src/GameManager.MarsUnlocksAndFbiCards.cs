/*
 * Unlocks Mars progress tiles from saved level results and runs a five-card draw that ends in a
 * penalty, a wildcard payment, a score bonus or release. All state lives in PlayerPrefs: level
 * results are stored as integer strings, the score as a BigInteger string under "marsgamescore"
 * and wildcards as an int. Each card-click method draws a value, hands it to marsCommonFbiClicks
 * to set the sprites, labels and buttons, and then clears the double and reduced flags. The draw
 * is kept in marsfbiCardvalue, which the green-button handler reads later, so a card click must
 * come before the green button.
 */
using UnityEngine;
using System;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Each saved level key decides one group of tiles, and a group opens once its key holds 3 or
	/// more. A key that is missing or not numeric makes int.Parse throw, and every group after it
	/// keeps its previous state.
	/// </summary>
	public void marscommonReputation()
	{

		// The label is shown first on every call, and is hidden again only when the last group
		// passes.
		marsReputationCustmLabel.gameObject.SetActive(true);


		// Level 2 covers slots 0–2. The later checks follow the same pattern: each key is three
		// levels further on and covers the next three slots (level 5 covers 3–5, and so on up to
		// level 23 covering 21–23).
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel2")) >= 3)
		{
			// A passed group shows its normal tiles and hides the matching question-mark tiles, so
			// exactly one of each pair stays visible.
			marsReputationNormalObject[0].SetActive(true);
			marsReputationNormalObject[1].SetActive (true);
			marsReputationNormalObject[2].SetActive (true);
			marsReputationQuestionObject[0].SetActive(false);
			marsReputationQuestionObject[1].SetActive (false);
			marsReputationQuestionObject[2].SetActive (false);
		}
		else
		{
			// A failed group does the reverse, so a stored result that drops below 3 locks the
			// group again.
			marsReputationNormalObject[0].SetActive(false);
			marsReputationNormalObject[1].SetActive (false);
			marsReputationNormalObject[2].SetActive (false);
			marsReputationQuestionObject[0].SetActive(true);
			marsReputationQuestionObject[1].SetActive (true);
			marsReputationQuestionObject[2].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel5")) >= 3)
		{
			marsReputationNormalObject[3].SetActive(true);
			marsReputationNormalObject[4].SetActive (true);
			marsReputationNormalObject[5].SetActive (true);
			marsReputationQuestionObject[3].SetActive(false);
			marsReputationQuestionObject[4].SetActive (false);
			marsReputationQuestionObject[5].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[3].SetActive(false);
			marsReputationNormalObject[4].SetActive (false);
			marsReputationNormalObject[5].SetActive (false);
			marsReputationQuestionObject[3].SetActive(true);
			marsReputationQuestionObject[4].SetActive (true);
			marsReputationQuestionObject[5].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel8")) >= 3)
		{
			marsReputationNormalObject[6].SetActive(true);
			marsReputationNormalObject[7].SetActive (true);
			marsReputationNormalObject[8].SetActive (true);
			marsReputationQuestionObject[6].SetActive(false);
			marsReputationQuestionObject[7].SetActive (false);
			marsReputationQuestionObject[8].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[6].SetActive(false);
			marsReputationNormalObject[7].SetActive (false);
			marsReputationNormalObject[8].SetActive (false);
			marsReputationQuestionObject[6].SetActive(true);
			marsReputationQuestionObject[7].SetActive (true);
			marsReputationQuestionObject[8].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel11")) >= 3)
		{
			marsReputationNormalObject[9].SetActive(true);
			marsReputationNormalObject[10].SetActive (true);
			marsReputationNormalObject[11].SetActive (true);
			marsReputationQuestionObject[9].SetActive(false);
			marsReputationQuestionObject[10].SetActive (false);
			marsReputationQuestionObject[11].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[9].SetActive(false);
			marsReputationNormalObject[10].SetActive (false);
			marsReputationNormalObject[11].SetActive (false);
			marsReputationQuestionObject[9].SetActive(true);
			marsReputationQuestionObject[10].SetActive (true);
			marsReputationQuestionObject[11].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel14")) >= 3)
		{
			marsReputationNormalObject[12].SetActive(true);
			marsReputationNormalObject[13].SetActive (true);
			marsReputationNormalObject[14].SetActive (true);
			marsReputationQuestionObject[12].SetActive(false);
			marsReputationQuestionObject[13].SetActive (false);
			marsReputationQuestionObject[14].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[12].SetActive(false);
			marsReputationNormalObject[13].SetActive (false);
			marsReputationNormalObject[14].SetActive (false);
			marsReputationQuestionObject[12].SetActive(true);
			marsReputationQuestionObject[13].SetActive (true);
			marsReputationQuestionObject[14].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel17")) >= 3)
		{
			marsReputationNormalObject[15].SetActive(true);
			marsReputationNormalObject[16].SetActive (true);
			marsReputationNormalObject[17].SetActive (true);
			marsReputationQuestionObject[15].SetActive(false);
			marsReputationQuestionObject[16].SetActive (false);
			marsReputationQuestionObject[17].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[15].SetActive(false);
			marsReputationNormalObject[16].SetActive (false);
			marsReputationNormalObject[17].SetActive (false);
			marsReputationQuestionObject[15].SetActive(true);
			marsReputationQuestionObject[16].SetActive (true);
			marsReputationQuestionObject[17].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel20")) >= 3)
		{
			marsReputationNormalObject[18].SetActive(true);
			marsReputationNormalObject[19].SetActive (true);
			marsReputationNormalObject[20].SetActive (true);
			marsReputationQuestionObject[18].SetActive(false);
			marsReputationQuestionObject[19].SetActive (false);
			marsReputationQuestionObject[20].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[18].SetActive(false);
			marsReputationNormalObject[19].SetActive (false);
			marsReputationNormalObject[20].SetActive (false);
			marsReputationQuestionObject[18].SetActive(true);
			marsReputationQuestionObject[19].SetActive (true);
			marsReputationQuestionObject[20].SetActive (true);
		}
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel23")) >= 3)
		{
			marsReputationNormalObject[21].SetActive(true);
			marsReputationNormalObject[22].SetActive (true);
			marsReputationNormalObject[23].SetActive (true);
			marsReputationQuestionObject[21].SetActive(false);
			marsReputationQuestionObject[22].SetActive (false);
			marsReputationQuestionObject[23].SetActive (false);
		}
		else
		{
			marsReputationNormalObject[21].SetActive(false);
			marsReputationNormalObject[22].SetActive (false);
			marsReputationNormalObject[23].SetActive (false);
			marsReputationQuestionObject[21].SetActive(true);
			marsReputationQuestionObject[22].SetActive (true);
			marsReputationQuestionObject[23].SetActive (true);
		}
		// The last group has only two slots, 24 and 25. Reaching it is the only path that hides
		// the custom label.
		if (int.Parse(PlayerPrefs.GetString("marsreputationLevel26")) >= 3)
		{
			marsReputationNormalObject[24].SetActive(true);
			marsReputationNormalObject[25].SetActive (true);
			marsReputationQuestionObject[24].SetActive(false);
			marsReputationQuestionObject[25].SetActive (false);
			// Undoes the activation done at the top of the method, so the label shows only while
			// some of the reputation content is still locked.
			marsReputationCustmLabel.gameObject.SetActive(false);
		}
		else
		{
			marsReputationNormalObject[24].SetActive(false);
			marsReputationNormalObject[25].SetActive (false);
			marsReputationQuestionObject[24].SetActive(true);
			marsReputationQuestionObject[25].SetActive (true);
		}

	}
	/// <summary>
	/// Works like the reputation method, with one difference: a group of four tiles opens only when
	/// all four of its consecutive level keys hold 3 or more.
	/// </summary>
	public void marscommonOperations()
	{
		// GetInt gives 0 for a missing key, so the whole section stays hidden until the flag is
		// set to exactly 1.
		if (PlayerPrefs.GetInt("marsoperationsunlock") == 1)
		{
			// Shown on every call while the section is unlocked. Only the final group's success
			// hides it.
			marsOperationsCustmLabel.gameObject.SetActive(true);

			// && short-circuits, so once one key fails, the keys after it are not parsed. A bad
			// value in a later key throws only after every earlier key in the group has passed.
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel0")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel1")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel2")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel3")) >= 3)
			{
				marsOperationsNormalObject[0].SetActive(true);
				marsOperationsNormalObject[1].SetActive (true);
				marsOperationsNormalObject[2].SetActive (true);
				marsOperationsNormalObject[3].SetActive (true);
				marsOperationsQuestionObject[0].SetActive(false);
				marsOperationsQuestionObject[1].SetActive (false);
				marsOperationsQuestionObject[2].SetActive (false);
				marsOperationsQuestionObject[3].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[0].SetActive(false);
				marsOperationsNormalObject[1].SetActive (false);
				marsOperationsNormalObject[2].SetActive (false);
				marsOperationsNormalObject[3].SetActive (false);
				marsOperationsQuestionObject[0].SetActive(true);
				marsOperationsQuestionObject[1].SetActive (true);
				marsOperationsQuestionObject[2].SetActive (true);
				marsOperationsQuestionObject[3].SetActive (true);
			}
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel4")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel5")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel6")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel7")) >= 3)
			{
				marsOperationsNormalObject[4].SetActive(true);
				marsOperationsNormalObject[5].SetActive (true);
				marsOperationsNormalObject[6].SetActive (true);
				marsOperationsNormalObject[7].SetActive (true);
				marsOperationsQuestionObject[4].SetActive(false);
				marsOperationsQuestionObject[5].SetActive (false);
				marsOperationsQuestionObject[6].SetActive (false);
				marsOperationsQuestionObject[7].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[4].SetActive(false);
				marsOperationsNormalObject[5].SetActive (false);
				marsOperationsNormalObject[6].SetActive (false);
				marsOperationsNormalObject[7].SetActive (false);
				marsOperationsQuestionObject[4].SetActive(true);
				marsOperationsQuestionObject[5].SetActive (true);
				marsOperationsQuestionObject[6].SetActive (true);
				marsOperationsQuestionObject[7].SetActive (true);
			}
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel8")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel9")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel10")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel11")) >= 3)
			{
				marsOperationsNormalObject[8].SetActive(true);
				marsOperationsNormalObject[9].SetActive (true);
				marsOperationsNormalObject[10].SetActive (true);
				marsOperationsNormalObject[11].SetActive (true);
				marsOperationsQuestionObject[8].SetActive(false);
				marsOperationsQuestionObject[9].SetActive (false);
				marsOperationsQuestionObject[10].SetActive (false);
				marsOperationsQuestionObject[11].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[8].SetActive(false);
				marsOperationsNormalObject[9].SetActive (false);
				marsOperationsNormalObject[10].SetActive (false);
				marsOperationsNormalObject[11].SetActive (false);
				marsOperationsQuestionObject[8].SetActive(true);
				marsOperationsQuestionObject[9].SetActive (true);
				marsOperationsQuestionObject[10].SetActive (true);
				marsOperationsQuestionObject[11].SetActive (true);
			}
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel12")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel13")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel14")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel15")) >= 3)
			{
				marsOperationsNormalObject[12].SetActive(true);
				marsOperationsNormalObject[13].SetActive (true);
				marsOperationsNormalObject[14].SetActive (true);
				marsOperationsNormalObject[15].SetActive (true);
				marsOperationsQuestionObject[12].SetActive(false);
				marsOperationsQuestionObject[13].SetActive (false);
				marsOperationsQuestionObject[14].SetActive (false);
				marsOperationsQuestionObject[15].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[12].SetActive(false);
				marsOperationsNormalObject[13].SetActive (false);
				marsOperationsNormalObject[14].SetActive (false);
				marsOperationsNormalObject[15].SetActive (false);
				marsOperationsQuestionObject[12].SetActive(true);
				marsOperationsQuestionObject[13].SetActive (true);
				marsOperationsQuestionObject[14].SetActive (true);
				marsOperationsQuestionObject[15].SetActive (true);
			}
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel16")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel17")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel18")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel19")) >= 3)
			{
				marsOperationsNormalObject[16].SetActive(true);
				marsOperationsNormalObject[17].SetActive (true);
				marsOperationsNormalObject[18].SetActive (true);
				marsOperationsNormalObject[19].SetActive (true);
				marsOperationsQuestionObject[16].SetActive(false);
				marsOperationsQuestionObject[17].SetActive (false);
				marsOperationsQuestionObject[18].SetActive (false);
				marsOperationsQuestionObject[19].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[16].SetActive(false);
				marsOperationsNormalObject[17].SetActive (false);
				marsOperationsNormalObject[18].SetActive (false);
				marsOperationsNormalObject[19].SetActive (false);
				marsOperationsQuestionObject[16].SetActive(true);
				marsOperationsQuestionObject[17].SetActive (true);
				marsOperationsQuestionObject[18].SetActive (true);
				marsOperationsQuestionObject[19].SetActive (true);
			}
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel20")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel21")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel22")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel23")) >= 3)
			{
				marsOperationsNormalObject[20].SetActive(true);
				marsOperationsNormalObject[21].SetActive (true);
				marsOperationsNormalObject[22].SetActive (true);
				marsOperationsNormalObject[23].SetActive (true);
				marsOperationsQuestionObject[20].SetActive(false);
				marsOperationsQuestionObject[21].SetActive (false);
				marsOperationsQuestionObject[22].SetActive (false);
				marsOperationsQuestionObject[23].SetActive (false);
			}
			else
			{
				marsOperationsNormalObject[20].SetActive(false);
				marsOperationsNormalObject[21].SetActive (false);
				marsOperationsNormalObject[22].SetActive (false);
				marsOperationsNormalObject[23].SetActive (false);
				marsOperationsQuestionObject[20].SetActive(true);
				marsOperationsQuestionObject[21].SetActive (true);
				marsOperationsQuestionObject[22].SetActive (true);
				marsOperationsQuestionObject[23].SetActive (true);
			}
			// The final group checks levels 24–27 but controls only slot 24, and its question-mark
			// tile is not touched.
			if (int.Parse(PlayerPrefs.GetString("marsoperationsLevel24")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel25")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel26")) >= 3 && int.Parse(PlayerPrefs.GetString("marsoperationsLevel27")) >= 3)
			{
				marsOperationsNormalObject[24].SetActive(true);
				// Hides the label only when the last four levels are all at 3 or more, whatever
				// the earlier groups hold.
				marsOperationsCustmLabel.gameObject.SetActive(false);
			}
			else
			{
				marsOperationsNormalObject[24].SetActive(false);
			}
		}
		else
		{
			// When the section is still locked, only the label is hidden and the tile arrays are
			// left as they were.
			marsOperationsCustmLabel.gameObject.SetActive(false);
		}
	}
	/// <summary>
	/// The five card-click methods have identical bodies, so the chosen card does not affect the
	/// outcome; the random draw does.
	/// </summary>
	public void marsfbicard1click()
	{
		marsfbiScene1.SetActive (false);
		marsfbiScene2.SetActive (true);
		// The int overload of Random.Range excludes its maximum, so the draw is 1 to 5, matching
		// the five cases in marsCommonFbiClicks.
		int randtemp = UnityEngine.Random.Range (1, 6);
		// The draw must come before the resets below, because marsCommonFbiClicks sets the
		// per-card "marstrackfbiN" key to 1 while this method clears the general "marstrackfbi"
		// key.
		marsCommonFbiClicks(randtemp);
		PlayerPrefs.SetInt ("marstrackfbi", 0);
		// Both flags are cleared after the draw. A card-2 claim therefore pays the 50% bonus only
		// if something sets fbimarsDoublebool between this click and the green button.
		fbimarsDoublebool = false; fbimarsReducedbool = false;
	}

	/// <summary>
	/// Same body as the first card method: switch scenes, draw 1–5, apply, clear the tracker and
	/// flags.
	/// </summary>
	public void marsfbicard2click()
	{
		marsfbiScene1.SetActive (false);
		marsfbiScene2.SetActive (true);
		int randtemp = UnityEngine.Random.Range (1, 6);
		marsCommonFbiClicks(randtemp);
		PlayerPrefs.SetInt ("marstrackfbi", 0);
		fbimarsDoublebool = false; fbimarsReducedbool = false;
	}
	/// <summary>
	/// Same body as the first card method.
	/// </summary>
	public void marsfbicard3click()
	{
		marsfbiScene1.SetActive (false);
		marsfbiScene2.SetActive (true);
		int randtemp = UnityEngine.Random.Range (1, 6);
		marsCommonFbiClicks(randtemp);
		PlayerPrefs.SetInt ("marstrackfbi", 0);
		fbimarsDoublebool = false; fbimarsReducedbool = false;
	}
	/// <summary>
	/// Same body as the first card method.
	/// </summary>
	public void marsfbicard4click()
	{
		marsfbiScene1.SetActive (false);
		marsfbiScene2.SetActive (true);
		int randtemp = UnityEngine.Random.Range (1, 6);
		marsCommonFbiClicks(randtemp);
		PlayerPrefs.SetInt ("marstrackfbi", 0);
		fbimarsDoublebool = false; fbimarsReducedbool = false;
	}
	/// <summary>
	/// Same body as the first card method.
	/// </summary>
	public void marsfbicard5click()
	{
		marsfbiScene1.SetActive (false);
		marsfbiScene2.SetActive (true);
		int randtemp = UnityEngine.Random.Range (1, 6);
		marsCommonFbiClicks(randtemp);
		PlayerPrefs.SetInt ("marstrackfbi", 0);
		fbimarsDoublebool = false; fbimarsReducedbool = false;
	}
	/// <summary>
	/// Sets the visuals and price text for one drawn value, and saves it for
	/// marsfbicardGreenBtnclick. Values outside 1–5 store the value but change nothing on screen.
	/// </summary>
	public void marsCommonFbiClicks(int marsvalue)
	{
		// The green-button handler branches on this field, so it must hold the latest draw before
		// that button is used.
		marsfbiCardvalue = marsvalue;
		if (marsvalue == 1)
		{
			// Each value sets its own card slot (value minus one) and also the shared slot 5, so
			// slot 5 always shows the latest draw.
			marsfbicards [0].spriteName = "1";
			marsfbicards [5].spriteName = "1";
			// Card 1 offers both buttons: pay the 70% penalty, or pay 5 wildcards.
			marsfbiRedBtn.SetActive (true); marsfbiGreenBtn.SetActive (true);

			// The penalty is score times 70, then integer division by 100. BigInteger.Divide
			// truncates, so a score of 999 gives 69930 / 100 = 699. The score string must parse as
			// an integer, or Parse throws.
			tempmynumber46 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("70"));
			tempmynumber47 = System.Numerics.BigInteger.Divide(tempmynumber46,System.Numerics.BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(tempmynumber47.ToString());
			marsgreenLabel.text = "Pay 5 Wildcard";
			// The wildcard count is read straight from PlayerPrefs, and a missing key shows "X 0".
			marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
		
			// Marks that card 1 was drawn. The green button clears all five markers only when its
			// action succeeds.
			PlayerPrefs.SetInt ("marstrackfbi1", 1);
			RewardfbiReducedmars.SetActive (true); RewardfbiDoublemars.SetActive (false);
		}
		// Card 2 is the bonus card: only the green claim button is shown.
		if (marsvalue == 2)
		{
			marsfbicards [1].spriteName = "2";
			marsfbicards [5].spriteName = "2";
			marsfbiRedBtn.SetActive (false);
			marsfbiGreenBtn.SetActive (true);

			// The bonus shown is 25% of the score, truncated: a score of 1000 gives 25000 / 100 =
			// 250. The red label is set too, though its button is hidden.
			tempmynumber48 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("25"));
			tempmynumber49 = System.Numerics.BigInteger.Divide(tempmynumber48,System.Numerics.BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
			marsgreenLabel.text = "+25% M"+ Calculations(tempmynumber49.ToString());
			// The claim label also shows the 25% figure, even though the claim pays 50% when the
			// double flag is set.
			marsfbiclaimRewardlabel.text = "Claim 25% Bonus\n M "+Calculations(tempmynumber49.ToString());
			marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi2", 1);
			// Card 2 is the only case that shows the double-reward object. The penalty cards 1, 4
			// and 5 show the reduced one instead.
			RewardfbiDoublemars.SetActive (true); RewardfbiReducedmars.SetActive (false);

		}
		// Card 3 releases the player: no amount is computed, and the green button only closes the
		// screen.
		if (marsvalue == 3)
		{
			marsfbicards [2].spriteName = "3";
			marsfbicards [5].spriteName = "3";
			marsfbiRedBtn.SetActive (false);
			marsfbiGreenBtn.SetActive (true);
			marsredLabel.text = "pay Penalty  ";
			marsgreenLabel.text = "You Are Free to Go";
			marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi3", 1);
			// Hides both reward objects, since card 3 has nothing to double or reduce.
			RewardfbiDoublemars.SetActive (false); RewardfbiReducedmars.SetActive (false);
		}
		// Card 4 costs a 20% penalty or 2 wildcards. For example, a score of 1000 gives 200.
		if (marsvalue == 4)
		{
			marsfbicards [3].spriteName = "4";
			marsfbicards [5].spriteName = "4";
			marsfbiRedBtn.SetActive (true);
			marsfbiGreenBtn.SetActive (true);

			// Uses its own pair of temporary fields. Each case writes a different pair, so figures
			// from earlier draws stay in the other fields.
			tempmynumber50 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("20"));
			tempmynumber51 = System.Numerics.BigInteger.Divide(tempmynumber50,System.Numerics.BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(tempmynumber51.ToString());
			marsgreenLabel.text = "Pay 2 Wildcard";
			marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi4", 1);
			RewardfbiReducedmars.SetActive (true); RewardfbiDoublemars.SetActive (false);
		}
		// Card 5 costs a 40% penalty or 3 wildcards. For example, a score of 1000 gives 400.
		if (marsvalue == 5)
		{
			marsfbicards [4].spriteName = "5";
			marsfbicards [5].spriteName = "5";
			marsfbiRedBtn.SetActive (true);
			marsfbiGreenBtn.SetActive (true);

			tempmynumber52 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("40"));
			tempmynumber53 = System.Numerics.BigInteger.Divide(tempmynumber52,System.Numerics.BigInteger.Parse("100"));
			marsredLabel.text = "Pay Penalty  "+Calculations(tempmynumber53.ToString());
			marsgreenLabel.text = "Pay 3 Wildcard";
			marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");
			PlayerPrefs.SetInt ("marstrackfbi5", 1);
			RewardfbiReducedmars.SetActive (true); RewardfbiDoublemars.SetActive (false);
		}
	}


	/// <summary>
	/// Runs the green-button action for the value stored by the last draw. The checks are separate
	/// ifs, but the value does not change inside them, so at most one branch takes effect.
	/// </summary>
	public void marsfbicardGreenBtnclick()
	{
		if (marsfbiCardvalue == 1)
		{
			// A wildcard payment needs enough wildcards, and goes through only when the balance is
			// at least the price, so the count never drops below zero here.
			if (PlayerPrefs.GetInt ("marswildcards") >= 5)
			{
				int tempsamarswildcards = PlayerPrefs.GetInt("marswildcards") - 5;
				PlayerPrefs.SetInt ("marswildcards", tempsamarswildcards);
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("marswildcards");
				marsfbiGreen.SetActive (true);
				// A successful payment clears "marstrackfbi1" through "marstrackfbi5". The loop
				// bound 6 is exclusive, which gives exactly those five keys.
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
				}
			}
			else
			{
				// If wildcards run short, the screen moves from scene 2 to scene 3 and nothing is
				// deducted. The card's tracker key stays at 1.
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (true);
			}

		}
		// When the double flag is set, card 2 pays 50% instead of 25%. The flag affects nothing
		// for the other cards.
		if (fbimarsDoublebool) {
			if (marsfbiCardvalue == 2)
			{
				
				// The bonus is added on top of the score: 1000 + 1000 * 50 / 100 = 1500. The score
				// is read from PlayerPrefs twice, and both reads see the same saved value.
				System.Numerics.BigInteger mynumberequalpercentage = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("50"));
				System.Numerics.BigInteger mynumberlastequalpercentage = System.Numerics.BigInteger.Divide(mynumberequalpercentage,System.Numerics.BigInteger.Parse("100"));
				System.Numerics.BigInteger mynumbernewadded = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + mynumberlastequalpercentage;
				// The new score is saved before the label is built, so the label reads the updated
				// string.
				PlayerPrefs.SetString("marsgamescore",mynumbernewadded.ToString());
				// Formatting depends on digit count: "999999" (6 characters) goes to
				// CalculationBelow, while "1000000" (7 characters) goes to Calculations.
				if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
					marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
				} else {
					marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
				}

				// The claim confirmation is shown, and the trackers are cleared only after the
				// score has been saved.
				marsfbiclaimReward.SetActive (true);
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
				}
				// Sends a Unity Analytics custom event for each card-2 claim. Both bonus paths
				// send the same event name.
				UnityEngine.Analytics.Analytics.CustomEvent ("claimbonus.mars");
			}

		}else
		if (marsfbiCardvalue == 2)
		{

			// Without the flag, the bonus is 25% and truncated: a score of 1000 becomes 1250, and
			// 999 becomes 999 + 249 = 1248.
			System.Numerics.BigInteger mynumberequalpercentage = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")),System.Numerics.BigInteger.Parse("25"));
			System.Numerics.BigInteger mynumberlastequalpercentage = System.Numerics.BigInteger.Divide(mynumberequalpercentage,System.Numerics.BigInteger.Parse("100"));
			System.Numerics.BigInteger mynumbernewadded = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + mynumberlastequalpercentage;
			PlayerPrefs.SetString("marsgamescore",mynumbernewadded.ToString());
			if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
				marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
			} else {
				marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
			}
			
			marsfbiclaimReward.SetActive (true);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
			}
			UnityEngine.Analytics.Analytics.CustomEvent ("claimbonus.mars");
		}
		// Card 3 closes the whole Mars card screen with no cost, and clears the trackers.
		if (marsfbiCardvalue == 3)
		{
			marsfbi.SetActive (false);
			for (int i = 1; i < 6; i++)
			{
				PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
			}

		}
		// Card 4 takes 2 wildcards when at least 2 are held. Otherwise it switches to scene 3 like
		// card 1.
		if (marsfbiCardvalue == 4)
		{
			if (PlayerPrefs.GetInt ("marswildcards") >= 2)
			{
				// The balance is re-read from PlayerPrefs rather than cached, so the deduction
				// uses the stored count at the moment of the click.
				int tempsamarswildcards = PlayerPrefs.GetInt("marswildcards") - 2;
				PlayerPrefs.SetInt ("marswildcards", tempsamarswildcards);
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("marswildcards");
				marsfbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
				}
			}
			else
			{
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (true);
			}

		}
		if (marsfbiCardvalue == 5)
		{
			// Card 5 requires and deducts 3 wildcards, matching its label.
			if (PlayerPrefs.GetInt ("marswildcards") >= 3)
			{
				// With 3 wildcards, for example, the balance goes to 0, the label shows "X 0" and
				// all five trackers are cleared.
				int tempsamarswildcards = PlayerPrefs.GetInt("marswildcards") - 3;
				PlayerPrefs.SetInt ("marswildcards", tempsamarswildcards);
				marswildcardLabel.text = "X " + PlayerPrefs.GetInt ("marswildcards");
				marsfbiGreen.SetActive (true);
				for (int i = 1; i < 6; i++)
				{
					PlayerPrefs.SetInt ("marstrackfbi" + i, 0);
				}
			}
			else
			{
				// Falling short leaves both the wildcard balance and the "marstrackfbi5" marker as
				// they were.
				marsfbiScene2.SetActive (false);
				marsfbiScene3.SetActive (true);
			}

		}
	}

}
