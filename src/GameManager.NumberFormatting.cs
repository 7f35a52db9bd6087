/*
 * Formats large numeric strings for display and runs the Mars scene's bird bonus and the
 * Earth-to-Mars warp, as part of GameManager. CalculationBelow and Calculations take a digit
 * string, such as a BigInteger score written with ToString, and choose their output only from its
 * character count, which they store in calculatedvalueBelow or calculatedvalue. The bird logic
 * runs in three steps. marspegionObjectFun counts qualifying calls and shows the bird once the
 * Mars screen has no popups open. marsbirdButtonClick adds a bonus to the saved "marsgamescore"
 * and pauses the AlienbirdArrival component, and the waitformarspegionObject coroutine turns it
 * back on two seconds later. alienpopupOkayClick either starts the warp to Mars with a chain of
 * interstitial ad fallbacks or shows the locked-Mars popup, depending on a saved unlock flag.
 */
using System;
using System.Numerics;
using UnityEngine;
using System.Collections;
using AudienceNetwork;
using UnityEngine.Advertisements;
using Object = UnityEngine.Object;
using Prime31;
using UnityEngine.Analytics;
using Quaternion = UnityEngine.Quaternion;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{





	/// <summary>
	/// Button handler that only hides the reset-game popup; it saves nothing and changes no other
	/// state.
	/// </summary>
	public void resetgamepopUpClose()
	{
		resetgamepopUp.SetActive(false);
	}
	
	/// <summary>
	/// Same as above for the cheat-death version of the reset popup; the two close handlers are
	/// independent of each other.
	/// </summary>
	public void resetgamepopCheatUpClose()
	{
		resetgameCheatdeathpopUp.SetActive(false);
	}


	/// <summary>
	/// Adds one thousands comma to strings of four to six characters and returns anything else
	/// unchanged, e.g. "12345" becomes "12,345" while "1234567" comes back as is. The comma
	/// position is picked by length rather than by counting groups from the right, so seven or more
	/// characters never get separators. A null argument throws when Length is read.
	/// </summary>
	public string CalculationBelow(string givenValueBelow)
	{  
		// The length is stored in a shared field, so after the call calculatedvalueBelow holds the
		// character count of the last input.
		calculatedvalueBelow =givenValueBelow.Length;

		if (calculatedvalueBelow > 3L && calculatedvalueBelow < 7L)
		{
			// Each character is copied into its own one-character string so the branches below can
			// join them with the separator in between.
			string[] array = new string[givenValueBelow.Length];
			for (int i = 0; i < givenValueBelow.Length; i++)
			{
				array[i] = givenValueBelow[i].ToString();
			}
			if (calculatedvalueBelow == 4L)
			{

				// Four characters put one digit before the comma, e.g. "1234" gives "1,234".
				return array[0] + "," + array[1] + array[2] + array[3];

			}
			if (calculatedvalueBelow == 5L)
			{

				return array[0] + array[1] + "," + array[2] + array[3] + array[4];

			}
			if (calculatedvalueBelow == 6L)
			{
				// Six characters: "123456" gives "123,456"; this is the widest case handled.
				return array[0] + array[1] + array[2] + "," + array[3] + array[4] + array[5];

			}
		}
		// Reached for zero to three characters and for seven or more; these pass through without
		// formatting.
		return givenValueBelow;
	}


	/// <summary>
	/// Abbreviates a digit string by its length in groups of three. 4 to 6 characters get K, 7 to 9
	/// get M, 10 to 12 get B and 13 to 15 get T, then two-letter suffixes run from AA up to BI for
	/// 118 to 120 characters. In every group the output keeps three leading digits; the first,
	/// second or third length of the group puts the decimal point after one digit, after two, or
	/// nowhere. Later digits are dropped, not rounded, so "1999" gives "1.99K". Lengths below 4 or
	/// above 120 are returned unchanged.
	/// </summary>
	public string Calculations(string givenValue)
    {
		
        // Stored in the shared calculatedvalue field; every branch below tests this field rather
        // than the string, so one value picks both the suffix and the decimal position.
        calculatedvalue =givenValue.Length;
		// The suffix group for a length L is (L - 1) / 3 in integer division: groups 1 to 4 are K,
		// M, B and T, and group 5 onward runs AA, AB and so on. Each if covers exactly three
		// consecutive lengths and the ranges do not overlap, so at most one block returns.
		if (calculatedvalue > 3L && calculatedvalue< 7L)
        {
			// The split into one-character strings is repeated in every block; only indices 0 to 3
			// are read, and they always exist because the length here is at least 4.
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 4L)
		     {
				
				// Length 4: "1234" becomes "1.23K", keeping the leading digit and the next two
				// after the point.
				return array[0] + "."+array[1]+array[2]+ "K";
				
			}
			if (calculatedvalue == 5L)
			{
				
				// Length 5: "12345" becomes "12.34K".
				return array[0]+array[1] + "." + array[2]+array[3]+"K";
				
			}
			if (calculatedvalue == 6L)
			{
				// Length 6: "123456" becomes "123K"; no point is added because three whole digits
				// already show the size.
				return array[0]+array[1]+array[2]+"K";
				
			}
        }
		if (calculatedvalue > 6L && calculatedvalue < 10L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 7L)
			{

				// Length 7: "1234567" becomes "1.23M"; this is the same three-digit pattern as the
				// K block with only the suffix changed.
				return array[0] + "." + array[1] + array[2] + "M";

			}
			if (calculatedvalue == 8L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "M";

			}
			if (calculatedvalue == 9L)
			{
				return array[0] + array[1] + array[2] + "M";

			}
		}
		if (calculatedvalue > 9L && calculatedvalue < 13L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 10L)
			{

				return array[0] + "." + array[1] + array[2] + "B";

			}
			if (calculatedvalue == 11L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "B";

			}
			if (calculatedvalue == 12L)
			{
				return array[0] + array[1] + array[2] + "B";

			}
		}
		if (calculatedvalue > 12L && calculatedvalue < 16L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 13L)
			{

				return array[0] + "." + array[1] + array[2] + "T";

			}
			if (calculatedvalue == 14L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "T";

			}
			if (calculatedvalue == 15L)
			{
				return array[0] + array[1] + array[2] + "T";

			}
		}
		if (calculatedvalue > 15L && calculatedvalue < 19L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 16L)
			{

				// Length 16 is the first past T: "1234567890123456" becomes "1.23AA". Each later
				// block moves the second letter on by one.
				return array[0] + "." + array[1] + array[2] + "AA";

			}
			if (calculatedvalue == 17L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AA";

			}
			if (calculatedvalue == 18L)
			{
				return array[0] + array[1] + array[2] + "AA";

			}
		}
		if (calculatedvalue > 18L && calculatedvalue < 22L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 19L)
			{

				return array[0] + "." + array[1] + array[2] + "AB";

			}
			if (calculatedvalue == 20L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AB";

			}
			if (calculatedvalue == 21L)
			{
				return array[0] + array[1] + array[2] + "AB";

			}
		}
		if (calculatedvalue > 21L && calculatedvalue < 25L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 22L)
			{

				return array[0] + "." + array[1] + array[2] + "AC";

			}
			if (calculatedvalue == 23L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AC";

			}
			if (calculatedvalue == 24L)
			{
				return array[0] + array[1] + array[2] + "AC";

			}
		}
		if (calculatedvalue > 24L && calculatedvalue < 28L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 25L)
			{

				return array[0] + "." + array[1] + array[2] + "AD";

			}
			if (calculatedvalue == 26L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AD";

			}
			if (calculatedvalue == 27L)
			{
				return array[0] + array[1] + array[2] + "AD";

			}
		}
		if (calculatedvalue > 27L && calculatedvalue < 31L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 28L)
			{

				return array[0] + "." + array[1] + array[2] + "AE";

			}
			if (calculatedvalue == 29L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AE";

			}
			if (calculatedvalue == 30L)
			{
				return array[0] + array[1] + array[2] + "AE";

			}
		}
		if (calculatedvalue > 30L && calculatedvalue < 34L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 31L)
			{

				return array[0] + "." + array[1] + array[2] + "AF";

			}
			if (calculatedvalue == 32L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AF";

			}
			if (calculatedvalue == 33L)
			{
				return array[0] + array[1] + array[2] + "AF";

			}
		}
		if (calculatedvalue > 33L && calculatedvalue < 37L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 34L)
			{

				return array[0] + "." + array[1] + array[2] + "AG";

			}
			if (calculatedvalue == 35L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AG";

			}
			if (calculatedvalue == 36L)
			{
				return array[0] + array[1] + array[2] + "AG";

			}
		}
		if (calculatedvalue > 36L && calculatedvalue < 40L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 37L)
			{

				return array[0] + "." + array[1] + array[2] + "AH";

			}
			if (calculatedvalue == 38L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AH";

			}
			if (calculatedvalue == 39L)
			{
				return array[0] + array[1] + array[2] + "AH";

			}
		}
		if (calculatedvalue > 39L && calculatedvalue < 43L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 40L)
			{

				return array[0] + "." + array[1] + array[2] + "AI";

			}
			if (calculatedvalue == 41L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AI";

			}
			if (calculatedvalue == 42L)
			{
				return array[0] + array[1] + array[2] + "AI";

			}
		}
		if (calculatedvalue > 42L && calculatedvalue < 46L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 43L)
			{

				return array[0] + "." + array[1] + array[2] + "AJ";

			}
			if (calculatedvalue == 44L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AJ";

			}
			if (calculatedvalue == 45L)
			{
				return array[0] + array[1] + array[2] + "AJ";

			}
		}
		if (calculatedvalue > 45L && calculatedvalue < 49L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 46L)
			{

				return array[0] + "." + array[1] + array[2] + "AK";

			}
			if (calculatedvalue == 47L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AK";

			}
			if (calculatedvalue == 48L)
			{
				return array[0] + array[1] + array[2] + "AK";

			}
		}
		if (calculatedvalue > 48L && calculatedvalue < 52L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 49L)
			{

				return array[0] + "." + array[1] + array[2] + "AL";

			}
			if (calculatedvalue == 50L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AL";

			}
			if (calculatedvalue == 51L)
			{
				return array[0] + array[1] + array[2] + "AL";

			}
		}
		if (calculatedvalue > 51L && calculatedvalue < 55L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 52L)
			{

				return array[0] + "." + array[1] + array[2] + "AM";

			}
			if (calculatedvalue == 53L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AM";

			}
			if (calculatedvalue == 54L)
			{
				return array[0] + array[1] + array[2] + "AM";

			}
		}
		if (calculatedvalue > 54L && calculatedvalue < 58L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 55L)
			{

				return array[0] + "." + array[1] + array[2] + "AN";

			}
			if (calculatedvalue == 56L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AN";

			}
			if (calculatedvalue == 57L)
			{
				return array[0] + array[1] + array[2] + "AN";

			}
		}
		if (calculatedvalue > 57L && calculatedvalue < 61L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 58L)
			{

				return array[0] + "." + array[1] + array[2] + "AO";

			}
			if (calculatedvalue == 59L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AO";

			}
			if (calculatedvalue == 60L)
			{
				return array[0] + array[1] + array[2] + "AO";

			}
		}
		if (calculatedvalue > 60L && calculatedvalue < 64L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 61L)
			{

				return array[0] + "." + array[1] + array[2] + "AP";

			}
			if (calculatedvalue == 62L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AP";

			}
			if (calculatedvalue == 63L)
			{
				return array[0] + array[1] + array[2] + "AP";

			}
		}
		if (calculatedvalue > 63L && calculatedvalue < 67L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 64L)
			{

				return array[0] + "." + array[1] + array[2] + "AQ";

			}
			if (calculatedvalue == 65L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AQ";

			}
			if (calculatedvalue == 66L)
			{
				return array[0] + array[1] + array[2] + "AQ";

			}
		}
		if (calculatedvalue > 66L && calculatedvalue < 70L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 67L)
			{

				return array[0] + "." + array[1] + array[2] + "AR";

			}
			if (calculatedvalue == 68L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AR";

			}
			if (calculatedvalue == 69L)
			{
				return array[0] + array[1] + array[2] + "AR";

			}
		}
		if (calculatedvalue > 69L && calculatedvalue < 73L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 70L)
			{

				return array[0] + "." + array[1] + array[2] + "AS";

			}
			if (calculatedvalue == 71L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AS";

			}
			if (calculatedvalue == 72L)
			{
				return array[0] + array[1] + array[2] + "AS";

			}
		}
		if (calculatedvalue > 72L && calculatedvalue < 76L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 73L)
			{

				return array[0] + "." + array[1] + array[2] + "AT";

			}
			if (calculatedvalue == 74L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AT";

			}
			if (calculatedvalue == 75L)
			{
				return array[0] + array[1] + array[2] + "AT";

			}
		}
		if (calculatedvalue > 75L && calculatedvalue < 79L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 76L)
			{

				return array[0] + "." + array[1] + array[2] + "AU";

			}
			if (calculatedvalue == 77L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AU";

			}
			if (calculatedvalue == 78L)
			{
				return array[0] + array[1] + array[2] + "AU";

			}
		}
		if (calculatedvalue > 78L && calculatedvalue < 82L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 79L)
			{

				return array[0] + "." + array[1] + array[2] + "AV";

			}
			if (calculatedvalue == 80L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AV";

			}
			if (calculatedvalue == 81L)
			{
				return array[0] + array[1] + array[2] + "AV";

			}
		}
		if (calculatedvalue > 81L && calculatedvalue < 85L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 82L)
			{

				return array[0] + "." + array[1] + array[2] + "AW";

			}
			if (calculatedvalue == 83L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AW";

			}
			if (calculatedvalue == 84L)
			{
				return array[0] + array[1] + array[2] + "AW";

			}
		}
		if (calculatedvalue > 84L && calculatedvalue < 88L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 85L)
			{

				return array[0] + "." + array[1] + array[2] + "AX";

			}
			if (calculatedvalue == 86L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AX";

			}
			if (calculatedvalue == 87L)
			{
				return array[0] + array[1] + array[2] + "AX";

			}
		}
		if (calculatedvalue > 87L && calculatedvalue < 91L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 88L)
			{

				return array[0] + "." + array[1] + array[2] + "AY";

			}
			if (calculatedvalue == 89L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AY";

			}
			if (calculatedvalue == 90L)
			{
				return array[0] + array[1] + array[2] + "AY";

			}
		}
		if (calculatedvalue > 90L && calculatedvalue < 94L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 91L)
			{

				return array[0] + "." + array[1] + array[2] + "AZ";

			}
			if (calculatedvalue == 92L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "AZ";

			}
			if (calculatedvalue == 93L)
			{
				return array[0] + array[1] + array[2] + "AZ";

			}
		}
		if (calculatedvalue > 93L && calculatedvalue < 97L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 94L)
			{

				// After AZ at 91 to 93 characters the first letter moves on, so 94 characters give
				// a one-digit, point, two-digit result ending in BA.
				return array[0] + "." + array[1] + array[2] + "BA";

			}
			if (calculatedvalue == 95L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BA";

			}
			if (calculatedvalue == 96L)
			{
				return array[0] + array[1] + array[2] + "BA";

			}
		}
		if (calculatedvalue > 96L && calculatedvalue < 100L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 97L)
			{

				return array[0] + "." + array[1] + array[2] + "BB";

			}
			if (calculatedvalue == 98L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BB";

			}
			if (calculatedvalue == 99L)
			{
				return array[0] + array[1] + array[2] + "BB";

			}
		}
		if (calculatedvalue > 99L && calculatedvalue < 103L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 100L)
			{

				return array[0] + "." + array[1] + array[2] + "BC";

			}
			if (calculatedvalue == 101L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BC";

			}
			if (calculatedvalue == 102L)
			{
				return array[0] + array[1] + array[2] + "BC";

			}
		}
		if (calculatedvalue > 102L && calculatedvalue < 106L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 103L)
			{

				return array[0] + "." + array[1] + array[2] + "BD";

			}
			if (calculatedvalue == 104L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BD";

			}
			if (calculatedvalue == 105L)
			{
				return array[0] + array[1] + array[2] + "BD";

			}
		}
		if (calculatedvalue > 105L && calculatedvalue < 109L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 106L)
			{

				return array[0] + "." + array[1] + array[2] + "BE";

			}
			if (calculatedvalue == 107L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BE";

			}
			if (calculatedvalue == 108L)
			{
				return array[0] + array[1] + array[2] + "BE";

			}
		}
		if (calculatedvalue > 108L && calculatedvalue < 112L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 109L)
			{

				return array[0] + "." + array[1] + array[2] + "BF";

			}
			if (calculatedvalue == 110L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BF";

			}
			if (calculatedvalue == 111L)
			{
				return array[0] + array[1] + array[2] + "BF";

			}
		}
		if (calculatedvalue > 111L && calculatedvalue < 115L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 112L)
			{

				return array[0] + "." + array[1] + array[2] + "BG";

			}
			if (calculatedvalue == 113L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BG";

			}
			if (calculatedvalue == 114L)
			{
				return array[0] + array[1] + array[2] + "BG";

			}
		}
		if (calculatedvalue > 114L && calculatedvalue < 118L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 115L)
			{

				return array[0] + "." + array[1] + array[2] + "BH";

			}
			if (calculatedvalue == 116L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BH";

			}
			if (calculatedvalue == 117L)
			{
				return array[0] + array[1] + array[2] + "BH";

			}
		}
		if (calculatedvalue > 117L && calculatedvalue < 121L)
		{
			string[] array = new string[givenValue.Length];
			for (int i = 0; i < givenValue.Length; i++)
			{
				array[i] = givenValue[i].ToString();
			}
			if (calculatedvalue == 118L)
			{

				return array[0] + "." + array[1] + array[2] + "BI";

			}
			if (calculatedvalue == 119L)
			{

				return array[0] + array[1] + "." + array[2] + array[3] + "BI";

			}
			if (calculatedvalue == 120L)
			{
				// Length 120 is the last one handled; it gives three digits and BI.
				return array[0] + array[1] + array[2] + "BI";

			}
		}
		// Fallback for fewer than four or more than 120 characters, so very large values are shown
		// as the full digit string.
		return givenValue;
	}

	/// <summary>
	/// Shows the Mars bird once the tutorial is finished, the Mars object is active and none of the
	/// listed Mars panels or popups is open. Each qualifying call adds one to
	/// marspegionObjectTimer, and the bird appears from the 26th qualifying call on because the
	/// test is greater than 25. Calls made while any panel is open neither count nor reset the
	/// timer, and this method never resets it.
	/// </summary>
	private void marspegionObjectFun()
	{
		// All conditions are joined with AND, so a new Mars popup that should hold back the bird
		// needs its own !activeSelf check here.
		if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && marsObject.activeSelf && !marsReputation.activeSelf && !marsTerritory.activeSelf && !marsOperations.activeSelf && !marscustomization.activeSelf && !marsfarm.activeSelf && !marsstore.activeSelf && !marsClaimGift.activeSelf && !marsMagicBallPopUp.activeSelf && !marsfarmUnlockpopup.activeSelf && !QuitApplication.activeSelf && !ExchangeObject.activeSelf && !ExchangeNoMomeyPopUP.activeSelf && !marspopUp.activeSelf && !UpgardeCoinExchange.activeSelf && !marscustomizePopup.activeSelf && !marswatchAdpopup.activeSelf && !marsnoAdsPopup.activeSelf && !marsEditMenu.activeSelf && !marsExitLayout.activeSelf)
		{
			marspegionObjectTimer++;
				// Once the timer passes 25 this check stays true, so every later qualifying call
				// activates the bird object again.
				if (marspegionObjectTimer>25)
				{
					marspegionObject.SetActive(true);
				}
			
		}
	}
	/// <summary>
	/// Adds a bird bonus to the saved Mars score and plays the white-bird animation. Random.Range
	/// with integer bounds leaves out the upper bound, giving 0 to 99, which is fifty even and
	/// fifty odd values, so the two bonus rates are equally likely. The stored score must parse as
	/// a BigInteger, or Parse throws before anything is saved.
	/// </summary>
	public void marsbirdButtonClick()
	{ 
		
		marspegionNormal.SetActive(false);
		marspegionWhite.SetActive(true);

		var marsrandomvalue = UnityEngine.Random.Range (0, 100);

		if (marsrandomvalue % 2 == 0)
		{
			// Even roll: the bonus is 2.5 percent with integer division, e.g. a score of 1000
			// gives 25000 / 1000 = 25 and a new score of 1025; scores under 40 give a bonus of 0.
			tempmynumber54 = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) * 25);
			tempmynumber55 = tempmynumber54 / 1000;
			// The score is read again here instead of reusing the first parse; nothing writes it
			// in between, so both reads agree.
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber55;
			PlayerPrefs.SetString("marsgamescore", tempmynumber56.ToString());
		}
		else
		{
			// Odd roll: the bonus is 5 percent, e.g. a score of 1000 gives 5000 / 100 = 50 and a
			// new score of 1050; scores under 20 give 0.
			tempmynumber54 = (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) * 5);
			tempmynumber55 = tempmynumber54 / 100;
			tempmynumber56 = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) + tempmynumber55;
			PlayerPrefs.SetString("marsgamescore", tempmynumber56.ToString());
		}

		// Only this click's bonus is saved under marsbirdbonus, replacing the previous value, so
		// this key holds the last payout and not a running total.
		PlayerPrefs.SetString("marsbirdbonus", tempmynumber55.ToString());
		// AlienbirdArrival is switched off while the white-bird animation plays and switched back
		// on by waitformarspegionObject.
		marspegionObject.transform.GetComponent<AlienbirdArrival>().enabled = false;
		marspegionWhite.transform.GetComponent<UI2DSpriteAnimation>().Play();
		// labels[1] is created as a child of marsmyobjectpos1. Setting transform.parent keeps the
		// world position, so scale and local position are set afterwards to place it at (10, -50)
		// inside the parent.
		myObject11 = Instantiate(labels[1], transform.position, Quaternion.identity) as GameObject;
		myObject11.transform.parent = marsmyobjectpos1.transform;
		myObject11.transform.localScale = new Vector3(1f, 1f, 1f);
		myObject11.transform.localPosition = new Vector3(10f, -50f, 0f);
		
		// The two seconds passed here set how long the white bird stays visible before the
		// coroutine hides it.
		StartCoroutine(waitformarspegionObject(2f));
	}
	
	/// <summary>
	/// Coroutine that undoes the click-time changes after the given number of seconds by hiding the
	/// white bird and turning AlienbirdArrival back on. It does not reactivate marspegionNormal.
	/// </summary>
	IEnumerator waitformarspegionObject(float wait)
	{
		yield return new WaitForSeconds (wait);
		marspegionWhite.SetActive(false);
		marspegionObject.transform.GetComponent<AlienbirdArrival>().enabled = true;

	}

	/// <summary>
	/// Adds one to marsadBufferTimer on each call; this method never reads or resets it.
	/// </summary>
	private void marsBufferTime()
	{
		marsadBufferTimer++;
	}
    /// <summary>
    /// Closes the alien ship prompt, then branches on the saved onetimemarsunlock flag. A value of
    /// 1 starts the warp to Mars. Any other value, including PlayerPrefs' default of 0 for a
    /// missing key, shows the locked-Mars popup.
    /// </summary>
    public void alienpopupOkayClick()
	{

		alienShip.SetActive(false);
		alienShipBubble.SetActive(false);
		if(PlayerPrefs.GetInt("onetimemarsunlock")==1)
        {
			// The Earth views and main panels are hidden before the warp animation plays, and
			// marsActivate is started with a one-second argument while it runs.
			earthObject.SetActive(false);
			earthObjectnew.SetActive(false);
			marsUnlockPopUp.SetActive(false);

			alienShip.SetActive(false);
			warp.gameObject.SetActive(true);
			mainPanelObjectone.SetActive(false);
			mainPanelObjecttwo.SetActive(false);
			warp.GetComponent<UI2DSpriteAnimation>().Play();
			StartCoroutine(marsActivate(1f));

			#region Facebook_WelcomeAd_command
			// Ads are only tried when purchasednoads is 0. AdMob is used first if an interstitial
			// is already loaded; otherwise an Audience Network request is made, and if it fails
			// the Unity Ads "warp" placement is tried, then IronSource.
			if (PlayerPrefs.GetInt("purchasednoads")== 0)
					{
						bool isInterstitialReady = AdMob.isInterstitialReady();
						if (isInterstitialReady)
						{
							AdMob.displayInterstitial();
						}
				else
				{
					// A new InterstitialAd replaces the shared interstitialAd field every time
					// this branch runs; Register links it to this GameObject.
					interstitialAd = new InterstitialAd("YOUR_PLACEMENT_ID");
					interstitialAd.Register(gameObject);

					// Set delegates to get notified on changes or when the user interacts with the ad.
					interstitialAd.InterstitialAdDidLoad = delegate ()
					{
						Debug.Log("Interstitial ad loaded.");
						// The ad is shown from the load callback, so it appears only after loading
						// finishes, when the warp has already started.
						interstitialAd.Show();
					};
					interstitialAd.InterstitialAdDidFailWithError = delegate (string error)
					{
						Debug.Log("Interstitial ad failed to load with error: " + error);
						// Show user if there is any Unity Ad available
						if (Advertisement.IsReady("warp"))
						{
							// Unity Ads is only used when its warp placement reports ready; the
							// default ShowOptions attach no result callback.
							var options = new ShowOptions();
							Advertisement.Show("warp", options);
						}
						else
						{
							// This last fallback only asks IronSource to load an interstitial and
							// does not show it. After these assignments ISinterWarpBool is the
							// only one of the three flags set, which marks the warp as the context
							// of this load.
							IronSource.Agent.loadInterstitial();
							ISinterStartBool = false;
							ISinterOperBool = false;
							ISinterWarpBool = true;
						}
					};
					interstitialAd.InterstitialAdWillLogImpression = delegate ()
					{
						Debug.Log("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate ()
					{
						Debug.Log("Interstitial ad clicked.");
					};

					// Initiate the request to load the ad.
					interstitialAd.LoadAd();
				}
					}
			#endregion
		}
        else
        {
           
			// Locked path: the unlock popup is shown and an Analytics custom event with no
			// parameters is logged on every call.
			marsUnlockPopUp.SetActive(true);

			Analytics.CustomEvent("lockedmarspopup.earth");
		}

	}
	/// <summary>
	/// Stores 1 under marsFirstPopUP in PlayerPrefs to record that the first Mars popup was
	/// acknowledged; the key's exact spelling must match wherever it is read.
	/// </summary>
	public void alienfirstpopupOkayClick()
	{
		PlayerPrefs.SetInt("marsFirstPopUP", 1);

	}

}
