/*
 * Pays the reward for the first mission, out of 37, whose three tasks are done but whose reward
 * has not yet been claimed, keeping all game state in PlayerPrefs. One long if/else-if chain tests
 * each mission in turn. The matching branch raises the BigInteger score, stored as text under
 * "gamescore", by 10 or 20 percent. It then refreshes the score label, sets the three skip prices
 * to 150 percent of the new score, may write follow-up target keys from stored level strings, and
 * finally sets the mission's completed flag. After the chain, the mission indicator is cleared,
 * commonMissions runs and the missions popup closes. Unless mission 37 is done, a countdown is
 * restarted and its start time is saved.
 */
using UnityEngine;


using System;

using System.Text;



using System.Numerics;




public partial class GameManager : MonoBehaviour

{







	/// <summary>
	/// Claims at most one mission per call, because the chain is if/else-if and stops at the first
	/// mission that qualifies. Calling it again after a claim moves on to the next qualifying
	/// mission, because the claimed mission's completed flag is then 1. If no mission qualifies, no
	/// branch runs, but the closing steps after the chain still run. So the indicator is cleared,
	/// the popup closes and the timer may restart even when nothing is paid.
	/// </summary>
	public void missionsclaimReward()

	{

		// Runs before any mission flag or the score is read. Any PlayerPrefs values it writes are
		// therefore already in place when the chain below tests its conditions and computes the
		// bonus.
		commonCashMission();


		// A mission qualifies only when all three of its task flags are exactly 1 and its
		// completed flag is 0. PlayerPrefs.GetInt returns 0 for a key that was never written, so
		// on a fresh save every task counts as unfinished and every mission as unclaimed. Missions
		// are tested in order from 1 to 37: if missions 3 and 5 both qualify, only 3 pays now and
		// 5 waits for a later call.
		if (PlayerPrefs.GetInt("completedmission1task1") == 1 && PlayerPrefs.GetInt("completedmission1task2") == 1 && PlayerPrefs.GetInt("completedmission1task3") == 1 && PlayerPrefs.GetInt("completedmission1") == 0)
		{
			// The bonus is computed in whole units: the stored score times 20 here, then divided
			// by 100 on the next line. Worked example: a stored score of 123456 gives 2469120 at
			// this step. BigInteger.Parse throws on text that is not an integer, and then nothing
			// else in the branch is written, including the completed flag.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			// BigInteger.Divide truncates, so the fraction is dropped, not rounded: 2469120 / 100
			// is 24691, and the remaining 20 is lost. At 20 percent, scores below 5 gain nothing
			// (4 × 20 = 80, and 80 / 100 = 0).
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			// The score is parsed again from PlayerPrefs instead of reusing a value from above.
			// Both reads see the same stored text, so the running example gives 123456 + 24691 =
			// 148147.
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			// Writing the sum back as a decimal string keeps a value of any size in PlayerPrefs,
			// which has no BigInteger type. Every later read in this branch, including the skip
			// prices, sees the raised score.
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			// The formatter is chosen by the character count of the stored string, not by numeric
			// size. 148147 has six characters and takes the first path; 1000000 has seven and
			// takes the second. A leading minus sign would count as one of the characters.
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				// Scores of up to six characters go through CalculationBelow, and the result gets
				// a dollar sign and a space in front.
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				// Scores of seven or more characters go through Calculations instead. The same
				// six-character split is written out in every branch, so moving the threshold
				// means editing all 37 copies.
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Skip prices are 150 percent of the score after the bonus, which is why this comes
			// after the write to "gamescore". With the score now 148147: 148147 × 150 = 22222050.
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			// Truncating division again: 22222050 / 100 = 222220, and the half unit is dropped.
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			// Each skip price is saved under its own key, so the number can be read back later
			// apart from the label text that shows it.
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			// Unlike the score label, the skip labels always go through Calculations, whatever the
			// length of the price string, and put a line break after the Skip for text.
			// missionPriceLabel needs entries at indices 0, 1 and 2, or this assignment or the
			// next two throw.
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			// The second slot uses the same factor and the same stored score as the first, so it
			// gets the same number, 222220 in the running example.
			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			// The third slot repeats the same calculation. Changing the factor for one slot means
			// changing it in each of the three blocks of all 37 branches to keep the slots in
			// step.
			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The completed flag is written last, and it is what keeps this mission out of the
			// chain on later calls. If a parse above throws, this line is never reached and
			// mission 1 qualifies again on the next call.
			PlayerPrefs.SetInt("completedmission1", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission2task1") == 1 && PlayerPrefs.GetInt("completedmission2task2") == 1 && PlayerPrefs.GetInt("completedmission2task3") == 1 && PlayerPrefs.GetInt("completedmission2") == 0)
		{
			// Mission 2 uses 10 percent. With a stored score of 999999: 999999 × 10 = 9999990,
			// divided by 100 gives 99999, so the new score is 1099998. That string has seven
			// characters, so the check below switches the label from CalculationBelow to
			// Calculations, though the score before the claim fit in six.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// autoclickerPopUpthree is shown only by the 10-percent branches, missions 2, 5, 8,
			// 11, 13, 16, 19, 22, 25, 28, 31, 34 and 37. None of the 20-percent branches activate
			// it. It is activated before missionsPopup is hidden at the end of the method.
			autoclickerPopUpthree.SetActive(true);
			// For the raised score 1099998 the skip price works out as 1099998 × 150 = 164999700,
			// and dividing by 100 gives 1649997.
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Once this is 1, mission 2's condition fails on every later call, whatever its task
			// flags say.
			PlayerPrefs.SetInt("completedmission2", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission3task1") == 1 && PlayerPrefs.GetInt("completedmission3task2") == 1 && PlayerPrefs.GetInt("completedmission3task3") == 1 && PlayerPrefs.GetInt("completedmission3") == 0)
		{
			// Mission 3 returns to 20 percent. A score of 2500 gives 2500 × 20 = 50000, divided by
			// 100 is 500, so the new score is 3000 and each skip price becomes 4500.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// ingamewaitTime is set to 0 only in the branches for missions 3 and 5; no other
			// branch touches it. Here it is set after the score and labels are updated and before
			// the completed flag.
			ingamewaitTime = 0;
			PlayerPrefs.SetInt("completedmission3", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission4task1") == 1 && PlayerPrefs.GetInt("completedmission4task2") == 1 && PlayerPrefs.GetInt("completedmission4task3") == 1 && PlayerPrefs.GetInt("completedmission4") == 0)
		{
			// All 37 branches run the same steps. They differ only in the percentage literal on
			// this line, whether the popup is shown, whether ingamewaitTime is reset, and which
			// missiontocomplete keys are written. Mission 4 uses 20 percent.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

			// Sets missiontocomplete52 to the stored territoriesLevel5 plus 2, so a stored 4 gives
			// 6. The level is kept as a string, so int.Parse has to accept it. Non-numeric text
			// throws FormatException and a value beyond the int range throws OverflowException,
			// both before the completed flag is written.
			PlayerPrefs.SetInt("missiontocomplete52", int.Parse(PlayerPrefs.GetString("territoriesLevel5")) + 2);
			PlayerPrefs.SetInt("completedmission4", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission5task1") == 1 && PlayerPrefs.GetInt("completedmission5task2") == 1 && PlayerPrefs.GetInt("completedmission5task3") == 1 && PlayerPrefs.GetInt("completedmission5") == 0)
		{
			// Mission 5 pays 10 percent. Small scores lose most of the bonus to truncation: 45 ×
			// 10 = 450, divided by 100 is 4, so 45 becomes 49, not 49.5.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Mission 5 is a 10-percent branch, so it shows the popup. It is also the second of
			// the two branches that reset ingamewaitTime further down.
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Same reset as in mission 3's branch, also placed after the skip prices and before
			// the completed flag.
			ingamewaitTime = 0;
			PlayerPrefs.SetInt("completedmission5", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission6task1") == 1 && PlayerPrefs.GetInt("completedmission6task2") == 1 && PlayerPrefs.GetInt("completedmission6task3") == 1 && PlayerPrefs.GetInt("completedmission6") == 0)
		{
			// Mission 6, 20 percent. 1000000 becomes 1200000, which has seven characters, so
			// Calculations formats the score label. The skip prices become 1800000.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

			// This branch reads two different level keys. missiontocomplete71 gets
			// territoriesLevel7 plus 1, so a stored 2 gives 3.
			PlayerPrefs.SetInt("missiontocomplete71", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 1);
			// missiontocomplete73 gets territoriesLevel8 plus 1. The two parses run in order, so
			// if this one throws, missiontocomplete71 is already saved but mission 6 stays
			// unclaimed.
			PlayerPrefs.SetInt("missiontocomplete73", int.Parse(PlayerPrefs.GetString("territoriesLevel8")) + 1);


			PlayerPrefs.SetInt("completedmission6", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission7task1") == 1 && PlayerPrefs.GetInt("completedmission7task2") == 1 && PlayerPrefs.GetInt("completedmission7task3") == 1 && PlayerPrefs.GetInt("completedmission7") == 0)
		{
			// Mission 7, 20 percent: 99 × 20 = 1980, divided by 100 is 19, so 99 becomes 118 and
			// each skip price becomes 177.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete81 gets territoriesLevel9 plus 1.
			PlayerPrefs.SetInt("missiontocomplete81", int.Parse(PlayerPrefs.GetString("territoriesLevel9")) + 1);
			// territoriesLevel7 is read here with offset 3 into missiontocomplete82; mission 6
			// read the same level with offset 1 into missiontocomplete71. With a stored 2 at both
			// claims, the targets are 3 and 5. The value written is fixed at claim time, and this
			// method does not revisit it.
			PlayerPrefs.SetInt("missiontocomplete82", int.Parse(PlayerPrefs.GetString("territoriesLevel7")) + 3);
			PlayerPrefs.SetInt("completedmission7", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission8task1") == 1 && PlayerPrefs.GetInt("completedmission8task2") == 1 && PlayerPrefs.GetInt("completedmission8task3") == 1 && PlayerPrefs.GetInt("completedmission8") == 0)
		{
			// Mission 8 pays 10 percent.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			// A truncation example at this rate: 19 × 10 = 190, divided by 100 is 1, so 19 becomes
			// 20.
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Mission 8 activates the popup.
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));
			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));
			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete91 gets territoriesLevel10 plus 1.
			PlayerPrefs.SetInt("missiontocomplete91", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 1);
			// missiontocomplete93 gets territoriesLevel11 plus 1. Both targets are written before
			// the completed flag two lines below.
			PlayerPrefs.SetInt("missiontocomplete93", int.Parse(PlayerPrefs.GetString("territoriesLevel11")) + 1);

			PlayerPrefs.SetInt("completedmission8", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission9task1") == 1 && PlayerPrefs.GetInt("completedmission9task2") == 1 && PlayerPrefs.GetInt("completedmission9task3") == 1 && PlayerPrefs.GetInt("completedmission9") == 0)
		{
			// Mission 9 pays 20 percent.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			// A score of 5 is the smallest that gains anything at this rate: 5 × 20 = 100, divided
			// by 100 is 1. So 5 becomes 6, and each skip price is 6 × 150 / 100 = 9.
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete103 gets territoriesLevel12 plus 3.
			PlayerPrefs.SetInt("missiontocomplete103", int.Parse(PlayerPrefs.GetString("territoriesLevel12")) + 3);
			PlayerPrefs.SetInt("completedmission9", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission10task1") == 1 && PlayerPrefs.GetInt("completedmission10task2") == 1 && PlayerPrefs.GetInt("completedmission10task3") == 1 && PlayerPrefs.GetInt("completedmission10") == 0)
		{
			// Mission 10, 20 percent. A score of 833334 gives 16666680; dividing by 100 gives
			// 166666 with 80 dropped. The new score is exactly 1000000, so the claim takes it from
			// six characters to seven and the label switches formatter.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel10 is read here with offset 3, while mission 8 read the same level
			// with offset 1 for missiontocomplete91.
			PlayerPrefs.SetInt("missiontocomplete111", int.Parse(PlayerPrefs.GetString("territoriesLevel10")) + 3);
			// missiontocomplete112 gets territoriesLevel13 plus 1.
			PlayerPrefs.SetInt("missiontocomplete112", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 1);
			PlayerPrefs.SetInt("completedmission10", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission11task1") == 1 && PlayerPrefs.GetInt("completedmission11task2") == 1 && PlayerPrefs.GetInt("completedmission11task3") == 1 && PlayerPrefs.GetInt("completedmission11") == 0)
		{
			// Mission 11, 10 percent. Below a score of 10 the bonus is zero (4 × 10 = 40, divided
			// by 100 is 0). The branch still rewrites the same score, shows the popup, recomputes
			// the skip prices and marks the mission done.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// Mission 11 writes no target keys. Besides the score and skip prices, the completed
			// flag is its only write.
			PlayerPrefs.SetInt("completedmission11", 1);

		}
		else if (PlayerPrefs.GetInt("completedmission12task1") == 1 && PlayerPrefs.GetInt("completedmission12task2") == 1 && PlayerPrefs.GetInt("completedmission12task3") == 1 && PlayerPrefs.GetInt("completedmission12") == 0)
		{
			// Mission 12, 20 percent: 12345 × 20 = 246900, divided by 100 is 2469, so the new
			// score is 14814 and each skip price is 14814 × 150 / 100 = 22221.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete133 gets territoriesLevel13 plus 3; mission 10 used the same level
			// with offset 1 for missiontocomplete112.
			PlayerPrefs.SetInt("missiontocomplete133", int.Parse(PlayerPrefs.GetString("territoriesLevel13")) + 3);
			PlayerPrefs.SetInt("completedmission12", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission13task1") == 1 && PlayerPrefs.GetInt("completedmission13task2") == 1 && PlayerPrefs.GetInt("completedmission13task3") == 1 && PlayerPrefs.GetInt("completedmission13") == 0)
		{
			// Mission 13 pays 10 percent although missions 12 and 14 pay 20, so the rate can't be
			// worked out from the mission's position. Each branch's rate lives only in the literal
			// on its bonus line. Here 1000 becomes 1100.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			// Shown here because mission 13 is one of the 10-percent branches, even though it
			// breaks the every-third spacing of the others.
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete142 gets territoriesLevel15 plus 3.
			PlayerPrefs.SetInt("missiontocomplete142", int.Parse(PlayerPrefs.GetString("territoriesLevel15")) + 3);
			// missiontocomplete143 gets territoriesLevel14 plus 3. It is written after
			// missiontocomplete142, so a parse failure here leaves that one already saved.
			PlayerPrefs.SetInt("missiontocomplete143", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
			PlayerPrefs.SetInt("completedmission13", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission14task1") == 1 && PlayerPrefs.GetInt("completedmission14task2") == 1 && PlayerPrefs.GetInt("completedmission14task3") == 1 && PlayerPrefs.GetInt("completedmission14") == 0)
		{
			// Mission 14, 20 percent. 600000 becomes 720000, still six characters, so the label
			// uses CalculationBelow. The skip price 1080000 has seven characters, but the skip
			// labels use Calculations either way.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// territoriesLevel14 is read again, giving missiontocomplete152 that level plus 3, the
			// same offset mission 13 used for missiontocomplete143.
			PlayerPrefs.SetInt("missiontocomplete152", int.Parse(PlayerPrefs.GetString("territoriesLevel14")) + 3);
			// missiontocomplete153 gets territoriesLevel16 plus 2.
			PlayerPrefs.SetInt("missiontocomplete153", int.Parse(PlayerPrefs.GetString("territoriesLevel16")) + 2);
			PlayerPrefs.SetInt("completedmission14", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission15task1") == 1 && PlayerPrefs.GetInt("completedmission15task2") == 1 && PlayerPrefs.GetInt("completedmission15task3") == 1 && PlayerPrefs.GetInt("completedmission15") == 0)
		{
			// Mission 15, 20 percent. This branch writes only the score, the three skip prices and
			// its completed flag: no popup, no wait reset and no target keys.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission15", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission16task1") == 1 && PlayerPrefs.GetInt("completedmission16task2") == 1 && PlayerPrefs.GetInt("completedmission16task3") == 1 && PlayerPrefs.GetInt("completedmission16") == 0)
		{
			// Mission 16, 10 percent: 90 × 10 = 900, divided by 100 is 9, so 90 becomes 99.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));

			// missiontocomplete171 gets territoriesLevel17 plus 3.
			PlayerPrefs.SetInt("missiontocomplete171", int.Parse(PlayerPrefs.GetString("territoriesLevel17")) + 3);
			PlayerPrefs.SetInt("completedmission16", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission17task1") == 1 && PlayerPrefs.GetInt("completedmission17task2") == 1 && PlayerPrefs.GetInt("completedmission17task3") == 1 && PlayerPrefs.GetInt("completedmission17") == 0)
		{
			// Mission 17, 20 percent, with the same short set of writes as mission 15.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission17", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission18task1") == 1 && PlayerPrefs.GetInt("completedmission18task2") == 1 && PlayerPrefs.GetInt("completedmission18task3") == 1 && PlayerPrefs.GetInt("completedmission18") == 0)
		{
			// Mission 18, 20 percent. Successive claims compound, because each bonus is taken from
			// the score as it stands: two 20-percent claims in a row starting at 1000 give 1200,
			// then 1440.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete192 gets territoriesLevel19 plus 3.
			PlayerPrefs.SetInt("missiontocomplete192", int.Parse(PlayerPrefs.GetString("territoriesLevel19")) + 3);
			// missiontocomplete193 gets operationsLevel20 plus 1. This is the first operations key
			// in the chain; like the territories keys, it is a string that int.Parse must accept.
			PlayerPrefs.SetInt("missiontocomplete193", int.Parse(PlayerPrefs.GetString("operationsLevel20")) + 1);
			PlayerPrefs.SetInt("completedmission18", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission19task1") == 1 && PlayerPrefs.GetInt("completedmission19task2") == 1 && PlayerPrefs.GetInt("completedmission19task3") == 1 && PlayerPrefs.GetInt("completedmission19") == 0)
		{
			// Mission 19, 10 percent. Two 10-percent claims in a row starting at 1000 give 1100,
			// then 1210.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete202 gets territoriesLevel20 plus 3.
			PlayerPrefs.SetInt("missiontocomplete202", int.Parse(PlayerPrefs.GetString("territoriesLevel20")) + 3);
			PlayerPrefs.SetInt("completedmission19", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission20task1") == 1 && PlayerPrefs.GetInt("completedmission20task2") == 1 && PlayerPrefs.GetInt("completedmission20task3") == 1 && PlayerPrefs.GetInt("completedmission20") == 0)
		{
			// Mission 20, 20 percent: 250 becomes 300, and each skip price becomes 450.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete211 gets territoriesLevel21 plus 3.
			PlayerPrefs.SetInt("missiontocomplete211", int.Parse(PlayerPrefs.GetString("territoriesLevel21")) + 3);
			PlayerPrefs.SetInt("completedmission20", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission21task1") == 1 && PlayerPrefs.GetInt("completedmission21task2") == 1 && PlayerPrefs.GetInt("completedmission21task3") == 1 && PlayerPrefs.GetInt("completedmission21") == 0)
		{
			// Mission 21, 20 percent. A score of 7 gains 1 (140 / 100), becoming 8, and its skip
			// price is 8 × 150 / 100 = 12.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete223 gets territoriesLevel22 plus 5, the largest offset in the
			// chain, so a stored 10 gives 15.
			PlayerPrefs.SetInt("missiontocomplete223", int.Parse(PlayerPrefs.GetString("territoriesLevel22")) + 5);
			PlayerPrefs.SetInt("completedmission21", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission22task1") == 1 && PlayerPrefs.GetInt("completedmission22task2") == 1 && PlayerPrefs.GetInt("completedmission22task3") == 1 && PlayerPrefs.GetInt("completedmission22") == 0)
		{
			// Mission 22, 10 percent: 5000 becomes 5500, and the skip prices become 8250.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete233 gets territoriesLevel23 plus 1.
			PlayerPrefs.SetInt("missiontocomplete233", int.Parse(PlayerPrefs.GetString("territoriesLevel23")) + 1);
			PlayerPrefs.SetInt("completedmission22", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission23task1") == 1 && PlayerPrefs.GetInt("completedmission23task2") == 1 && PlayerPrefs.GetInt("completedmission23task3") == 1 && PlayerPrefs.GetInt("completedmission23") == 0)
		{
			// Mission 23, 20 percent: 3333 × 20 = 66660, divided by 100 is 666 with 60 dropped, so
			// the new score is 3999.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete242 gets territoriesLevel24 plus 3. Missions 25 and 29 read
			// territoriesLevel24 again with the same offset into other keys.
			PlayerPrefs.SetInt("missiontocomplete242", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			PlayerPrefs.SetInt("completedmission23", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission24task1") == 1 && PlayerPrefs.GetInt("completedmission24task2") == 1 && PlayerPrefs.GetInt("completedmission24task3") == 1 && PlayerPrefs.GetInt("completedmission24") == 0)
		{
			// Mission 24, 20 percent, followed by two targets taken from operations levels.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete251 gets operationsLevel24 plus 1.
			PlayerPrefs.SetInt("missiontocomplete251", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 1);
			// missiontocomplete252 gets operationsLevel25 plus 1. Mission 27 reads these two
			// operations levels again with offset 3.
			PlayerPrefs.SetInt("missiontocomplete252", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 1);
			PlayerPrefs.SetInt("completedmission24", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission25task1") == 1 && PlayerPrefs.GetInt("completedmission25task2") == 1 && PlayerPrefs.GetInt("completedmission25task3") == 1 && PlayerPrefs.GetInt("completedmission25") == 0)
		{
			// Mission 25, 10 percent, so it shows the popup: 20 becomes 22, because 200 / 100 = 2.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete261 gets territoriesLevel24 plus 3, read at this claim. If the
			// level changed between the two claims, it can differ from missiontocomplete242.
			PlayerPrefs.SetInt("missiontocomplete261", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			PlayerPrefs.SetInt("completedmission25", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission26task1") == 1 && PlayerPrefs.GetInt("completedmission26task2") == 1 && PlayerPrefs.GetInt("completedmission26task3") == 1 && PlayerPrefs.GetInt("completedmission26") == 0)
		{
			// Mission 26, 20 percent, with no target keys: 150 becomes 180, and each skip price
			// becomes 270.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission26", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission27task1") == 1 && PlayerPrefs.GetInt("completedmission27task2") == 1 && PlayerPrefs.GetInt("completedmission27task3") == 1 && PlayerPrefs.GetInt("completedmission27") == 0)
		{
			// Mission 27, 20 percent. A score of 1 stays 1, because 20 / 100 is 0; the skip price
			// for 1 is also 1, because 150 / 100 truncates to 1.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}

			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete281 gets operationsLevel24 plus 3.
			PlayerPrefs.SetInt("missiontocomplete281", int.Parse(PlayerPrefs.GetString("operationsLevel24")) + 3);
			// missiontocomplete283 gets operationsLevel25 plus 3.
			PlayerPrefs.SetInt("missiontocomplete283", int.Parse(PlayerPrefs.GetString("operationsLevel25")) + 3);
			PlayerPrefs.SetInt("completedmission27", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission28task1") == 1 && PlayerPrefs.GetInt("completedmission28task2") == 1 && PlayerPrefs.GetInt("completedmission28task3") == 1 && PlayerPrefs.GetInt("completedmission28") == 0)
		{
			// Mission 28, 10 percent: 12 × 10 = 120, divided by 100 is 1, so 12 becomes 13.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete293 gets operationsLevel26 plus 3.
			PlayerPrefs.SetInt("missiontocomplete293", int.Parse(PlayerPrefs.GetString("operationsLevel26")) + 3);
			PlayerPrefs.SetInt("completedmission28", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission29task1") == 1 && PlayerPrefs.GetInt("completedmission29task2") == 1 && PlayerPrefs.GetInt("completedmission29task3") == 1 && PlayerPrefs.GetInt("completedmission29") == 0)
		{
			// Mission 29, 20 percent: 10000 becomes 12000, and the skip prices become 18000.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete303 gets territoriesLevel24 plus 3, the third read of that level in
			// the chain.
			PlayerPrefs.SetInt("missiontocomplete303", int.Parse(PlayerPrefs.GetString("territoriesLevel24")) + 3);
			PlayerPrefs.SetInt("completedmission29", 1);
		}

		else if (PlayerPrefs.GetInt("completedmission30task1") == 1 && PlayerPrefs.GetInt("completedmission30task2") == 1 && PlayerPrefs.GetInt("completedmission30task3") == 1 && PlayerPrefs.GetInt("completedmission30") == 0)
		{
			// Mission 30, 20 percent. Missions 30 to 33 write no target keys, only the score, the
			// skip prices, the popup where the rate is 10 percent, and the completed flag.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission30", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission31task1") == 1 && PlayerPrefs.GetInt("completedmission31task2") == 1 && PlayerPrefs.GetInt("completedmission31task3") == 1 && PlayerPrefs.GetInt("completedmission31") == 0)
		{
			// Mission 31, 10 percent: 99 × 10 = 990, divided by 100 is 9, so 99 becomes 108.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission31", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission32task1") == 1 && PlayerPrefs.GetInt("completedmission32task2") == 1 && PlayerPrefs.GetInt("completedmission32task3") == 1 && PlayerPrefs.GetInt("completedmission32") == 0)
		{
			// Mission 32, 20 percent: 500 becomes 600, and the skip prices become 900.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission32", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission33task1") == 1 && PlayerPrefs.GetInt("completedmission33task2") == 1 && PlayerPrefs.GetInt("completedmission33task3") == 1 && PlayerPrefs.GetInt("completedmission33") == 0)
		{
			// Mission 33, 20 percent: 8 × 20 = 160, divided by 100 is 1, so 8 becomes 9.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			PlayerPrefs.SetInt("completedmission33", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission34task1") == 1 && PlayerPrefs.GetInt("completedmission34task2") == 1 && PlayerPrefs.GetInt("completedmission34task3") == 1 && PlayerPrefs.GetInt("completedmission34") == 0)
		{
			// Mission 34, 10 percent: 1234567 × 10 = 12345670, divided by 100 is 123456 with 70
			// dropped. The new score is 1358023, seven characters, so Calculations formats it.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete352 gets operationsLevel27 plus 3.
			PlayerPrefs.SetInt("missiontocomplete352", int.Parse(PlayerPrefs.GetString("operationsLevel27")) + 3);
			PlayerPrefs.SetInt("completedmission34", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission35task1") == 1 && PlayerPrefs.GetInt("completedmission35task2") == 1 && PlayerPrefs.GetInt("completedmission35task3") == 1 && PlayerPrefs.GetInt("completedmission35") == 0)
		{
			// Mission 35, 20 percent: 75 becomes 90, and each skip price becomes 135.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete361 gets territoriesLevel27 plus 3.
			PlayerPrefs.SetInt("missiontocomplete361", int.Parse(PlayerPrefs.GetString("territoriesLevel27")) + 3);
			PlayerPrefs.SetInt("completedmission35", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission36task1") == 1 && PlayerPrefs.GetInt("completedmission36task2") == 1 && PlayerPrefs.GetInt("completedmission36task3") == 1 && PlayerPrefs.GetInt("completedmission36") == 0)
		{
			// Mission 36, 20 percent: 40 becomes 48, and each skip slot costs 48 × 150 / 100 = 72.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("20"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// missiontocomplete371 gets territoriesLevel28 plus 3.
			PlayerPrefs.SetInt("missiontocomplete371", int.Parse(PlayerPrefs.GetString("territoriesLevel28")) + 3);
			// missiontocomplete373 gets territoriesLevel26 plus 3.
			PlayerPrefs.SetInt("missiontocomplete373", int.Parse(PlayerPrefs.GetString("territoriesLevel26")) + 3);
			PlayerPrefs.SetInt("completedmission36", 1);
		}
		else if (PlayerPrefs.GetInt("completedmission37task1") == 1 && PlayerPrefs.GetInt("completedmission37task2") == 1 && PlayerPrefs.GetInt("completedmission37task3") == 1 && PlayerPrefs.GetInt("completedmission37") == 0)
		{
			// Mission 37, the last in the chain, pays 10 percent: 300 becomes 330, and the skip
			// prices become 495.
			BigInteger bonusBase = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("10"));
			BigInteger bonus = BigInteger.Divide(bonusBase, BigInteger.Parse("100"));
			BigInteger newScore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + bonus;
			PlayerPrefs.SetString("gamescore", newScore.ToString());
			if (PlayerPrefs.GetString("gamescore").Length <= 6)
			{
				gameScoreLabel.text = "$ " + CalculationBelow(PlayerPrefs.GetString("gamescore"));
			}
			else
			{
				gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
			}
			autoclickerPopUpthree.SetActive(true);
			BigInteger skipBase1 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice1 = BigInteger.Divide(skipBase1, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext1", skipPrice1.ToString());
			missionPriceLabel[0].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext1"));

			BigInteger skipBase2 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice2 = BigInteger.Divide(skipBase2, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext2", skipPrice2.ToString());
			missionPriceLabel[1].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext2"));

			BigInteger skipBase3 = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("gamescore")), BigInteger.Parse("150"));
			BigInteger skipPrice3 = BigInteger.Divide(skipBase3, BigInteger.Parse("100"));
			PlayerPrefs.SetString("missionrewardtext3", skipPrice3.ToString());
			missionPriceLabel[2].text = "Skip for\n$ " + Calculations(PlayerPrefs.GetString("missionrewardtext3"));
			// The check after the chain also reads this flag. Once it is 1, the countdown is not
			// restarted, whichever mission a later call claims.
			PlayerPrefs.SetInt("completedmission37", 1);
		}
		// Runs on every call, whether or not a branch matched, so the indicator goes back to 0
		// even when nothing was paid.
		PlayerPrefs.SetInt("missionindicator", 0);
		// commonMissions runs after the score, skip prices and completed flag are written, so it
		// sees the state this claim left behind.
		commonMissions();
		// The missions popup is deactivated after any autoclickerPopUpthree activation in the
		// branch, so the two calls always happen in that order.
		missionsPopup.SetActive(false);
		// The countdown restarts only while mission 37's completed flag is 0, and only that
		// mission is tested. A claim of mission 37 on this call therefore also skips the restart,
		// while a missing key reads as 0 and lets the restart happen.
		if (PlayerPrefs.GetInt("completedmission37") == 0)
		{
			// Sets the shared countdown instance's value to 10800. CountDownTimer2.instance has to
			// be assigned by the time this runs, or the access throws.
			CountDownTimer2.instance.counterValue = 10800;
			// activatetimer is set after counterValue, so when the timer is switched on its new
			// value is already in place.
			CountDownTimer2.instance.activatetimer = true;
			// The start moment is saved as the text of DateTime.ToBinary, which keeps the ticks
			// together with the local kind. Reading it back takes long.Parse followed by
			// DateTime.FromBinary.
			PlayerPrefs.SetString("sysStringmissionNextbuffer", System.DateTime.Now.ToBinary().ToString());
			// Saves the same 10800 that the live timer received, so the saved start time and
			// duration match the running countdown. If the duration changes, both literals have to
			// change together.
			PlayerPrefs.SetInt("missionNexttimerbuffer", 10800);
		}
	}
}
