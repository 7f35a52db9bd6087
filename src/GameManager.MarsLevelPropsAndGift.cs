/*
 * Unlocks and shows the Mars props for the player's progress, and runs the Mars claim-gift screen
 * flow. Both jobs read the integer flags saved in PlayerPrefs under "marscurrentlevel1" to
 * "marscurrentlevel30", where a flag counts only when it equals 1. marsPropObjects uses the
 * highest set flag to turn on the day and night prop objects and hide their unlock labels.
 * marscommonClaimReward opens the gift panel, and marsClaimRewardClick closes it on the
 * customization tab. That click copies the level flags into the "marstempCustBtn" keys, and those
 * keys decide which single ad object is shown. A coroutine waits five seconds before rerunning
 * both Mars level calculations.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Finds the highest Mars level whose saved flag is 1 and unlocks that many props from the
    /// front of the arrays. The chain checks levels from 30 down to 1 and runs only the first
    /// branch that matches. For level N (N from 2 to 30), it shows prop objects 0 to N-1 in both
    /// the day and night arrays and hides their unlock labels. Entries at index N and above are not
    /// touched. If no flag equals 1, which includes keys that were never saved because GetInt
    /// returns 0 for them, no object is changed.
    /// </summary>
    void marsPropObjects()
    {

        // Level 30 is checked first. A player with several flags set gets the highest level's
        // result, so lower flags below it make no difference.
        if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
           
        {
            // This loop reaches index 29, so marscustomizePropsUnlockLabel, marsactivateobjects
            // and Nightmarsactivateobjects each need at least 30 entries, or an index exception is
            // thrown.
            for (int i = 0; i < 30; i++)
            {
                // Each unlocked prop has its lock label hidden, through the label component's
                // GameObject, while the prop itself is shown.
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                // Day and night prop arrays are updated at the same index, so a prop unlocked in
                // one lighting mode is also unlocked in the other.
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        
        else if (PlayerPrefs.GetInt("marscurrentlevel29") == 1)
        {
            // With flag 30 unset and flag 29 equal to 1, indices 0 to 28 are unlocked and index 29
            // keeps whatever state it already had.
            for (int i = 0; i < 29; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel28") == 1)
        {
            // Each branch below follows the same pattern with a bound one lower. The loop limit
            // equals the level number in the key.
            for (int i = 0; i < 28; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel27") == 1)
        {
            for (int i = 0; i < 27; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel26") == 1)
        {
            for (int i = 0; i < 26; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel25") == 1)
        {


            // Level 25 example: indices 0 to 24 become active and labels 0 to 24 are hidden.
            for (int i = 0; i < 25; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel24") == 1)
        {
           
            for (int i = 0; i < 24; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel23") == 1)
        {
           
            for (int i = 0; i < 23; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel22") == 1)
        {
          
            for (int i = 0; i < 22; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel21") == 1)
        {
           
            for (int i = 0; i < 21; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel20") == 1)
        {
           
            // At level 20, twenty props are unlocked (indices 0 to 19) in each of the two prop
            // arrays.
            for (int i = 0; i < 20; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel19") == 1)
        {
           
            for (int i = 0; i < 19; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel18") == 1)
        {
            
            for (int i = 0; i < 18; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel17") == 1)
        {
           
            for (int i = 0; i < 17; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel16") == 1)
        {
          
            for (int i = 0; i < 16; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel15") == 1)
        {
          
            // Example: a player whose highest set flag is "marscurrentlevel15" gets props 0 to 14
            // shown and their labels hidden.
            for (int i = 0; i < 15; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel14") == 1)
        {
          
            for (int i = 0; i < 14; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel13") == 1)
        {
           
            for (int i = 0; i < 13; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel12") == 1)
        {
            
            for (int i = 0; i < 12; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel11") == 1)
        {
          
            for (int i = 0; i < 11; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel10") == 1)
        {
           
            // Level 10 unlocks indices 0 to 9. This branch is reached only when every flag from 11
            // to 30 is not 1.
            for (int i = 0; i < 10; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel9") == 1)
        {
            
            for (int i = 0; i < 9; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel8") == 1)
        {
           
            for (int i = 0; i < 8; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel7") == 1)
        {
          
            for (int i = 0; i < 7; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel6") == 1)
        {
           
            for (int i = 0; i < 6; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel5") == 1)
        {
           
            // Level 5 example: the loop runs i = 0, 1, 2, 3, 4, enabling five day props and five
            // night props.
            for (int i = 0; i < 5; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }

        }
        else if (PlayerPrefs.GetInt("marscurrentlevel4") == 1)
        {
         
            for (int i = 0; i < 4; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
        {
            
            for (int i = 0; i < 3; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
        {
          

            // Level 2 is the lowest branch that uses the shared pattern. It unlocks props 0 and 1.
            for (int i = 0; i < 2; i++)
            {
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(false);
                marsactivateobjects[i].SetActive(true);
                Nightmarsactivateobjects[i].SetActive(true);
            }
        }
        else if (PlayerPrefs.GetInt("marscurrentlevel1") == 1)
        {
            // The level 1 branch works differently from the others: it resets state instead of
            // only adding to it. It walks indices 1 to 29, showing every lock label and hiding
            // every day and night prop, so it also re-locks props that an earlier call may have
            // shown.
            for (int i = 1; i < 30; i++)
            {
                // Labels are shown here, the opposite of the higher-level branches, which only
                // ever hide them.
                marscustomizePropsUnlockLabel[i].gameObject.SetActive(true);
                marsactivateobjects[i].SetActive(false);
                Nightmarsactivateobjects[i].SetActive(false);
            }
            // Index 0 is enabled outside the loop, so at level 1 only the first prop is visible in
            // day and night. Its label is left in whatever state it already had.
            marsactivateobjects[0].SetActive(true);
            Nightmarsactivateobjects[0].SetActive(true);
        }


    }

    /// <summary>
    /// Coroutine that delays the Mars level recalculation. It must be started with StartCoroutine,
    /// and a plain call does nothing.
    /// </summary>
    IEnumerator marswaittolevelupdate()
    {
        // WaitForSeconds counts scaled game time, so a Time.timeScale of 0 holds the coroutine
        // here until time runs again.
        yield return new WaitForSeconds(5.0f);
        // marscommonlevelCalucation runs before marslevelCalucation, and both run in the same
        // frame, right after the wait ends.
        marscommonlevelCalucation();
        marslevelCalucation();
        // The flag is cleared only after both calculations have run. Any code that checks it
        // therefore still sees its earlier value during the whole wait.
        marswaittolevelupdatebool = false;
    }

    /// <summary>
    /// Switches the Mars UI to the claim-gift panel by showing marsClaimGift and hiding the main
    /// menu and seven other Mars panels. Nothing in PlayerPrefs is read or written here.
    /// </summary>
    void marscommonClaimReward()
    {
        // The gift panel is turned on while the other panels are turned off, so it is the only one
        // of these nine that ends up active.
        marsClaimGift.SetActive(true);
        marsmainMenu.SetActive(false);
        marsReputation.SetActive(false);
        marsTerritory.SetActive(false);
        marsOperations.SetActive(false);
        marsstore.SetActive(false);
        marscustomization.SetActive(false);
        marsfarm.SetActive(false);
        marsMagicBallPopUp.SetActive(false);
    }

    /// <summary>
    /// Button handler that closes the gift panel and leaves the player on the customization tab. It
    /// first turns each reached level into a saved customize-button flag. It then picks at most one
    /// ad object to show, based on those flags.
    /// </summary>
    public void marsClaimRewardClick()
    {
        // The main menu and the customization panel become active together, because the
        // customization view is shown inside the main menu.
        marsClaimGift.SetActive(false);
        marsmainMenu.SetActive(true);
        marscustomization.SetActive(true);

         // The remaining Mars panels are hidden, so only the main menu and customization stay open
         // from this set.
         marsReputation.SetActive(false);
         marsTerritory.SetActive(false);
         marsOperations.SetActive(false);
         marsstore.SetActive(false);
         marsfarm.SetActive(false);
         marsMagicBallPopUp.SetActive(false);

        // Tab visuals are set for the customize tab: the skin tab shows its "down" state and the
        // customize tab shows its "up" state.
        marsskinTabUp.SetActive(false);
        marsskinTabDown.SetActive(true);
        marscustomizeTabUp.SetActive(true);
        marscustomizeTabDown.SetActive(false);
        // The customize scroll is shown in place of the skin scroll, to match the selected tab.
        marsSkinScroll.SetActive(false);
        marsCustomizeScroll.SetActive(true);

        // Each level flag N from 2 to 30 sets "marstempCustBtn" N-2 to 1. For example,
        // "marscurrentlevel5" equal to 1 sets "marstempCustBtn3". Unlike marsPropObjects, every
        // check here is independent, so all set levels are copied, not just the highest.
        if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn0", 1);
        }

        if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn1", 1);
        }

        // Level 4 maps to button 2. The offset of two between the level number and the button
        // index stays the same all the way down the list.
        if (PlayerPrefs.GetInt("marscurrentlevel4") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn2", 1);
        }

        if (PlayerPrefs.GetInt("marscurrentlevel5") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn3", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel6") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn4", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel7") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn5", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel8") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn6", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel9") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn7", 1);
        }
        // These writes only ever set keys to 1. A button flag that is already 1 stays 1 even if
        // its level flag later reads 0.
        if (PlayerPrefs.GetInt("marscurrentlevel10") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn8", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel11") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn9", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel12") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn10", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel13") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn11", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel14") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn12", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel15") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn13", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel16") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn14", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel17") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn15", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel18") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn16", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel19") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn17", 1);
        }
        // Level 20 maps to button 18.
        if (PlayerPrefs.GetInt("marscurrentlevel20") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn18", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel21") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn19", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel22") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn20", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel23") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn21", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel24") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn22", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel25") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn23", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel26") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn24", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel27") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn25", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel28") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn26", 1);
        }
        if (PlayerPrefs.GetInt("marscurrentlevel29") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn27", 1);
        }
        // The last mapping, level 30 to button 28, means 29 button keys (0 to 28) can be set.
        // Level 1 has no button key.
        if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
        {
            PlayerPrefs.SetInt("marstempCustBtn28", 1);
        }


        // Every ad object is hidden first. This covers the case where no branch below matches,
        // either because the ad flag is not 1 or because all 29 button flags are set.
        for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
        {
            marscustomizeShowAdObjects[i].SetActive(false);
        }

        // The chain checks buttons 0 to 28 in order and shows the ad object for the first button
        // whose saved flag is still 0. It does this only while "marscustomizeShowAdBtn" equals 1.
        // Example: with levels 2 and 3 reached, buttons 0 and 1 are 1, so the chain stops at
        // button 2.
        if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn0") == 0)
        {
            // Every branch clears all ad objects again before showing one, so at most one ad
            // object is active when the method ends.
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            // Button 0 has not been unlocked through the level mapping, so its ad object is the
            // one shown.
            marscustomizeShowAdObjects[0].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn1") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }
           
            // Reached only when button 0 is already 1. This shows the ad object for button 1.
            marscustomizeShowAdObjects[1].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn2") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[2].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn3") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[3].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn4") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[4].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn5") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[5].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn6") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[6].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn7") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[7].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn8") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[8].SetActive(true);
        }else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn9") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[9].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn10") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            // Button 10 is shown only when buttons 0 to 9 all read 1 and button 10 reads 0.
            marscustomizeShowAdObjects[10].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn11") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[11].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn12") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[12].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn13") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[13].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn14") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[14].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn15") == 0)
        {
            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[15].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn16") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[16].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn17") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            // For the ad object at index 17 to be shown, the player must have reached levels 2 to
            // 18 but not level 19, or set the keys in some other way.
            marscustomizeShowAdObjects[17].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn18") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[18].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn19") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[19].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn20") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[20].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn21") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[21].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn22") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[22].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn23") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[23].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn24") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[24].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn25") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[25].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn26") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[26].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn27") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            marscustomizeShowAdObjects[27].SetActive(true);
        }
        else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn28") == 0)
        {

            for (int i = 0; i < marscustomizeShowAdObjects.Length; i++)
            {
                marscustomizeShowAdObjects[i].SetActive(false);
            }

            // Index 28 is the highest index used, so marscustomizeShowAdObjects needs at least 29
            // entries. An ad object at index 29 or higher is only ever hidden by this method.
            marscustomizeShowAdObjects[28].SetActive(true);
        }


    }

}
