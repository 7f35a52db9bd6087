/*
 * Handles the Mars store buttons. Each click shows a wait popup, sends an analytics event and
 * starts a store purchase, and the purchase callback applies the reward only when the success flag
 * is true. Rewards go into PlayerPrefs: coin and income values are stored as decimal strings and
 * handled as BigInteger, while wildcard counts and unlock flags are stored as ints. The matching
 * labels are refreshed after each reward. Every success branch also sets "purchasednoads" and
 * removes the banner ad, and every failure branch only logs, hides the wait popup and sends an
 * "unsuccess" event. Code after each purchase call runs once the call returns, whatever the
 * outcome, and highlights the store or skin slot tied to that button.
 */
using UnityEngine;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
    //////////////IAP Stuff//////

    public void DoubleMarscoinsBalanceClick()
    {

        {
            // The wait popup stays up until the purchase callback hides it, and it does so on both
            // the success and the failure path, so every exit from the callback must keep doing
            // that or the popup is left on screen.
            storeWaitPopUp.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinsbalance.mars");

            // Bought as a consumable, so the same product can succeed again later, and each
            // success doubles whatever balance is stored at that moment.
            const string productId = "marsdoublecoinbalanceoiltycoon";

            // The callback gets a success flag and an error. Two separate if blocks test the flag
            // against true and false, so exactly one of them runs for any result.
            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed == true)
                {
                    // Reads the saved balance string, doubles it as a BigInteger so large balances
                    // cannot overflow, and stores the result in the DoubleMarscoinsBalance field.
                    // For example, "12345" becomes 24690. The key must already hold a decimal
                    // integer string, because BigInteger.Parse accepts only that.
                    DoubleMarscoinsBalance = BigInteger.Parse("2") * BigInteger.Parse(PlayerPrefs.GetString("marsgamescore"));
                    // The doubled value is written back as a plain decimal string, and the label
                    // code below reads it from PlayerPrefs again, not from the field.
                    PlayerPrefs.SetString("marsgamescore", DoubleMarscoinsBalance.ToString());

                    // The character count of the stored string picks the formatter. "24690" has
                    // five characters and goes to CalculationBelow, while "2469000" has seven and
                    // goes to Calculations. The cutoff is six characters.
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));

                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }




                    // The wait popup is hidden only after the new balance has been saved and
                    // shown.
                    storeWaitPopUp.SetActive(false);
                    // Sets the marsnoFbiOnpurchase flag to 1. This success branch and the one for
                    // income doubling both do this.
                    PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
                    marscommonIAPPopup.SetActive(true);
                    // Hides every label in the shared result popup and then shows only index 4, so
                    // the popup shows the message for this product alone. The array needs at least
                    // five entries.
                    for (int i = 0; i < marscommonIAPPopupLables.Length; i++)
                    {
                        marscommonIAPPopupLables[i].SetActive(false);
                    }
                    marscommonIAPPopupLables[4].SetActive(true);

                    // Any successful purchase here also marks the game ad-free and removes the
                    // current banner straight away through both the AdMob call and AdViewTest.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();

                    UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinsbalance.mars.success");
                }


                // Failure path: the error is logged and the popup is closed. No stored value is
                // touched.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);

                    UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinsbalance.mars.unsuccess");
                }


            });



            // Runs right after the purchase call returns, without waiting on its outcome. It turns
            // off every store highlight box and then turns on index 4, so only this product's slot
            // is marked. The array needs at least five entries.
            for (int i = 0; i < marsstoreTransperntBox.Length; i++)
            {
                marsstoreTransperntBox[i].gameObject.SetActive(false);
            }

            marsstoreTransperntBox[4].gameObject.SetActive(true);
        }
    }

    public void DoubleMarscoinsPerSecondClick()
    {

        {
            storeWaitPopUp.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinssec.mars");

            // Also a consumable, so repeated successful purchases keep doubling the stored income
            // values.
            const string productId = "marsdoublemarscoinspersecondoiltycoon";

            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed == true)
                {
                    // Doubles the 29 per-territory values, keys 0 through 28, by adding each value
                    // to itself. For example, "150" becomes "300". Each key is read, doubled and
                    // saved before the next key is read, so the keys are updated in order 0 to 28,
                    // and every key must hold a decimal integer string.
                    BigInteger s0 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit0")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit0"));
                    PlayerPrefs.SetString("marsterritoriesBenifit0", s0.ToString());
                    BigInteger s1 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit1")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit1"));
                    PlayerPrefs.SetString("marsterritoriesBenifit1", s1.ToString());
                    BigInteger s2 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit2")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit2"));
                    PlayerPrefs.SetString("marsterritoriesBenifit2", s2.ToString());
                    BigInteger s3 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit3")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit3"));
                    PlayerPrefs.SetString("marsterritoriesBenifit3", s3.ToString());
                    BigInteger s4 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit4"));
                    PlayerPrefs.SetString("marsterritoriesBenifit4", s4.ToString());
                    BigInteger s5 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit5"));
                    PlayerPrefs.SetString("marsterritoriesBenifit5", s5.ToString());
                    BigInteger s6 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit6"));
                    PlayerPrefs.SetString("marsterritoriesBenifit6", s6.ToString());
                    BigInteger s7 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit7"));
                    PlayerPrefs.SetString("marsterritoriesBenifit7", s7.ToString());
                    BigInteger s8 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit8"));
                    PlayerPrefs.SetString("marsterritoriesBenifit8", s8.ToString());
                    BigInteger s9 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit9"));
                    PlayerPrefs.SetString("marsterritoriesBenifit9", s9.ToString());
                    BigInteger s10 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit10"));
                    PlayerPrefs.SetString("marsterritoriesBenifit10", s10.ToString());
                    BigInteger s11 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit11"));
                    PlayerPrefs.SetString("marsterritoriesBenifit11", s11.ToString());
                    BigInteger s12 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit12"));
                    PlayerPrefs.SetString("marsterritoriesBenifit12", s12.ToString());
                    BigInteger s13 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit13"));
                    PlayerPrefs.SetString("marsterritoriesBenifit13", s13.ToString());
                    BigInteger s14 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit14")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit14"));
                    PlayerPrefs.SetString("marsterritoriesBenifit14", s14.ToString());
                    BigInteger s15 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit15")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit15"));
                    PlayerPrefs.SetString("marsterritoriesBenifit15", s15.ToString());
                    BigInteger s16 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit16")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit16"));
                    PlayerPrefs.SetString("marsterritoriesBenifit16", s16.ToString());
                    BigInteger s17 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit17")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit17"));
                    PlayerPrefs.SetString("marsterritoriesBenifit17", s17.ToString());
                    BigInteger s18 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit18")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit18"));
                    PlayerPrefs.SetString("marsterritoriesBenifit18", s18.ToString());
                    BigInteger s19 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit19")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit19"));
                    PlayerPrefs.SetString("marsterritoriesBenifit19", s19.ToString());
                    BigInteger s20 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit20"));
                    PlayerPrefs.SetString("marsterritoriesBenifit20", s20.ToString());
                    BigInteger s21 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit21"));
                    PlayerPrefs.SetString("marsterritoriesBenifit21", s21.ToString());
                    BigInteger s22 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit22"));
                    PlayerPrefs.SetString("marsterritoriesBenifit22", s22.ToString());
                    BigInteger s23 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit23"));
                    PlayerPrefs.SetString("marsterritoriesBenifit23", s23.ToString());
                    BigInteger s24 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit24"));
                    PlayerPrefs.SetString("marsterritoriesBenifit24", s24.ToString());
                    BigInteger s25 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit25"));
                    PlayerPrefs.SetString("marsterritoriesBenifit25", s25.ToString());
                    BigInteger s26 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit26")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit26"));
                    PlayerPrefs.SetString("marsterritoriesBenifit26", s26.ToString());
                    BigInteger s27 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit27")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit27"));
                    PlayerPrefs.SetString("marsterritoriesBenifit27", s27.ToString());
                    BigInteger s28 = BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit28")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritoriesBenifit28"));
                    PlayerPrefs.SetString("marsterritoriesBenifit28", s28.ToString());





                    // Doubles a second set of 29 keys, again 0 through 28, this time by
                    // multiplying by 2, which gives the same result as the additions above. For
                    // example, "40" becomes "80".
                    BigInteger s0b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit0")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit0", s0b.ToString());
                    BigInteger s1b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit1")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit1", s1b.ToString());
                    BigInteger s2b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit2")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit2", s2b.ToString());
                    BigInteger s3b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit3")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit3", s3b.ToString());
                    BigInteger s4b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit4")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit4", s4b.ToString());
                    BigInteger s5b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit5")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit5", s5b.ToString());
                    BigInteger s6b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit6")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit6", s6b.ToString());
                    BigInteger s7b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit7")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit7", s7b.ToString());
                    BigInteger s8b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit8")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit8", s8b.ToString());
                    BigInteger s9b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit9")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit9", s9b.ToString());
                    BigInteger s10b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit10")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit10", s10b.ToString());
                    BigInteger s11b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit11")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit11", s11b.ToString());
                    BigInteger s12b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit12")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit12", s12b.ToString());
                    BigInteger s13b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit13")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit13", s13b.ToString());
                    BigInteger s14b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit14")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit14", s14b.ToString());
                    BigInteger s15b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit15")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit15", s15b.ToString());
                    BigInteger s16b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit16")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit16", s16b.ToString());
                    BigInteger s17b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit17")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit17", s17b.ToString());
                    BigInteger s18b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit18")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit18", s18b.ToString());
                    BigInteger s19b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit19")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit19", s19b.ToString());
                    BigInteger s20b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit20")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit20", s20b.ToString());
                    BigInteger s21b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit21")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit21", s21b.ToString());
                    BigInteger s22b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit22")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit22", s22b.ToString());
                    BigInteger s23b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit23")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit23", s23b.ToString());
                    BigInteger s24b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit24")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit24", s24b.ToString());
                    BigInteger s25b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit25")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit25", s25b.ToString());
                    BigInteger s26b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit26")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit26", s26b.ToString());
                    BigInteger s27b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit27")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit27", s27b.ToString());
                    BigInteger s28b = BigInteger.Parse(PlayerPrefs.GetString("marsdoubleterritoriesBenifit28")) * BigInteger.Parse("2");
                    PlayerPrefs.SetString("marsdoubleterritoriesBenifit28", s28b.ToString());




                    // The territory total is doubled the same way and kept in the
                    // DoubleMarscoinsPerSecond field. For example, "500" becomes 1000. This is
                    // done separately from the per-key doubling above, so the total and the parts
                    // each change by the same factor.
                    DoubleMarscoinsPerSecond = BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("marsterritorytotal"));
                    // Stored back as a decimal string. The label code below formats it from
                    // PlayerPrefs.
                    PlayerPrefs.SetString("marsterritorytotal", DoubleMarscoinsPerSecond.ToString());

                    // The value of marsbongBarValue3 only picks the suffix shown on the label: 5%
                    // for each level from 1 to 4, so 4 shows "+ 20%" and 1 shows "+ 5%". Any other
                    // value, including 0 for a missing key (the default from GetInt), shows no
                    // suffix. The stored total itself is not scaled here.
                    if (PlayerPrefs.GetInt("marsbongBarValue3") == 4)
                    {
                        marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 20%";
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue3") == 3)
                    {
                        marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 15%";
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue3") == 2)
                    {
                        marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 10%";
                    }

                    else if (PlayerPrefs.GetInt("marsbongBarValue3") == 1)
                    {
                        marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec + 5%";
                    }
                    else
                    {
                        // This fallback also covers values above 4 and negative values.
                        marsterritoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsterritorytotal")) + "/Sec";
                    

                    }

                    // Same flag as in the balance doubling success path.
                    PlayerPrefs.SetInt("marsnoFbiOnpurchase", 1);
                    storeWaitPopUp.SetActive(false);
                    marscommonIAPPopup.SetActive(true);
                    // Clears all result labels and then shows index 5, the message for this
                    // product. The array needs at least six entries.
                    for (int i = 0; i < marscommonIAPPopupLables.Length; i++)
                    {
                        marscommonIAPPopupLables[i].SetActive(false);
                    }
                    marscommonIAPPopupLables[5].SetActive(true);

                    // Marks the game ad-free and removes the banner, as every success branch here
                    // does.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();

                    UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinssec.mars.success");
                }


                // Failure leaves all 58 per-territory keys and the total unchanged, because the
                // doubling code runs only in the success branch.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("doublemarscoinssec.mars.unsuccess");
                }


            });



            // Highlights store slot 5 as soon as the purchase call returns, whatever the result.
            // The array needs at least six entries.
            for (int i = 0; i < marsstoreTransperntBox.Length; i++)
            {
                marsstoreTransperntBox[i].gameObject.SetActive(false);
            }

            marsstoreTransperntBox[5].gameObject.SetActive(true);
        }
    }


    public void MarsNightSkinClick()
    {

        {
            storeWaitPopUp.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("marsnightskinoiltycoon.mars");

            // Unlike the other products here, this one is bought as a non-consumable, so the
            // reward is an unlock flag and not an added amount.
            const string productId = "marsnightskinoiltycoon";

            Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed == true)
                {
                    // Saves the unlock as an int flag of 1.
                    PlayerPrefs.SetInt("unlockmarsnightskin", 1);
                    marscommonIAPPopup.SetActive(true);
                    // Shows only result label 6, so the label array needs at least seven entries.
                    for (int i = 0; i < marscommonIAPPopupLables.Length; i++)
                    {
                        marscommonIAPPopupLables[i].SetActive(false);
                    }
                    marscommonIAPPopupLables[6].SetActive(true);

                    // The ad-free flag and the banner removal are the same as in the other success
                    // branches.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();


                    // Hides both the wait popup and the special deal popup, so a purchase started
                    // from that deal screen also closes it.
                    storeWaitPopUp.SetActive(false);
                    specialDealPopup.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("marsnightskinoiltycoon.mars.success");
                    // Sets the day display flag to 0 and the night display flag to 1, then calls
                    // marsShowWhichSkin. This order means anything that method reads from these
                    // keys already sees the new values.
                    PlayerPrefs.SetInt("showunlockmarsdayskin", 0);
                    PlayerPrefs.SetInt("showunlockmarsnightskin", 1);
                    marsShowWhichSkin();
                }


                // Failure only logs, closes the wait popup and sends the event. The unlock and
                // display flags keep their old values.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("marsnightskinoiltycoon.mars.unsuccess");
                }


            });



            // Runs when the purchase call returns. It turns off every skin highlight box and marks
            // skin slot 1. The array needs at least two entries.
            for (int i = 0; i < marsskinTransperntBox.Length; i++)
            {
                marsskinTransperntBox[i].gameObject.SetActive(false);
            }

            marsskinTransperntBox[1].gameObject.SetActive(true);



            // Then marks store slot 6 the same way. Both arrays are updated whatever the result of
            // the purchase.
            for (int i = 0; i < marsstoreTransperntBox.Length; i++)
            {
                marsstoreTransperntBox[i].gameObject.SetActive(false);
            }

            marsstoreTransperntBox[6].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Closes the shared result popup that the success branches for balance, income and skin open.
    /// It is not the wait popup.
    /// </summary>
    public void marscommonIAPPopupClick()
    {
        marscommonIAPPopup.SetActive(false);
    }


    public void marsfbicard5pcsclick()
    {

        {
            storeWaitPopUp.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("5pcs.mars");

            // A consumable, so each success adds wildcards again.
            const string productId = "fivepcswildcardoiltycoon";

            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                // Unlike the balance, income and skin products, a wildcard success does not open
                // the result popup or change any store highlight box.
                if (didSucceed == true)
                {
                    // Adds five wildcards to the saved int count. A missing key counts as 0, so
                    // the first purchase gives 5, and 3 becomes 8.
                    int wc = PlayerPrefs.GetInt("marswildcards") + 5;
                    PlayerPrefs.SetInt("marswildcards", wc);


                    // The label reads the count back from PlayerPrefs after the save, so it shows
                    // the stored value, for example "X 8".
                    marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");

                    storeWaitPopUp.SetActive(false);

                    // Wildcard purchases also mark the game ad-free and remove the banner.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();

                    UnityEngine.Analytics.Analytics.CustomEvent("5pcs.mars.success");
                }


                // On failure the saved wildcard count is not touched.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("5pcs.mars.unsuccess");
                }


            });
        }
    }

    public void marsfbicard20pcsclick()
    {

        {
            storeWaitPopUp.SetActive(true);
            UnityEngine.Analytics.Analytics.CustomEvent("20pcs.mars");

            // Same flow as the five-card pack, with a different product ID and a larger amount.
            const string productId = "twentypcswildcardoiltycoon";

            Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) =>
            {
                Debug.Log("purchasing product " + productId + " result: " + didSucceed);

                if (didSucceed == true)
                {
                    // Adds twenty to the saved count. For example, 8 becomes 28, and a first
                    // purchase with no saved key gives 20.
                    int wc = PlayerPrefs.GetInt("marswildcards") + 20;
                    PlayerPrefs.SetInt("marswildcards", wc);
                    // Refreshes the label from the stored value, for example "X 28".
                    marswildcardLabel.text = "X " + PlayerPrefs.GetInt("marswildcards");

                    storeWaitPopUp.SetActive(false);

                    // Same ad-free flag and banner removal as the other success paths.
                    PlayerPrefs.SetInt("purchasednoads", 1);
                    Prime31.AdMob.destroyBanner();
                    AdViewTest.instance.OnDestroy();

                    UnityEngine.Analytics.Analytics.CustomEvent("20pcs.mars.success");
                }


                // Failure path: logs the error, hides the wait popup and sends the unsuccess
                // event. Nothing else changes.
                if (didSucceed == false)
                {
                    Debug.Log("purchase error: " + error);
                    storeWaitPopUp.SetActive(false);
                    UnityEngine.Analytics.Analytics.CustomEvent("20pcs.mars.unsuccess");
                }


            });
        }
    }
}
