/*
 * Buys one upgrade level for operation slot 28. Every amount lives in PlayerPrefs as a decimal
 * string and is parsed to BigInteger on each read. If the stored score covers the stored price,
 * the method deducts the price, raises the level, adds the current benefit to the running total,
 * then raises the benefit by a fixed step and doubles the price. Along the way it sets the map
 * icons from three unlock counters, records one-time analytics and mission flags, and highlights
 * slot 28's box. If the score is too low, it only opens the store popup.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
    public void MoonBaseMauiWauiClick()
    {
        // Both keys must hold text that BigInteger.Parse accepts, or the call throws before
        // anything is changed.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"))) {

            commonCashMission();
            mynumber = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28"));

            PlayerPrefs.SetString("gamescore", mynumber.ToString());
            // Scores of up to six digits go to CalculationBelow, and longer ones to Calculations.
            // For example, "999999" takes the first branch and "1500000" the second.
            if (PlayerPrefs.GetString("gamescore").Length <= 6) {
                gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
            } else {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            BigInteger operationsLevel = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel28", operationsLevel.ToString());
            OperationsLevel[28].text = PlayerPrefs.GetString("operationsLevel28");
            // Each level has its own flag key, and GetInt returns 0 for a key that is not set. The
            // event is therefore sent only the first time a given level is reached.
            if (PlayerPrefs.GetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28")) == 0) {
                Analytics.CustomEvent("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"));
                PlayerPrefs.SetInt("O29.earth.lvl_" + PlayerPrefs.GetString("operationsLevel28"), 1);
            }

            BigInteger UnlockoperationsLevel = BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("UnlockoperationsLevel28", UnlockoperationsLevel.ToString());
            // All three slot-28 unlock counters must be at least 3. Raising the operations counter
            // just before this check lets this purchase be the one that meets the condition.
            if (BigInteger.Parse(PlayerPrefs.GetString("UnlockreputationLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockterritoriesLevel28")) >= 3 && BigInteger.Parse(PlayerPrefs.GetString("UnlockoperationsLevel28")) >= 3) {
                marsiconlock.SetActive(true);
                marsiconUnlock.SetActive(false);
               
                PlayerPrefs.SetInt("onetimemarsunlock", 1);
                // The alien ship is shown at most once, however often the unlock condition holds
                // later.
                if (PlayerPrefs.GetInt("onetimeshowalienship") == 0) {
                    alienShip.SetActive(true);
                    PlayerPrefs.SetInt("onetimeshowalienship", 1);
                }

            } else {
                marsiconlock.SetActive(false);
                marsiconUnlock.SetActive(true);
            }

            // The total is credited with the benefit before it is raised below, so each purchase
            // adds the old benefit value.
            BigInteger totalhrsage = BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28"));
            PlayerPrefs.SetString("totalhrs", totalhrsage.ToString());

            commonlabeloperationvalues();

            // The benefit grows by a fixed 6×10^23 per level, so a stored B becomes B +
            // 600000000000000000000000.
            BigInteger operationsBenifit = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit28")) + BigInteger.Parse("600000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit28", operationsBenifit.ToString());
            OperationsBenifit[28].text = Calculations(PlayerPrefs.GetString("operationsBenifit28"));

            // The price doubles after each purchase. For example, paying 100 makes the next price
            // 200, then 400.
            BigInteger operationsPrice = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice28")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice28", operationsPrice.ToString());
            OperationsPrice[28].text = Calculations(PlayerPrefs.GetString("operationsPrice28"));
            commonOperations();
            // The completed106 flag makes this mission step run only once, even on later
            // purchases.
            if (PlayerPrefs.GetInt("completed106") == 0) {
                PlayerPrefs.SetInt("completedmission36task2", 1);
                // The popup appears only when mission 36 is unfinished, missions 1 to 35 are all
                // complete, and missionNexttimerbuffer is zero or less.
                if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1 && PlayerPrefs.GetInt("missionNexttimerbuffer") <= 0) {
                    missionPopup.SetActive(true);
                    missionPopupLabel.text = "Upgrade Antarctic Oil \nExploration";
                    StartCoroutine(missionPopupClose(3f));
                }
                PlayerPrefs.SetInt("completed106", 1);
            }
            // Boxes 0 to 28 are all hidden and then box 28 is shown, which needs the array to hold
            // at least 29 entries.
            for (int i = 0; i < 29; i++) {
                OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[28].gameObject.SetActive(true);
        } else {
            // Nothing is deducted or saved on this branch.
            storePopUp.SetActive(true);
        }
    }
}
