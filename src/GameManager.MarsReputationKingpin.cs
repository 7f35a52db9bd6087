/*
 * Runs the three-step purchase of Mars reputation entry 26 and, on the last step, unlocks entry
 * 27. All progress is kept in PlayerPrefs: a step counter, the score, and each entry's price,
 * level and benefit strings. Each step checks the score against the current price, deducts it, and
 * rewrites the labels from the stored values. It then moves the price on, moves the highlight box,
 * overwrites the total reputation and advances the counter. If the score is too low, the store
 * popup opens instead and nothing is saved.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{


	/// <summary>
	/// Does nothing unless entry 26 is unlocked. The marsKingpinClick counter picks the step: 0
	/// buys level 1, 1 buys level 2, 2 buys level 3 and opens entry 27. At 3 or any other value, no
	/// branch matches and the click has no effect.
	/// </summary>
	public void marsKingpinClick()
	{

		if (PlayerPrefs.GetInt("marsreputationlock26") == 1)
		{
			// PlayerPrefs.GetInt returns 0 for a missing key, so the first click on a fresh save
			// lands in this step.
			if (PlayerPrefs.GetInt("marsKingpinClick") == 0)
			{
				// Both values are parsed from strings, so an empty or non-numeric stored score or
				// price makes BigInteger.Parse throw before anything is written. Because the price
				// is subtracted only after this check passes, the stored score never goes
				// negative.
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")))
				{
					// Called before the score is reduced, so that method still sees the score from
					// before the purchase.
					commonCashMissionmars();
					// The difference is stored in the shared mynumber field and then saved back as
					// a decimal string. Example: score 5000 and price 1000 leave "4000".
					mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

					// The length of the decimal string picks the formatter. "999999" (6
					// characters) goes to CalculationBelow, and "1000000" (7 characters) goes to
					// Calculations.
					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					PlayerPrefs.SetString("marsreputationLevel26", "1");
					marsreputationLevel[26].text = PlayerPrefs.GetString("marsreputationLevel26");
					// The flag makes each level's analytics event fire only once per save, even if
					// the level is bought again after a reset of the counter.
					if (PlayerPrefs.GetInt("R27.mars.lvl_1") == 0)
					{
						Analytics.CustomEvent("R27.mars.lvl_1");
						PlayerPrefs.SetInt("R27.mars.lvl_1", 1);
					}

					// The step-0 price doubles. Example: 1000 becomes 2000, which is the price the
					// next step will charge.
					System.Numerics.BigInteger a = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")) * 2);
					PlayerPrefs.SetString("marsreputationPrice26", a.ToString());
					marsreputationPrice[26].text = Calculations(PlayerPrefs.GetString("marsreputationPrice26"));

					// The Contains check below is always false right after this write, so one of
					// the percentage texts is shown.
					PlayerPrefs.SetString("marsreputationBenifit26", "240AD");
					// marsbongBarValue0 chooses the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds
					// 10 %, 1 adds 5 %. Any other value, including a missing key (0), shows the
					// plain benefit.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							reputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + "\n /click";
						}
					}

					// Hides boxes 0 to 28 so that exactly one highlight is left showing. The
					// arrays must hold at least 29 elements, or this loop throws.
					for (int k = 0; k < 29; k++)
					{
						marsreputationTransperntBox[k].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[26].gameObject.SetActive(true);

					//tatal reputation
					PlayerPrefs.SetString("marstatalreput", "120000000000000000000000000");
					// The counter is advanced only after the purchase has been fully written, so a
					// failed Parse above leaves the step unchanged.
					PlayerPrefs.SetInt("marsKingpinClick", 1);
					// Called after the new total reputation has been saved, so it works from the
					// updated value.
					marscommonReputation();
					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

				}
				else
				{
					// Reached only when the score is below the price; score, level and counter
					// stay as they were.
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsKingpinClick") == 1)
			{
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")))
				{

					commonCashMissionmars();
					mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					PlayerPrefs.SetString("marsreputationLevel26", "2");
					marsreputationLevel[26].text = PlayerPrefs.GetString("marsreputationLevel26");
					// The level-2 event gets its own one-time flag, independent of level 1.
					if (PlayerPrefs.GetInt("R27.mars.lvl_2") == 0)
					{
						Analytics.CustomEvent("R27.mars.lvl_2");
						PlayerPrefs.SetInt("R27.mars.lvl_2", 1);
					}


					//(25/10)
					System.Numerics.BigInteger b = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26"));
					// Multiplying before dividing keeps precision within integer arithmetic.
					// Example: 2000 × 25 = 50000, then 50000 / 10 = 5000.
					System.Numerics.BigInteger c = System.Numerics.BigInteger.Multiply(b, System.Numerics.BigInteger.Parse("25"));
					// BigInteger.Divide truncates toward zero. A price of 1001 gives 25025 / 10 =
					// 2502, so odd prices lose their fraction.
					System.Numerics.BigInteger a = System.Numerics.BigInteger.Divide(c, System.Numerics.BigInteger.Parse("10"));
					PlayerPrefs.SetString("marsreputationPrice26", a.ToString());
					marsreputationPrice[26].text = Calculations(PlayerPrefs.GetString("marsreputationPrice26"));

					// The benefit is replaced outright, not added to the previous value.
					PlayerPrefs.SetString("marsreputationBenifit26", "600AD");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + "\n /click";
						}
					}
					// Highlights entry 26 again, because it still has one level left to buy.
					for (int k = 0; k < 29; k++)
					{
						marsreputationTransperntBox[k].gameObject.SetActive(false);
					}
					marsreputationTransperntBox[26].gameObject.SetActive(true);

					//tatal reputation
					PlayerPrefs.SetString("marstatalreput", "240000000000000000000000000");
					// A total of the fixed value is stored before the counter moves to 2. The
					// total is overwritten, not accumulated, so buying the steps out of order is
					// impossible only because of this counter.
					PlayerPrefs.SetInt("marsKingpinClick", 2);
					marscommonReputation();
					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

				}
				else
				{
					marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsKingpinClick") == 2)
			{
				if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")))
				{
					commonCashMissionmars();
					mynumber = (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice26")));
					PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
					}

					PlayerPrefs.SetString("marsreputationLevel26", "3");
					marsreputationLevel[26].text = PlayerPrefs.GetString("marsreputationLevel26");
					if (PlayerPrefs.GetInt("R27.mars.lvl_3") == 0)
					{
						Analytics.CustomEvent("R27.mars.lvl_3");
						PlayerPrefs.SetInt("R27.mars.lvl_3", 1);
					}

					// "-" is not a number, but the counter becomes 3 below, so no branch of this
					// method parses price 26 again.
					PlayerPrefs.SetString("marsreputationPrice26", "-");
					marsreputationPrice[26].text = PlayerPrefs.GetString("marsreputationPrice26");

					// Because the benefit is now "Completed", every marsbongBarValue0 branch below
					// shows "Completed" without a percentage.
					PlayerPrefs.SetString("marsreputationBenifit26", "Completed");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit26").Contains("Completed"))
						{
							marsreputationBenifit[26].text = "Completed";
						}
						else
						{
							marsreputationBenifit[26].text = PlayerPrefs.GetString("marsreputationBenifit26") + "\n /click";
						}
					}
					for (int k = 0; k < 29; k++)
					{
						marsreputationTransperntBox[k].gameObject.SetActive(false);
					}
					// The highlight moves to entry 27, the one this step opens, rather than
					// staying on 26.
					marsreputationTransperntBox[27].gameObject.SetActive(true);

					//tatal reputation
					PlayerPrefs.SetString("marstatalreput", "600000000000000000000000000");
					// Counter value 3 matches none of the branches, so later clicks on this entry
					// do nothing.
					PlayerPrefs.SetInt("marsKingpinClick", 3);
					//27 activation
					PlayerPrefs.SetInt("marsreputationlock27", 1);
					// The territory label is refreshed here, before entry 27 is set up and before
					// marscommonReputation runs, unlike steps 0 and 1.
					marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
					//27
					PlayerPrefs.SetString("marsreputationLevel27", "0");
					// Entry 27 starts at level 0, shown from the stored string.
					marsreputationLevel[27].text = PlayerPrefs.GetString("marsreputationLevel27");

					// Entry 27's price is not computed here. It is parsed and written back
					// unchanged, so its key must already hold a numeric string, or Parse throws.
					// That would happen after entry 26 was already marked complete and the counter
					// set to 3.
					System.Numerics.BigInteger a = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice27"));
					PlayerPrefs.SetString("marsreputationPrice27", a.ToString());
					marsreputationPrice[27].text = Calculations(PlayerPrefs.GetString("marsreputationPrice27"));

					// The starting benefit for entry 27. It does not contain "Completed", so the
					// branches below add the bonus suffix that matches marsbongBarValue0.
					PlayerPrefs.SetString("marsreputationBenifit27", "1.2AE");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
						{
							marsreputationBenifit[27].text = "Completed";
						}
						else
						{
							marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
						{
							marsreputationBenifit[27].text = "Completed";
						}
						else
						{
							marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
						{
							marsreputationBenifit[27].text = "Completed";
						}
						else
						{
							marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
						{
							marsreputationBenifit[27].text = "Completed";
						}
						else
						{
							marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("marsreputationBenifit27").Contains("Completed"))
						{
							marsreputationBenifit[27].text = "Completed";
						}
						else
						{
							marsreputationBenifit[27].text = PlayerPrefs.GetString("marsreputationBenifit27") + "\n /click";
						}
					}
					// Hiding the lock and showing the benefit label makes entry 27 usable on
					// screen; the saved lock27 flag keeps it open across sessions.
					marsreputationLock[27].gameObject.SetActive(false);
					marsreputationBenifit[27].gameObject.SetActive(true);
					// Called last, after entry 27's values have all been saved.
					marscommonReputation();

				}
				else
				{
					// Only the popup opens; entry 27 stays locked and the counter stays at 2.
					marsstorePopUp.SetActive(true);
				}
			}
		}
	}
}
