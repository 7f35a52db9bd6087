/*
 * Runs the rewarded-video side of GameManager. Click handlers pick an ad network, and result
 * callbacks apply rewards to scores kept as decimal strings in PlayerPrefs. A request first clears
 * every video-kind flag, then tries AdMob's reward ad, which takes no callback here and so records
 * its kind by setting one flag. Otherwise it falls back to a Unity Ads placement whose ShowOptions
 * callback receives the outcome. Callbacks work out rewards with BigInteger (score times a
 * percent, divided by 100), refresh labels through Calculations and show popups. The mars magic
 * ball is gated by the marsmagicballshow pref, which the video click sets to 1, and while it is 1
 * neither mars magic ball click shows anything.
 */
using UnityEngine;
using System;
using System.Text;
using System.Security.Cryptography;
using System.Numerics;
using Prime31;
using AudienceNetwork;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

















static FBInterstitialAdBridgeCallback je;



// Handle the result of the reduced-penalty video
void HandleShowResultfbiearthReduced(ShowResult result)
{
// Unity Ads callback for the fbiearth reduced-penalty video. On Finished, card value 1, 4 or 5
// reveals its card, mirrors it into slot 5 of fbicards and offers both pay options. Skipped and
// Failed give no reward, and Failed leaves adBufferTimer unchanged.
switch (result)
{
    case ShowResult.Finished:
			  

        // Card 1 costs 35% of gamescore or 5 wildcards. For example, gamescore 2000 gives 2000*35
        // = 70000, then /100 = 700 as the penalty. BigInteger.Divide truncates, so 2001 also gives
        // 700. Parse throws if gamescore does not hold a decimal integer string.
        if (fbiCardvalue == 1){
            fbicards[0].spriteName = "1";
            fbicards[5].spriteName = "1";
        	fbiRedBtn.SetActive(true);
          	fbiGreenBtn.SetActive(true); 
            tempmynumber46 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("35"));
            tempmynumber47 = System.Numerics.BigInteger.Divide(tempmynumber46, System.Numerics.BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber47.ToString());
            greenLabel.text = "Pay 5 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            // Persists a per-card marker in prefs; cards 4 and 5 below set their own trackfbi keys
            // the same way.
            PlayerPrefs.SetInt("trackfbi1",1);
        }

        // Card 4 costs 10% of gamescore or 2 wildcards. The sprite index is the card value minus
        // one, as for every card handled here.
        if (fbiCardvalue == 4){
            fbicards[3].spriteName = "4";
            fbicards[5].spriteName = "4";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true); 
            tempmynumber50 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("10"));
            tempmynumber51 = System.Numerics.BigInteger.Divide(tempmynumber50, System.Numerics.BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber51.ToString());
            greenLabel.text = "Pay 2 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi4",1);
        }
        // Card 5 costs 20% of gamescore or 3 wildcards, so gamescore 2000 gives a penalty of 400.
        if (fbiCardvalue == 5){
            fbicards[4].spriteName = "5";
            fbicards[5].spriteName = "5";
            fbiRedBtn.SetActive(true);
            fbiGreenBtn.SetActive(true); 
            tempmynumber52 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("20"));
            tempmynumber53 = System.Numerics.BigInteger.Divide(tempmynumber52, System.Numerics.BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber53.ToString());
            greenLabel.text = "Pay 3 Wildcard";
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi5",1);
        }

        // Runs for any card value, so the reward popup and fbiearthReducedbool are set even when
        // none of the card branches above matched.
        WatchAdRewardfbiReduced.SetActive(true);
        fbiearthReducedbool = true;
        adBufferTimer = 0;
        break;
    case ShowResult.Skipped:
        Debug.LogWarning("Video was skipped.");
        adBufferTimer = 0;
        break;
    case ShowResult.Failed:
        Debug.LogError("Video failed to show.");
        break;
}
}

