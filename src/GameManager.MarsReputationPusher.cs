

/*
 * Handles one press on the Mars reputation upgrade at array slot 8, a three-stage upgrade whose
 * whole state lives in PlayerPrefs as strings and ints. The stage counter "marsPusherClick" picks
 * the branch. Each branch checks that the saved Mars score covers the saved price, charges it with
 * a BigInteger subtraction, then rewrites the level, price, benefit and territory keys and copies
 * them into the shared UI text arrays at index 8. If the score falls short, the store pop-up opens
 * and nothing is saved. The last stage marks slot 8 complete and unlocks slot 9 with its own
 * level, price and benefit values.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Takes no arguments and reads everything from PlayerPrefs. Each call advances at most one
    /// stage, and only when the score allows it. Once the counter reaches 3, no branch matches and
    /// a call does nothing.
    /// </summary>
    public void marsPusherClick()
    {
        // Slot 8 must be unlocked, with this key equal to 1, before any stage can run; otherwise
        // the call returns with no effect.
        if (PlayerPrefs.GetInt("marsreputationlock8") == 1)
        {
            // Stage 0 to 1. The stages form an else-if chain, so even though the taken branch
            // rewrites the counter, the same press cannot fall into the next stage.
            if (PlayerPrefs.GetInt("marsPusherClick") == 0)
            {
                // Score and price are stored as decimal strings and compared as BigInteger, so
                // values beyond the range of long still work. BigInteger.Parse throws if either
                // key does not hold an integer string.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
					// Runs before the deduction below, while the saved score still includes the
					// price.
					commonCashMissionmars();

                    // mynumber is a class field, not a local, so the new score stays in it after
                    // the call. The result cannot go negative because of the check above: for
                    // example, score 5000 and price 1000 leave 4000.
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());

                    // The length of the saved decimal string picks the formatter. Up to six
                    // characters (at most 999999) goes through CalculationBelow; seven or more
                    // (1000000 and up) goes through Calculations. Both results get an "M " prefix.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    // The level is saved as a string and copied unchanged into the label at index
                    // 8.
                    PlayerPrefs.SetString("marsreputationLevel8", "1");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
					// The R9.mars.lvl_1 flag makes this analytics event fire at most once while
					// the flag stays saved as 1. Later level-1 purchases send nothing.
					if (PlayerPrefs.GetInt("R9.mars.lvl_1") == 0) {
						Analytics.CustomEvent ("R9.mars.lvl_1");
						PlayerPrefs.SetInt ("R9.mars.lvl_1", 1);
					}

                    // Stage 0 doubles the price for the next stage, so 1000 becomes 2000.
                    BigInteger mynumber5 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice8", mynumber5.ToString());
                    // The price label always goes through Calculations, whatever the string
                    // length, unlike the score label.
                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));

                    // The benefit is a display string, not a number. It is saved before the label
                    // is built, so the lookups below read this new value.
                    PlayerPrefs.SetString("marsreputationBenifit8", "240M");

                    // marsbongBarValue0 picks the suffix: 4 gives " + 20 %", 3 gives 15 %, 2 gives
                    // 10 %, 1 gives 5 %, and any other value gives no percentage, each then
                    // followed by a newline and "/click". The key was just set to "240M", so the
                    // Contains("Completed") test fails here; for example, value 2 yields "240M +
                    // 10 % \n /click".
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5 % \n /click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + "\n /click";
                        }
                    }

                    // Hides the transparent boxes at indices 0 through 28, then shows only index
                    // 8. The array needs at least 29 entries or the indexing throws.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[8].gameObject.SetActive(true);

                    // The territory total is overwritten with a fixed value per stage, not added
                    // to: 120000000 after stage 0, 240000000 after stage 1, 600000000 after stage
                    // 2.
                    PlayerPrefs.SetString("marstatalreput", "120000000");


                    // Advances the counter only after the other values for this level are saved,
                    // so the next press takes the level-2 branch.
                    PlayerPrefs.SetInt("marsPusherClick", 1);
                    // Called after the new counter and territory values are in PlayerPrefs.
                    marscommonReputation();
                    // Shows the fixed territory value through Calculations with the same "M "
                    // prefix as the score.
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    // The score is below the price, so only the store pop-up is shown. No key
                    // changes and the counter stays at 0, so the next press retries this same
                    // branch.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsPusherClick") == 1)
            {
                // Stage 1 to 2 repeats the stage-0 flow with the price that stage 0 doubled.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
					commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    // Level 2, with its own one-time analytics flag below.
                    PlayerPrefs.SetString("marsreputationLevel8", "2");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
					if (PlayerPrefs.GetInt("R9.mars.lvl_2") == 0) {
						Analytics.CustomEvent ("R9.mars.lvl_2");
						PlayerPrefs.SetInt ("R9.mars.lvl_2", 1);
					}

                    // Multiplies the price by 2.5 in integer math: first by 25, then by 10 in the
                    // next step. BigInteger.Divide truncates, so 2000 becomes 5000, but a price of
                    // 3 would become 75 / 10 = 7.
                    BigInteger mynumber5 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")), BigInteger.Parse("25"));
                    BigInteger mynumber4 = BigInteger.Divide(mynumber5, BigInteger.Parse("10"));
                    // Saved back as a decimal string so the next stage can parse it again.
                    PlayerPrefs.SetString("marsreputationPrice8", mynumber4.ToString());
                    marsreputationPrice[8].text = Calculations(PlayerPrefs.GetString("marsreputationPrice8"));

                    // The level-2 benefit. As in stage 0, this value means the suffix selection
                    // below never takes its Completed case.
                    PlayerPrefs.SetString("marsreputationBenifit8", "600M");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5 % \n /click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + "\n /click";
                        }
                    }

                    // Same reset as stage 0: index 8 is left as the only visible box.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[8].gameObject.SetActive(true);
                    // Replaces the 120000000 saved by stage 0; it is not added to it.
                    PlayerPrefs.SetString("marstatalreput", "240000000");

                    // Moves to stage 2. Because of the else-if chain, this press cannot also run
                    // the stage-2 branch.
                    PlayerPrefs.SetInt("marsPusherClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                }
                else
                {
                    // Same fallback: the counter stays at 1 and the price is unchanged.
                    marsstorePopUp.SetActive(true);
                }
            }

            else if (PlayerPrefs.GetInt("marsPusherClick") == 2)
            {
                // Stage 2 to 3 is the last purchase for slot 8 and also opens slot 9. After it the
                // counter is 3, and no branch in this method runs again.
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8")))
                {
					commonCashMissionmars();

                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice8"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }


                    // Level 3 is the final level written for slot 8.
                    PlayerPrefs.SetString("marsreputationLevel8", "3");
                    marsreputationLevel[8].text = PlayerPrefs.GetString("marsreputationLevel8");
					if (PlayerPrefs.GetInt("R9.mars.lvl_3") == 0) {
						Analytics.CustomEvent ("R9.mars.lvl_3");
						PlayerPrefs.SetInt ("R9.mars.lvl_3", 1);
					}

                    // The price becomes the literal "-", which is not a number. No branch here
                    // parses marsreputationPrice8 once the counter is 3.
                    PlayerPrefs.SetString("marsreputationPrice8", "-");
                    marsreputationPrice[8].text = PlayerPrefs.GetString("marsreputationPrice8");


                    // With the benefit set to "Completed", every bong-bar branch below takes its
                    // Completed case, so the label reads just "Completed" whatever the bar value
                    // is.
                    PlayerPrefs.SetString("marsreputationBenifit8", "Completed");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 10 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + " + 5 % \n /click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit8").Contains("Completed"))
                        {
                            marsreputationBenifit[8].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[8].text = PlayerPrefs.GetString("marsreputationBenifit8") + "\n /click";
                        }
                    }

                    // All 29 boxes are hidden and index 8 is not shown again; index 9 is switched
                    // on further down instead.
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }

                    // The third and last fixed territory value for slot 8.
                    PlayerPrefs.SetString("marstatalreput", "600000000");

 
                    // Counter 3 ends this method's stages. marsreputationlock9 gets 1, the same
                    // value this method requires of marsreputationlock8.
                    PlayerPrefs.SetInt("marsPusherClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock9", 1);
                    // Slot 9's box becomes the only visible one after the loop above hid them all.
                    marsreputationTransperntBox[9].gameObject.SetActive(true);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    // Slot 9 starts at level "0".
                    PlayerPrefs.SetString("marsreputationLevel9", "0");
                    marsreputationLevel[9].text = PlayerPrefs.GetString("marsreputationLevel9");

                    // Reads slot 9's saved price and writes it back after a BigInteger round trip.
                    // The key must already hold an integer string or Parse throws, and the saved
                    // form comes back normalised; for example, "0100" is stored as "100".
                    BigInteger mynumber3 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice9"));
                    PlayerPrefs.SetString("marsreputationPrice9", mynumber3.ToString());
                    marsreputationPrice[9].text = Calculations(PlayerPrefs.GetString("marsreputationPrice9"));


                    // Slot 9's first benefit. Since it is "1.2B", the Completed case below is
                    // never taken here, and the suffix always comes from marsbongBarValue0.
                    PlayerPrefs.SetString("marsreputationBenifit9", "1.2B");

                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 20 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 15 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 10 % \n /click";
                        }
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + " + 5 % \n /click";
                        }
                    }

                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit9").Contains("Completed"))
                        {
                            marsreputationBenifit[9].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[9].text = PlayerPrefs.GetString("marsreputationBenifit9") + "\n /click";
                        }
                    }

                    // Hides slot 9's lock object and shows its benefit label so the newly unlocked
                    // slot is visible.
                    marsreputationLock[9].gameObject.SetActive(false);
                    marsreputationBenifit[9].gameObject.SetActive(true);

                    // Here marscommonReputation runs after the territory label is set, the reverse
                    // of the order in stages 0 and 1.
                    marscommonReputation();
                }
                else
                {
                    // Same fallback: the counter stays at 2 and slot 9 stays locked.
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
