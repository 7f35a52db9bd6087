/*
 * Increments the shared button counter, then runs the common click handler.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

    public void marsExchangeConvetUPClick() {
        exchangeConvertBtnCounts++;
        marsExchangeConvetUPCommonClick();
    }
}