public void magicBallVideoFBIearthDoubleClick()
{
	// Clears all nine video-kind flags so that at most one is true afterwards. The AdMob path sets
	// its own flag below, while the Unity Ads path leaves them all false and relies on its
	// callback instead.
	magicballvideobool = false;
	magicBallVideoFarmbool = false;
	Customizevideobool = false; 
    Customizevideomarsbool = false; 
    magicBallVideoFarmmarsbool = false;
    magicBallVideofbiearthReducedbool = false;
    magicBallVideofbiearthDoublebool = false;
    magicBallVideofbimarsReducedbool = false;
    magicBallVideofbimarsDoublebool = false;
	// AdMob is tried first and the fbiearth Unity Ads placement is the fallback. The no-ads popup
	// shows only when neither is ready.
	if(AdMob.isRewardBasedAdReady())
	{
		AdMob.showRewardBasedAd();
		magicBallVideofbiearthDoublebool = true;
	}
		else if (Advertisement.IsReady("fbiearth"))
	    {
		     var options = new ShowOptions { resultCallback = HandleShowResultfbiearthDouble };
		     Advertisement.Show("fbiearth", options);
	     }
	    else 
     	{
	    	noAdsPopup.SetActive(true);
	    }


    
}
void HandleShowResultfbiearthDouble(ShowResult result)
{
	// Double-reward callback in which only card 2 is handled. It hides the pay-penalty button and
	// offers a 50% bonus on the green button and the claim label instead.
	switch (result)
	{
	    case ShowResult.Finished:
            if (fbiCardvalue == 2){
            fbicards[1].spriteName = "2";
            fbicards[5].spriteName = "2";
        	fbiRedBtn.SetActive(false);
          	fbiGreenBtn.SetActive(true); 
            // The penalty and the bonus share the same 50% figure, so gamescore 2000 puts 1000 on
            // all three labels.
            tempmynumber48 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")), System.Numerics.BigInteger.Parse("50"));
            tempmynumber49 = System.Numerics.BigInteger.Divide(tempmynumber48, System.Numerics.BigInteger.Parse("100"));
            redLabel.text = "Pay Penalty  " + Calculations(tempmynumber49.ToString());
            greenLabel.text = "+50% $" + Calculations(tempmynumber49.ToString());
            fbiclaimRewardlabel.text = "Claim 50% Bonus\n $ " + Calculations(tempmynumber49.ToString());
            wildcardLabel.text = "X " + PlayerPrefs.GetInt("wildcards");
            PlayerPrefs.SetInt("trackfbi2",1);
        }
        // As in the reduced handler, the popup and flag are set whatever fbiCardvalue holds.
        WatchAdRewardfbiDouble.SetActive(true);
        fbiearthDoublebool = true;
        adBufferTimer = 0;
        break;
	    case ShowResult.Skipped:
	        Debug.LogWarning("Video was skipped.");
	        adBufferTimer = 0;
	        break;
	    case ShowResult.Failed:
	        Debug.LogError("Video failed to show.");
	        break;
	}
}

/// <summary>
/// Each close handler hides its own watch-ad popup plus both reward panels of its world, so closing
/// either earth popup also hides the other earth panel.
/// </summary>
public void WatrchAdRewardfbiReducedClose(){
  WatchAdRewardfbiReduced.SetActive(false);
  RewardfbiDouble.SetActive(false);
  RewardfbiReduced.SetActive(false);
}

public void WatrchAdRewardfbiDoubleClose(){
WatchAdRewardfbiDouble.SetActive(false);
  RewardfbiDouble.SetActive(false);
  RewardfbiReduced.SetActive(false);
}

/// <summary>
/// These are the mars counterparts, and they hide only the mars popup and the two mars reward
/// panels.
/// </summary>
public void WatrchAdRewardfbiReducedmarsClose(){
  WatchAdRewardfbiReducedmars.SetActive(false);
  RewardfbiDoublemars.SetActive(false);
  RewardfbiReducedmars.SetActive(false);
}

public void WatrchAdRewardfbiDoublemarsClose(){
WatchAdRewardfbiDoublemars.SetActive(false);
  RewardfbiDoublemars.SetActive(false);
  RewardfbiReducedmars.SetActive(false);
}





