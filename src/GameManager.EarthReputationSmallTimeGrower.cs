/*
 * Buys up to three levels of reputation slot 14 and then unlocks slot 15, with all progress kept
 * in PlayerPrefs. The integer key "SmallTimeGrowerClick" (0, 1 or 2) chooses the level branch, and
 * each purchase moves it up by one. Once it reaches 3, no branch matches and further clicks do
 * nothing. Each paid level checks and deducts "gamescore", refreshes the score and slot labels,
 * raises or clears the price, and rewrites the benefit text. It also sets "tatalreput" and calls
 * the shared helpers commonCashMission, commonReputation and commonlabelterrotriesvalues. If the
 * player cannot afford the price, the store popup opens instead.
 */
using System;
using System.Numerics;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	//Small-Time Grower
	public void SmallTimeGrowerClick()
	{
		// The whole handler is gated on slot 14 being unlocked; while "reputationlock14" is
		// anything other than 1, clicking changes nothing.
		if (PlayerPrefs.GetInt("reputationlock14") == 1)
		{
			//Level 1
			if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 0)
			{
				// Both values are stored as decimal strings and compared as BigInteger, so scores
				// beyond the range of long still work. An equal score is enough to buy.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					// commonCashMission runs before the score is reduced, so it sees the balance
					// from before the purchase.
					commonCashMission();

					// The result goes through the shared mynumber field and is written back as a
					// string. For example, a score of 5000 and a price of 1200 leave "3800".
					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
							   BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					// The label formatter is chosen by digit count: "999999" (6 chars) goes
					// through CalculationBelow, while "1000000" (7 chars) goes through
					// Calculations.
					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel14", "1");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

					// This flag makes the analytics event fire at most once per level for this
					// save, even if level 1 is bought again after a reset of the click counter.
					if (PlayerPrefs.GetInt("R15.earth.lvl_1") == 0)
					{
						Analytics.CustomEvent("R15.earth.lvl_1");
						PlayerPrefs.SetInt("R15.earth.lvl_1", 1);
					}

					// The level 2 price is double the level 1 price, for example 1000 becomes
					// 2000.
					PlayerPrefs.SetString("reputationPrice14", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * 2).ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

					// This is the raw benefit string for level 1. It does not contain "Completed",
					// so every bongBarValue0 branch below takes its else path and appends a
					// suffix.
					PlayerPrefs.SetString("reputationBenifit14", "200T");

					// The "completed57" flag keeps this mission step to a single run. It marks
					// task 1 of mission 20 and may show a mission popup.
					if (PlayerPrefs.GetInt("completed57") == 0)
					{
						PlayerPrefs.SetInt("completedmission20task1", 1);

						// The popup shows only if mission 20 is still open, missions 1 through 19
						// are all completed, and the mission timer buffer has reached zero or
						// less.
						if (PlayerPrefs.GetInt("completedmission20") == 0 &&
							PlayerPrefs.GetInt("completedmission19") == 1 &&
							PlayerPrefs.GetInt("completedmission18") == 1 &&
							PlayerPrefs.GetInt("completedmission17") == 1 &&
							PlayerPrefs.GetInt("completedmission16") == 1 &&
							PlayerPrefs.GetInt("completedmission15") == 1 &&
							PlayerPrefs.GetInt("completedmission14") == 1 &&
							PlayerPrefs.GetInt("completedmission13") == 1 &&
							PlayerPrefs.GetInt("completedmission12") == 1 &&
							PlayerPrefs.GetInt("completedmission11") == 1 &&
							PlayerPrefs.GetInt("completedmission10") == 1 &&
							PlayerPrefs.GetInt("completedmission9") == 1 &&
							PlayerPrefs.GetInt("completedmission8") == 1 &&
							PlayerPrefs.GetInt("completedmission7") == 1 &&
							PlayerPrefs.GetInt("completedmission6") == 1 &&
							PlayerPrefs.GetInt("completedmission5") == 1 &&
							PlayerPrefs.GetInt("completedmission4") == 1 &&
							PlayerPrefs.GetInt("completedmission3") == 1 &&
							PlayerPrefs.GetInt("completedmission2") == 1 &&
							PlayerPrefs.GetInt("completedmission1") == 1 &&
							PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0)
						{
							missionPopup.SetActive(true);
							missionPopupLabel.text = "Get a Petroleum Engineer \nReputation";
							// The coroutine receives a delay of 3 seconds for closing the popup.
							StartCoroutine(missionPopupClose(3f));
						}

						PlayerPrefs.SetInt("completed57", 1);
					}

					// bongBarValue0 selects the bonus suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10
					// %, 1 adds 5 %, and any other value adds no percentage. The same ladder is
					// repeated for each level and for slot 15.
					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /click";
						}
					}

					// The loop hides the transparent boxes for indices 0 through 28, so the array
					// must hold at least 29 entries. Only slot 14's box is then shown again.
					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);

					// Each level writes a fixed value here (level 1: 100000000000000, level 2:
					// 200000000000000, level 3: 500000000000000). The field is refreshed from
					// PlayerPrefs so it matches the stored value.
					PlayerPrefs.SetString("tatalreput", "100000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");

					// The counter is advanced only after the purchase has been fully applied, so
					// the next click enters the level 2 branch.
					PlayerPrefs.SetInt("SmallTimeGrowerClick", 1);

					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					// When the score is below the price, nothing is deducted or advanced; only the
					// store popup opens.
					storePopUp.SetActive(true);
				}
			}
			//Level 2
			else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					commonCashMission();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
							   BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel14", "2");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

					if (PlayerPrefs.GetInt("R15.earth.lvl_2") == 0)
					{
						Analytics.CustomEvent("R15.earth.lvl_2");
						PlayerPrefs.SetInt("R15.earth.lvl_2", 1);
					}

					// The level 3 price is 2.5 times this price in integer arithmetic, truncated
					// toward zero. For example, 2000 becomes 5000, and 333 becomes 8325 / 10 =
					// 832.
					PlayerPrefs.SetString("reputationPrice14", ((BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")) * BigInteger.Parse("25")) / BigInteger.Parse("10")).ToString());
					reputationPrice[14].text = Calculations(PlayerPrefs.GetString("reputationPrice14"));

					// The level 2 benefit string also lacks "Completed", so the suffix ladder
					// below always appends the bonus text.
					PlayerPrefs.SetString("reputationBenifit14", "500T");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /click";
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					reputationTransperntBox[14].gameObject.SetActive(true);

					// Level 2 rewrites the stored total and the cached field to 200000000000000.
					PlayerPrefs.SetString("tatalreput", "200000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");

					PlayerPrefs.SetInt("SmallTimeGrowerClick", 2);

					commonReputation();
					commonlabelterrotriesvalues();
				}
				else
				{
					storePopUp.SetActive(true);
				}
			}
			//Level 3
			else if (PlayerPrefs.GetInt("SmallTimeGrowerClick") == 2)
			{
				// This is the final level of slot 14; the same affordability check guards it.
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14")))
				{
					commonCashMission();

					mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) -
							   BigInteger.Parse(PlayerPrefs.GetString("reputationPrice14"));
					PlayerPrefs.SetString("gamescore", mynumber.ToString());

					if (PlayerPrefs.GetString("gamescore").Length <= 6)
					{
						gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
					}
					else
					{
						gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
					}

					PlayerPrefs.SetString("reputationLevel14", "3");
					reputationLevel[14].text = PlayerPrefs.GetString("reputationLevel14");

					if (PlayerPrefs.GetInt("R15.earth.lvl_3") == 0)
					{
						Analytics.CustomEvent("R15.earth.lvl_3");
						PlayerPrefs.SetInt("R15.earth.lvl_3", 1);
					}

					// The price is replaced with "-". No later branch parses it, because the
					// counter moves to 3 below.
					PlayerPrefs.SetString("reputationPrice14", "-");
					reputationPrice[14].text = PlayerPrefs.GetString("reputationPrice14");

					// Because this string contains "Completed", every bongBarValue0 branch in the
					// following ladder shows "Completed" for slot 14.
					PlayerPrefs.SetString("reputationBenifit14", "Completed");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit14").Contains("Completed"))
						{
							reputationBenifit[14].text = "Completed";
						}
						else
						{
							reputationBenifit[14].text = PlayerPrefs.GetString("reputationBenifit14") + "\n /click";
						}
					}

					for (int i = 0; i < 29; i++)
					{
						reputationTransperntBox[i].gameObject.SetActive(false);
					}
					// After the final level, the highlighted box moves from slot 14 to slot 15.
					reputationTransperntBox[15].gameObject.SetActive(true);

					PlayerPrefs.SetString("tatalreput", "500000000000000");
					tatalreput = PlayerPrefs.GetString("tatalreput");

					PlayerPrefs.SetInt("SmallTimeGrowerClick", 3);

					// This unlock flag is what a click handler for slot 15 would check, in the
					// same way this method checks "reputationlock14".
					PlayerPrefs.SetInt("reputationlock15", 1);

					// In this branch commonlabelterrotriesvalues runs before slot 15's level,
					// price and benefit are set up, and commonReputation runs last.
					commonlabelterrotriesvalues();

					// Slot 15 starts at level "0".
					PlayerPrefs.SetString("reputationLevel15", "0");
					reputationLevel[15].text = PlayerPrefs.GetString("reputationLevel15");

					// The stored slot 15 price is parsed and written back unchanged in value. It
					// must already hold an integer string, or Parse throws before the slot is
					// shown.
					PlayerPrefs.SetString("reputationPrice15", (BigInteger.Parse(PlayerPrefs.GetString("reputationPrice15"))).ToString());
					reputationPrice[15].text = Calculations(PlayerPrefs.GetString("reputationPrice15"));

					// The initial benefit for slot 15 is "1AA". The same bonus ladder then formats
					// it with the current bongBarValue0 suffix.
					PlayerPrefs.SetString("reputationBenifit15", "1AA");

					if (PlayerPrefs.GetInt("bongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + " + 5 % \n /click";
						}
					}
					else
					{
						if (PlayerPrefs.GetString("reputationBenifit15").Contains("Completed"))
						{
							reputationBenifit[15].text = "Completed";
						}
						else
						{
							reputationBenifit[15].text = PlayerPrefs.GetString("reputationBenifit15") + "\n /click";
						}
					}

					// Slot 15's lock overlay is hidden and its benefit label is made visible. The
					// lock itself was already lifted in PlayerPrefs above.
					reputationLock[15].gameObject.SetActive(false);
					reputationBenifit[15].gameObject.SetActive(true);

					// commonReputation runs after slot 15 is fully prepared, so it sees the
					// unlocked slot and the final slot 14 state.
					commonReputation();
				}
				else
				{
					// As with the earlier levels, not enough score only opens the store popup and
					// leaves the level unchanged.
					storePopUp.SetActive(true);
				}
			}
		}
	}
}
