/*
 * Runs three timed clicker boosts: the okay-click handlers set a PlayerPrefs flag and show the
 * timer widget, and each tick method is run as a named invoke that advances its counter and turns
 * the clock hand until the boost expires. On expiry a tick method clears its flag, cancels its own
 * invoke and its effect invoke, and fades the timer out; autoclickertimefunction then hides it.
 * The third boost doubles tatalreput on confirm and halves it on expiry, and its effect adds
 * tatalreput twice per call to gamescore and levelindicate.
 */
using UnityEngine;
using System.Collections; 
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour
{
 void tapautoclicker()
 {
 	tapautoclickertimer ++;
 	// Each tick turns the hand -6 degrees, so the 60 ticks allowed reach -360, one full turn.
 	clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimer*(-6));
 	if (tapautoclickertimer >= 60)
 	{
 		PlayerPrefs.SetInt("autoclicker",0);
 		CancelInvoke("tapautoclicker");
 		tapautoclickertimer = 0;
 		autoClickerBool = false;
 		// A new TweenAlpha is added per expiry and fades from 0.99 to 0 over 2 seconds, which
 		// finishes before the 3-second wait in autoclickertimefunction hides the widget.
 		autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0.0f;
 		StartCoroutine(autoclickertimefunction());
 		ontimeonce = false;
 		CancelInvoke("commonclickereffect");
 	}
 }
 void tapautoclickerauto()
 {
 	tapautoclickertimerAuto ++;
 	// At -12 degrees a tick, 30 ticks again make one full turn.
 	clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerAuto*(-12));
 	if (tapautoclickertimerAuto >= 30)
 	{
 		PlayerPrefs.SetInt("autoclickerauto",0);
 		CancelInvoke("tapautoclickerauto");
 		tapautoclickertimerAuto = 0;
 		autoClickerBool = false;
 		autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0.0f;
 		StartCoroutine(autoclickertimefunction());
 		ontimeonce = false;
 		CancelInvoke("commonclickereffect");
 	}
 }
 IEnumerator autoclickertimefunction()
 {
 	yield return new WaitForSeconds(3.0f);
 	autoclickertime.SetActive(false);
 	// Removing the tween means the next expiry's GetComponent finds the tween it has just added
 	// rather than this one.
 	Destroy(autoclickertime.GetComponent<TweenAlpha>());
 }
 public void autoclickerthreeOkayClick()
 {
 	autoclickerPopUpthree.SetActive(false);
 	PlayerPrefs.SetInt("autoclickerthree",1);
 	autoclickertime.SetActive (true);
 	// Only this boost shows Label2xTimerImage; the other two okay-click handlers hide it.
 	Label2xTimerImage.SetActive(true);
 	autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
 	Reputation.SetActive(false);
 	Territory.SetActive(false);
 	Operations.SetActive(false);
 	store.SetActive(false);
 	customization.SetActive(false);
 	farm.SetActive(false);
 	// Doubles the stored value, for example "150" becomes "300"; the matching halving happens when
 	// tapautoclickerthree expires.
 	System.Numerics.BigInteger noofrept = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(tatalreput),System.Numerics.BigInteger.Parse("2"));
 	PlayerPrefs.SetString("tatalreput",noofrept.ToString());
 	// Reloading from PlayerPrefs keeps the field equal to the saved string.
 	tatalreput = PlayerPrefs.GetString("tatalreput");
 	commonlabelterrotriesvalues();
 }
 void tapautoclickerthree()
 {
 	tapautoclickertimerthree ++;
 	// At -36 degrees a tick, 10 ticks make one full turn.
 	clockmovement.transform.localEulerAngles = new Vector3(0, 0, tapautoclickertimerthree*(-36));
 	if (tapautoclickertimerthree >= 10)
 	{
 		PlayerPrefs.SetInt("autoclickerthree",0);
 		CancelInvoke("tapautoclickerthree");
 		tapautoclickertimerthree = 0;
 		autoClickerBoolthree = false;
 		autoclickertime.transform.gameObject.AddComponent<TweenAlpha>();
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().from = 0.99f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().to = 0.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().duration = 2.0f;
 		autoclickertime.transform.gameObject.GetComponent<TweenAlpha>().delay = 0.0f;
 		StartCoroutine(autoclickertimefunction());
 		ontimeoncethree = false;
 		CancelInvoke("commonclickereffectthree");
 		// Integer division halves the value, so a doubled 300 returns to 150; an odd value such as
 		// 301 would drop to 150.
 		System.Numerics.BigInteger noofrept = System.Numerics.BigInteger.Divide(System.Numerics.BigInteger.Parse(tatalreput),System.Numerics.BigInteger.Parse("2"));
 		PlayerPrefs.SetString("tatalreput",noofrept.ToString());
 		tatalreput = PlayerPrefs.GetString("tatalreput");
 		commonlabelterrotriesvalues();
 	}
 }
 public void commonclickereffectthree()
 {
 	// tatalreput is added twice, for example tatalreput 5 and gamescore 100 give 110.
 	System.Numerics.BigInteger addition = System.Numerics.BigInteger.Parse(tatalreput)+System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"))+System.Numerics.BigInteger.Parse(tatalreput);
 	PlayerPrefs.SetString("gamescore",addition.ToString());
 	// Scores of up to six digits are formatted with CalculationBelow, longer ones with
 	// Calculations.
 	if(PlayerPrefs.GetString("gamescore").Length <= 6)
 	{
 		gameScoreLabel.text = "$ "+CalculationBelow(PlayerPrefs.GetString("gamescore"));

 	}
 	else
 	{
 		gameScoreLabel.text = "$ "+Calculations(PlayerPrefs.GetString("gamescore"));
 	}
 	// levelindicate grows by the same amount as gamescore.
 	System.Numerics.BigInteger addition2 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))+System.Numerics.BigInteger.Parse(tatalreput)+System.Numerics.BigInteger.Parse(tatalreput);
 	PlayerPrefs.SetString("levelindicate",addition2.ToString());
 }
 public void autoclickerOkayClick()
 {
 	autoclickerPopUp.SetActive(false);
 	PlayerPrefs.SetInt("autoclicker",1);
 	autoclickertime.SetActive (true);
 	autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
 	Label2xTimerImage.SetActive(false);
 }
 public void autoclickerOkayAutoClick()
 {
 	autoclickerPopUpAuto.SetActive(false);
 	PlayerPrefs.SetInt("autoclickerauto",1);
 	autoclickertime.SetActive (true);
 	autoclickertime.transform.gameObject.GetComponent<UIWidget>().alpha = 0.99f;
 	Label2xTimerImage.SetActive(false);
 }
}