public void marsMagicBallClick(){
    // The offer popup opens only while marsmagicballshow is 0. It replaces the mars store and
    // advertises 40% of marsgamescore, the same amount marsHandleShowResult later adds.
    if (PlayerPrefs.GetInt("marsmagicballshow") == 0) {

        marsMagicBallPopUp.SetActive(true);
        marsstore.SetActive(false);

        tempmynumber14 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), System.Numerics.BigInteger.Parse("40"));
        tempmynumber15 = System.Numerics.BigInteger.Divide(tempmynumber14, System.Numerics.BigInteger.Parse("100"));
        // There is one check per language code, 13 in all. For a code not in the list, the label
        // keeps whatever text it already had.
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
           marsmagicballLabel.text = "Earn M " + Calculations(tempmynumber15.ToString()) + " for Watching!";
        }
        if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
            marsmagicballLabel.text = "ganar M " + Calculations(tempmynumber15.ToString()) + " ¡para ver!";
        }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
             marsmagicballLabel.text = "verdienen M " + Calculations(tempmynumber15.ToString()) + " zum Schauen!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
               marsmagicballLabel.text = "gagner M " + Calculations(tempmynumber15.ToString()) + " pour regarder!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
              marsmagicballLabel.text = "赚 M " + Calculations(tempmynumber15.ToString()) + " 收看！";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
               marsmagicballLabel.text = "зарабатывать M " + Calculations(tempmynumber15.ToString()) + " для просмотра!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
               marsmagicballLabel.text = "zarabiać M " + Calculations(tempmynumber15.ToString()) + " za oglądanie!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
               marsmagicballLabel.text = "ganhar M " + Calculations(tempmynumber15.ToString()) + " para assistir!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl") {
               marsmagicballLabel.text = "Verdienen M " + Calculations(tempmynumber15.ToString()) + " om te kijken!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it") {
               marsmagicballLabel.text = "Guadagnare M " + Calculations(tempmynumber15.ToString()) + " per la visione!";
       }
       if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko") {
               marsmagicballLabel.text = "M를 적립 " + Calculations(tempmynumber15.ToString()) + " 시청!";
       }
         if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr") {
                marsmagicballLabel.text = "M Kazanmak " + Calculations(tempmynumber15.ToString()) + " izlemek için!";
         }
         if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar") {
                marsmagicballLabel.text = "كسب م " + Calculations(tempmynumber15.ToString()) + " لمشاهدة!";
         }
        
        marsmagicballSprite.GetComponent<UI2DSpriteAnimation>().Play();
    }
    // magicball.mars is sent on every click. watchanad.mars follows only if marsstore is still
    // active, and since the branch above hides the store, that happens only when the popup was not
    // opened.
    Analytics.CustomEvent("magicball.mars");
    if (marsstore.activeSelf){
    Analytics.CustomEvent("watchanad.mars");
    }
}

public void marsMagicBallVideoClose(){
marsMagicBallPopUp.SetActive(false);
}

public void marsmagicBallVideoClick(){
	
   // Uses the same gate as marsMagicBallClick, so taps after the flag is set do nothing.
   if (PlayerPrefs.GetInt("marsmagicballshow") == 0) {

       marsMagicBallPopUp.SetActive(false);

  		if (Advertisement.IsReady("magicballmars"))
  		{
  		    var options = new ShowOptions { resultCallback = marsHandleShowResult };
  		    Advertisement.Show("magicballmars", options);
  	    }
  	    else 
       	{
  	    	marsnoAdsPopup.SetActive(true);
  	    }
        // Set after the show attempt whether or not an ad was ready, so the offer is used up even
        // when the no-ads popup appears instead.
        PlayerPrefs.SetInt("marsmagicballshow",1);
    }
  
}



