/*
 * Handles purchases of the Mars reputation entry at index 2 as a three-stage upgrade whose
 * progress, prices, score and label text all persist in PlayerPrefs. Each click reads the stage
 * counter "marsLocalHippyClick" and compares the score with the current price, both stored as
 * decimal strings and compared as BigInteger. On success it deducts the price, refreshes the
 * score, level and benefit labels, sends a one-time analytics event, raises the price and advances
 * the counter. The final stage marks the entry completed and unlocks and initialises entry 3. A
 * short score only opens the store pop-up.
 */
using System;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Stages run 0 → 1 → 2 → 3, one per successful click. Once the counter is 3, no branch
	/// matches, so later clicks do nothing.
	/// </summary>
	public void marsLocalHippyClick() { 
		// Unity's GetInt returns 0 for a missing key, so the whole handler is inert until
		// "marsreputationlock2" has been set to 1.
		if (PlayerPrefs.GetInt("marsreputationlock2") == 1)
		{
			if (PlayerPrefs.GetInt("marsLocalHippyClick") == 0)
			{
				// Parse throws if either key is absent (empty string) or not an integer, so both
				// keys must already hold numeric strings before the first click.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")))
				{
					// This runs before the deduction, so it sees the pre-purchase score still
					// stored in PlayerPrefs.
					this.commonCashMissionmars();
					// The result cannot go negative because the comparison above guarantees score
					// >= price.
					this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2"));
					PlayerPrefs.SetString("marsgamescore", this.mynumber.ToString());
					// Length counts the characters of the stored decimal string, so scores up to
					// 999999 take the CalculationBelow path and 1000000 or more take Calculations.
					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						this.marsgameScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						this.marsgameScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marsgamescore"));
					}
					PlayerPrefs.SetString("marsreputationLevel2", "1");
					this.marsreputationLevel[2].text = PlayerPrefs.GetString("marsreputationLevel2");
					// The flag key ensures the level-1 event is sent only once for as long as the
					// stored preferences survive.
					if (PlayerPrefs.GetInt("R3.mars.lvl_1") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R3.mars.lvl_1");
						PlayerPrefs.SetInt("R3.mars.lvl_1", 1);
					}
					// Going from level 1 to level 2 doubles the price, for example 1000 becomes
					// 2000.
					BigInteger bigInteger = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")) * 2;
					PlayerPrefs.SetString("marsreputationPrice2", bigInteger.ToString());
					this.marsreputationPrice[2].text = this.Calculations(PlayerPrefs.GetString("marsreputationPrice2"));
					// The benefit is overwritten with a fixed value rather than accumulated.
					// Because it is numeric, the "Completed" checks below are false in this stage
					// and the bonus suffix is always appended.
					PlayerPrefs.SetString("marsreputationBenifit2", "240");
					// The suffix depends on "marsbongBarValue0": 4 adds " + 20 %", 3 adds 15, 2
					// adds 10, 1 adds 5, and any other value (including unset 0) adds no
					// percentage.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 5 % \n /click";
						}
					}
					else if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
					{
						this.marsreputationBenifit[2].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + "\n /click";
					}
					// Hides the first 29 highlight boxes before showing this entry's box, so only
					// one is visible. The array must hold at least 29 elements or this throws.
					for (int i = 0; i < 29; i++)
					{
						this.marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					this.marsreputationTransperntBox[2].gameObject.SetActive(true);
					// The total is set to a fixed figure for this stage, not added to the previous
					// value.
					PlayerPrefs.SetString("marstatalreput", "120");
					// The counter advances only after every other update, so an exception earlier
					// leaves the stage unchanged while keys already written stay changed.
					PlayerPrefs.SetInt("marsLocalHippyClick", 1);
					// Unlike the final stage, this call happens before the territory label is
					// refreshed from "marstatalreput".
					this.marscommonReputation();
					this.marsterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marstatalreput"));
				}
				else
				{
					// Nothing is deducted and the stage counter stays the same, so the same stage
					// can be retried later.
					this.marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsLocalHippyClick") == 1)
			{
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")))
				{
					this.commonCashMissionmars();
					this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2"));
					PlayerPrefs.SetString("marsgamescore", this.mynumber.ToString());
					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						this.marsgameScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						this.marsgameScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marsgamescore"));
					}
					PlayerPrefs.SetString("marsreputationLevel2", "2");
					this.marsreputationLevel[2].text = PlayerPrefs.GetString("marsreputationLevel2");
					// The level-2 event has its own flag, so each level's event fires
					// independently and only once.
					if (PlayerPrefs.GetInt("R3.mars.lvl_2") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R3.mars.lvl_2");
						PlayerPrefs.SetInt("R3.mars.lvl_2", 1);
					}
					// The price is multiplied by 2.5 using integer maths: ×25 then ÷10, with the
					// remainder truncated. For example, 2000 becomes 5000, and 1001 gives 25025 /
					// 10 = 2502.
					BigInteger bigInteger2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")), BigInteger.Parse("25"));
					BigInteger bigInteger3 = BigInteger.Divide(bigInteger2, BigInteger.Parse("10"));
					PlayerPrefs.SetString("marsreputationPrice2", bigInteger3.ToString());
					this.marsreputationPrice[2].text = this.Calculations(PlayerPrefs.GetString("marsreputationPrice2"));
					// Again a fixed value, so the suffix branches below append the bar bonus to
					// "600".
					PlayerPrefs.SetString("marsreputationBenifit2", "600");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 5 % \n /click";
						}
					}
					else if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
					{
						this.marsreputationBenifit[2].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + "\n /click";
					}
					for (int j = 0; j < 29; j++)
					{
						this.marsreputationTransperntBox[j].gameObject.SetActive(false);
					}
					this.marsreputationTransperntBox[2].gameObject.SetActive(true);
					// The fixed total for stage 2 doubles the stage-1 figure of 120.
					PlayerPrefs.SetString("marstatalreput", "240");
					PlayerPrefs.SetInt("marsLocalHippyClick", 2);
					this.marscommonReputation();
					this.marsterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marstatalreput"));
				}
				else
				{
					this.marsstorePopUp.SetActive(true);
				}
			}
			else if (PlayerPrefs.GetInt("marsLocalHippyClick") == 2)
			{
				// On this last stage the price is still parsed, so it must be numeric here. After
				// this stage it becomes "-", which Parse would reject, but no branch reads it
				// again once the counter is 3.
				if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2")))
				{
					this.commonCashMissionmars();
					this.mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice2"));
					PlayerPrefs.SetString("marsgamescore", this.mynumber.ToString());
					if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
					{
						this.marsgameScoreLabel.text = "M " + this.CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
					}
					else
					{
						this.marsgameScoreLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marsgamescore"));
					}
					PlayerPrefs.SetString("marsreputationLevel2", "3");
					this.marsreputationLevel[2].text = PlayerPrefs.GetString("marsreputationLevel2");
					if (PlayerPrefs.GetInt("R3.mars.lvl_3") == 0)
					{
						UnityEngine.Analytics.Analytics.CustomEvent("R3.mars.lvl_3");
						PlayerPrefs.SetInt("R3.mars.lvl_3", 1);
					}
					// "-" is shown directly instead of going through Calculations, because it is
					// not a number.
					PlayerPrefs.SetString("marsreputationPrice2", "-");
					this.marsreputationPrice[2].text = PlayerPrefs.GetString("marsreputationPrice2");
					// Since the stored benefit now contains "Completed", every branch of the
					// bar-value chain below shows plain "Completed" whatever the bar value is.
					PlayerPrefs.SetString("marsreputationBenifit2", "Completed");
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
						{
							this.marsreputationBenifit[2].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + " + 5 % \n /click";
						}
					}
					else if (PlayerPrefs.GetString("marsreputationBenifit2").Contains("Completed"))
					{
						this.marsreputationBenifit[2].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[2].text = PlayerPrefs.GetString("marsreputationBenifit2") + "\n /click";
					}
					for (int k = 0; k < 29; k++)
					{
						this.marsreputationTransperntBox[k].gameObject.SetActive(false);
					}
					// The highlight moves to index 3, the entry being unlocked, rather than
					// staying on index 2.
					this.marsreputationTransperntBox[3].gameObject.SetActive(true);
					PlayerPrefs.SetString("marstatalreput", "600");
					PlayerPrefs.SetInt("marsLocalHippyClick", 3);
					// Unlocking entry 3 happens in the same click that completes entry 2, so it is
					// never unlocked while this entry is still upgradable.
					PlayerPrefs.SetInt("marsreputationlock3", 1);
					this.marsterrotoryLabel.text = "M " + this.Calculations(PlayerPrefs.GetString("marstatalreput"));
					// Entry 3 starts at level 0; its level, price and benefit labels are all
					// filled in here.
					PlayerPrefs.SetString("marsreputationLevel3", "0");
					this.marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
					// Parsing and re-storing the price normalises it to a plain decimal string. It
					// throws if "marsreputationPrice3" is missing or non-numeric, which stops the
					// rest of this stage, but earlier writes in this click are kept.
					BigInteger bigInteger4 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
					PlayerPrefs.SetString("marsreputationPrice3", bigInteger4.ToString());
					this.marsreputationPrice[3].text = this.Calculations(PlayerPrefs.GetString("marsreputationPrice3"));
					// The stored benefit is a preformatted display string, not a plain number, so
					// it is only concatenated with the suffix and never parsed.
					PlayerPrefs.SetString("marsreputationBenifit3", "1.20K");
					// Uses the same bar-value suffix rule as entry 2, but applied to entry 3's
					// freshly set benefit, which never contains "Completed" at this point.
					if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
						{
							this.marsreputationBenifit[3].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
						{
							this.marsreputationBenifit[3].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
						{
							this.marsreputationBenifit[3].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % \n /click";
						}
					}
					else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
					{
						if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
						{
							this.marsreputationBenifit[3].text = "Completed";
						}
						else
						{
							this.marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % \n /click";
						}
					}
					else if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
					{
						this.marsreputationBenifit[3].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + "\n /click";
					}
					// Hiding the lock overlay and showing the benefit label makes entry 3 appear
					// available in the UI.
					this.marsreputationLock[3].gameObject.SetActive(false);
					this.marsreputationBenifit[3].gameObject.SetActive(true);
					// In this stage the shared reputation call comes last, after entry 3 has been
					// fully initialised and the territory label already refreshed.
					this.marscommonReputation();
				}
				else
				{
					// As in the earlier stages, a short score leaves every key unchanged and only
					// opens the store pop-up.
					this.marsstorePopUp.SetActive(true);
				}
			}
		}
    }
}
