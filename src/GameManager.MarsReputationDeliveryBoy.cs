/*
 * Handles purchases of the sixth Mars reputation upgrade, which goes through three paid levels
 * kept in PlayerPrefs. On each click, if the slot is unlocked, the stored score string is checked
 * against the stored price. If the score is high enough, the price is deducted, the new level and
 * a one-time analytics event are recorded, and the price, benefit and reputation labels are
 * updated. The integer "marsDeliveryBoyClick" chooses the branch: 0 buys level 1, 1 buys level 2,
 * and 2 buys level 3, which completes this slot and unlocks slot 7. If the score is too low, the
 * store pop-up opens instead.
 */
using System;
using UnityEngine;
using System.Numerics;
using BigInteger = System.Numerics.BigInteger;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
	#region Delivery Reputation
	/// <summary>
	/// Click handler for slot 6. Nothing happens when the slot is locked or when the counter holds
	/// any value other than 0, 1 or 2, such as 3 after completion.
	/// </summary>
	public void marsDeliveryBoyClick()
	{

		// The whole purchase is gated on the slot 6 lock flag being exactly 1.
		if (PlayerPrefs.GetInt("marsreputationlock6") == 1) {
			// A counter of 0 means no level is bought yet, so this branch buys level 1.
			if (PlayerPrefs.GetInt ("marsDeliveryBoyClick") == 0) {
				// The score and the price are stored as decimal strings and parsed to BigInteger
				// on every use. The comparison needs both keys to hold parseable integers.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"))) {
					// Called before the score is changed.
					commonCashMissionmars ();
					// Reuses the shared field mynumber. The result cannot be negative, because the
					// check above requires score >= price.
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"));
					PlayerPrefs.SetString ("marsgamescore", mynumber + "");
					// Scores of at most six characters (up to 999999) are formatted by
					// CalculationBelow, and longer ones by Calculations. For example, "1500000"
					// has seven characters and goes to Calculations.
					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));

					}
					// The level is stored as a string and shown as-is on label 6.
					PlayerPrefs.SetString ("marsreputationLevel6", (1) + "");
					marsreputationLevel [6].text = PlayerPrefs.GetString ("marsreputationLevel6");

					// The int flag under the same key makes the analytics event fire once per
					// device. The flag is set right after the event is sent.
					if(PlayerPrefs.GetInt("R7.mars.lvl_1")==0){
						Analytics.CustomEvent("R7.mars.lvl_1");
						PlayerPrefs.SetInt("R7.mars.lvl_1",1);
					}
					// The level 1 purchase doubles the price for level 2. For example, 500000
					// becomes 1000000.
					BigInteger newPrice = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice6")) * 2;
					PlayerPrefs.SetString("marsreputationPrice6", newPrice + "");
					marsreputationPrice[6].text = Calculations(PlayerPrefs.GetString("marsreputationPrice6"));
					// The benefit text is overwritten before display, so the "Completed" checks
					// below are false in this branch.
					PlayerPrefs.SetString("marsreputationBenifit6", "2.4M");
					// marsbongBarValue0 picks the suffix: 4 adds 20 %, 3 adds 15 %, 2 adds 10 %, 1
					// adds 5 %, and any other value adds only the "/click" line.
					if(PlayerPrefs.GetInt("marsbongBarValue0")==4)
					{
						// Only the level 3 purchase stores "Completed", so the other branch is
						// taken here.
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 20 % \n /click";
						}

					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 15 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 10 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 5 % \n /click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+"\n /click";
						}
					}

					// All 29 transparent boxes are hidden first, so only index 6 stays visible.
					// The array needs at least 29 entries.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox [6].gameObject.SetActive (true);
					// The total reputation is replaced with a fixed figure for this level, not
					// added to the old one.
					PlayerPrefs.SetString ("marstatalreput", (1200000 + "")); 
					// The counter advances only after a successful purchase, so the next click
					// runs the level 2 branch.
					PlayerPrefs.SetInt ("marsDeliveryBoyClick", 1);
					// Called after the new total is stored.
					marscommonReputation ();
					// Re-reads the stored total after marscommonReputation has run.
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));


				} else {
					// When the score is too low, no stored value changes; only the store pop-up
					// opens.
					marsstorePopUp.SetActive (true);
				}
			} 
			else if (PlayerPrefs.GetInt ("marsDeliveryBoyClick") == 1) {
				// A counter of 1 means level 1 is owned, so this branch buys level 2 with the same
				// score check.
				if( BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"))){

					commonCashMissionmars ();

					// Same deduction as level 1, written back to "marsgamescore".
					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"));
					PlayerPrefs.SetString ("marsgamescore", mynumber + "");

					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}

					PlayerPrefs.SetString ("marsreputationLevel6", (2) + "");
					marsreputationLevel [6].text = PlayerPrefs.GetString ("marsreputationLevel6");

					// Separate once-only flag for the level 2 event.
					if(PlayerPrefs.GetInt("R7.mars.lvl_2")==0){
						Analytics.CustomEvent("R7.mars.lvl_2");
						PlayerPrefs.SetInt("R7.mars.lvl_2",1);
					}
					// Multiplying by 25 and then dividing by 10 scales the price by 2.5 in integer
					// arithmetic. Division truncates, so 1000001 gives 25000025 / 10 = 2500002.
					BigInteger scaledPrice = BigInteger.Multiply (BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6")), BigInteger.Parse ("25"));
					BigInteger newPrice = BigInteger.Divide (scaledPrice, BigInteger.Parse ("10"));
					PlayerPrefs.SetString ("marsreputationPrice6", newPrice + "");
					marsreputationPrice [6].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice6"));
					// The benefit text for level 2 is fixed, so the "Completed" test below fails.
					PlayerPrefs.SetString ("marsreputationBenifit6", "6M");
					// Same suffix table as the level 1 branch, applied to slot 6.
					if(PlayerPrefs.GetInt("marsbongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 20 % \n /click";
						}

					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 15 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 10 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 5 % \n /click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+"\n /click";
						}
					}
					// Hides every box again and re-shows index 6.
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					marsreputationTransperntBox [6].gameObject.SetActive (true);

					// Fixed reputation total for level 2.
					PlayerPrefs.SetString ("marstatalreput", (2400000 + "")); 
					// Moves the counter to 1 below the final branch.
					PlayerPrefs.SetInt ("marsDeliveryBoyClick", 2);
					marscommonReputation ();
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));

				}
				else{
					marsstorePopUp.SetActive (true);}
			} 
			else if (PlayerPrefs.GetInt ("marsDeliveryBoyClick") == 2) {
				// A counter of 2 means level 2 is owned, so this purchase is the last for slot 6.
				if (BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) >= BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"))) {

					commonCashMissionmars ();

					mynumber = BigInteger.Parse (PlayerPrefs.GetString ("marsgamescore")) - BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice6"));
					PlayerPrefs.SetString ("marsgamescore", mynumber + "");

					if (PlayerPrefs.GetString ("marsgamescore").Length <= 6) {
						marsgameScoreLabel.text = "M " + CalculationBelow (PlayerPrefs.GetString ("marsgamescore"));
					} else {
						marsgameScoreLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marsgamescore"));
					}

					// Level 3 is the highest level this handler writes for slot 6.
					PlayerPrefs.SetString ("marsreputationLevel6", (3) + "");
					marsreputationLevel [6].text = PlayerPrefs.GetString ("marsreputationLevel6");

					if(PlayerPrefs.GetInt("R7.mars.lvl_3")==0){
						Analytics.CustomEvent("R7.mars.lvl_3");
						PlayerPrefs.SetInt("R7.mars.lvl_3",1);
					}
					// The price becomes "-", which is not a number, so it is shown directly
					// instead of going through Calculations. The counter moves to 3 below, so this
					// method never parses it again.
					PlayerPrefs.SetString ("marsreputationPrice6", "-");
					marsreputationPrice [6].text = PlayerPrefs.GetString ("marsreputationPrice6");
					// With "Completed" stored, every suffix branch below shows just "Completed".
					PlayerPrefs.SetString ("marsreputationBenifit6", "Completed");
					if(PlayerPrefs.GetInt("marsbongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 20 % \n /click";
						}

					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 15 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 10 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+" + 5 % \n /click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("marsreputationBenifit6").Contains("Completed"))
						{
							marsreputationBenifit[6].text = "Completed";
						}
						else
						{
							marsreputationBenifit[6].text = PlayerPrefs.GetString("marsreputationBenifit6")+"\n /click";
						}
					}
					for (int i = 0; i < 29; i++) {
						marsreputationTransperntBox[i].gameObject.SetActive(false);
					}
					// The visible box moves from index 6 to index 7, the next slot.
					marsreputationTransperntBox [7].gameObject.SetActive (true);

					// Fixed reputation total once slot 6 is complete.
					PlayerPrefs.SetString ("marstatalreput", (6000000 + "")); 
					PlayerPrefs.SetInt ("marsDeliveryBoyClick", 3);
					// Sets slot 7's lock flag to 1, the same kind of flag this method checks for
					// slot 6 before doing anything.
					PlayerPrefs.SetInt ("marsreputationlock7", 1);


					// Unlike the earlier branches, this label is refreshed before
					// marscommonReputation runs, which happens at the end.
					marsterrotoryLabel.text = "M " + Calculations (PlayerPrefs.GetString ("marstatalreput"));

					// Slot 7 starts at level 0.
					PlayerPrefs.SetString ("marsreputationLevel7", (0) + "");
					marsreputationLevel [7].text = PlayerPrefs.GetString ("marsreputationLevel7");
					// Parses the existing slot 7 price and writes it back, so the key must already
					// hold an integer. The value is stored again in BigInteger's own string form.
					BigInteger nextPrice = BigInteger.Parse (PlayerPrefs.GetString ("marsreputationPrice7"));
					PlayerPrefs.SetString ("marsreputationPrice7", nextPrice + "");
					marsreputationPrice [7].text = Calculations (PlayerPrefs.GetString ("marsreputationPrice7"));
					// Starting benefit text for slot 7. It is not "Completed", so the suffix
					// branches below append a percent line.
					PlayerPrefs.SetString ("marsreputationBenifit7", "12M");
					// Same marsbongBarValue0 suffix table, now applied to slot 7's label.
					if(PlayerPrefs.GetInt("marsbongBarValue0")==4)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")+" + 20 % \n /click";
						}

					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==3)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")+" + 15 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==2)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")+" + 10 % \n /click";
						}
					}
					else if(PlayerPrefs.GetInt("marsbongBarValue0")==1)
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")+" + 5 % \n /click";
						}
					}
					else
					{
						if(PlayerPrefs.GetString("marsreputationBenifit7").Contains("Completed"))
						{
							marsreputationBenifit[7].text = "Completed";
						}
						else
						{
							marsreputationBenifit[7].text = PlayerPrefs.GetString("marsreputationBenifit7")+"\n /click";
						}
					}
					// Hides slot 7's lock overlay and shows its benefit label, so the newly
					// unlocked slot appears usable.
					marsreputationLock [7].gameObject.SetActive (false);
					marsreputationBenifit [7].gameObject.SetActive (true);
					// Runs last, after both slot 6 and slot 7 values are stored.
					marscommonReputation ();
				} else  {
					// When the score is too low for the final level, nothing is deducted and slot
					// 7 stays locked.
					marsstorePopUp.SetActive (true);
				} 
			}
		}
	}
	#endregion
}