// Handle the result of the mars magic ball video
void marsHandleShowResult(ShowResult result)
{
	// On Finished, 40% of marsgamescore is added to itself, so 1000 gives 1000*40/100 = 400 and
	// becomes 1400, written back as a string. BigInteger keeps this exact for scores of any
	// length.
	switch (result)
	{
	    case ShowResult.Finished:
	        Debug.Log("Video completed.");

            tempmynumber19 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")), System.Numerics.BigInteger.Parse("40"));
            tempmynumber20 = System.Numerics.BigInteger.Divide(tempmynumber19, System.Numerics.BigInteger.Parse("100"));
            tempmynumber21 = System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber20;
            PlayerPrefs.SetString("marsgamescore", tempmynumber21.ToString());


            // Scores of up to six characters are shown as they are, and longer ones go through
            // Calculations.
            if (PlayerPrefs.GetString("marsgamescore").Length <= 6) {
                marsgameScoreLabel.text = "$ " + PlayerPrefs.GetString("marsgamescore");
            }
            else {
              marsgameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("marsgamescore"));
            }   

            marswatchAdpopup.SetActive(true);
            // The popup reports only the added amount (400 in the example above), not the new
            // total, in the same 13 languages as the offer label.
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "en") {
                 marswatchAdpopupLabel.text = "you earned $ " + Calculations(tempmynumber20.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "es") {
               marswatchAdpopupLabel.text = "usted ganó $ " + Calculations(tempmynumber20.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "de") {
                marswatchAdpopupLabel.text = "Sie verdient $ " + Calculations(tempmynumber20.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "fr") {
                    marswatchAdpopupLabel.text = "tu as gagné $ " + Calculations(tempmynumber20.ToString());
            }
            if (I2.Loc.LocalizationManager.CurrentLanguageCode == "zh") {
                    marswatchAdpopupLabel.text = "你赚取了 $ " + Calculations(tempmynumber20.ToString());
            }
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ru") {
                    marswatchAdpopupLabel.text = "Вы заработали $ " + Calculations(tempmynumber20.ToString());
             }
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pl") {
                    marswatchAdpopupLabel.text = "zarobiłeś $ " + Calculations(tempmynumber20.ToString());
             }
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "pt") {
                    marswatchAdpopupLabel.text = "você ganhou $ " + Calculations(tempmynumber20.ToString());
             }
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "nl") {
                    marswatchAdpopupLabel.text = "je hebt verdiend $ " + Calculations(tempmynumber20.ToString());
             }                
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "it") {
                    marswatchAdpopupLabel.text = "hai guadagnato $ " + Calculations(tempmynumber20.ToString());
             } 
             if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ko") {
                    marswatchAdpopupLabel.text = "당신은 적립 $ " + Calculations(tempmynumber20.ToString());
             }
              if (I2.Loc.LocalizationManager.CurrentLanguageCode == "tr") {
                     marswatchAdpopupLabel.text = "kazandın $ " + Calculations(tempmynumber20.ToString());
              } 
              if (I2.Loc.LocalizationManager.CurrentLanguageCode == "ar") {
                     marswatchAdpopupLabel.text = "لقد حصلت على $ " + Calculations(tempmynumber20.ToString());
              }       
            // Starts a 300 countdown on the MarsCountDownTimer3 singleton. It also stores the
            // start time (DateTime.Now.ToBinary as a string) and the same 300 in prefs alongside
            // the live counter.
            marsadBufferTimer = 0;
            MarsCountDownTimer3.instance.counterValue = 300;
            MarsCountDownTimer3.instance.activatetimer = true;
            PlayerPrefs.SetString("marssysStringwatchad", System.DateTime.Now.ToBinary().ToString());
            PlayerPrefs.SetInt("marswatchadtimer", 300);
            break;

	    // Skipped only resets the mars buffer timer, with no score added and no countdown started.
	    case ShowResult.Skipped:
	        Debug.LogWarning("Video was skipped.");
	        marsadBufferTimer = 0;
	        break;
	    case ShowResult.Failed:
	        Debug.LogError("Video failed to show.");
	        break;
	}
}

public void marswatchAdpopupClose(){
  marswatchAdpopup.SetActive(false);
}



public void marsCustomizeVideoClick(){

	// Follows the same flag reset and AdMob-then-Unity-Ads order as the fbiearth double click.
	// Here the placement is unlockallbuildingsmars and Customizevideomarsbool is the AdMob marker.
	magicballvideobool = false;
	magicBallVideoFarmbool = false;
	Customizevideobool = false; 
    Customizevideomarsbool = false; 
    magicBallVideoFarmmarsbool = false;
    magicBallVideofbiearthReducedbool = false;
    magicBallVideofbiearthDoublebool = false;
    magicBallVideofbimarsReducedbool = false;
    magicBallVideofbimarsDoublebool = false;
	 
   if(AdMob.isRewardBasedAdReady())
	{
		AdMob.showRewardBasedAd();
		Customizevideomarsbool = true;
	}

    else if (Advertisement.IsReady("unlockallbuildingsmars"))
    {
    	  var options = new ShowOptions { resultCallback = marsHandleCustomizeShowResult };
         
          Advertisement.Show("unlockallbuildingsmars", options);

    }
   
    else 
   	{
    	marsnoAdsPopup.SetActive(true);
    }

    


    // Sent on every call, whether an ad was shown or the mars no-ads popup opened.
    Analytics.CustomEvent("customization.ad.mars");
    
}
}
