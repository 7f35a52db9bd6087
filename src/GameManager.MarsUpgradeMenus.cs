/*
 * Handles the Mars-scene menus on the GameManager. It switches the customize panel to its
 * customize tab and picks the single ad button to show there. It also opens, refreshes and closes
 * the territory, reputation and operations upgrade panels from values stored in PlayerPrefs. The
 * Click variants open a panel only when none of a long list of panels and popups is active; the
 * TabClick variants switch directly between the three upgrade panels. Each open fills 29 rows of
 * text, bumps a stored click counter, calls its marscommon method and sets one of three flags,
 * which marsMenuClick reads to reopen the last panel.
 */
using AudienceNetwork;
using Prime31;
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Shows the customize tab of the customization popup and hides the skin tab. It then copies
	/// level flags into per-button flags, and finally shows at most one of the customize ad
	/// buttons.
	/// </summary>
	public void marsCustomizeTabClick()
	{
		this.marsskinTabUp.SetActive(false);
		this.marsskinTabDown.SetActive(true);
		this.marscustomizeTabUp.SetActive(true);
		this.marscustomizeTabDown.SetActive(false);
		this.marsSkinScroll.SetActive(false);
		this.marsCustomizeScroll.SetActive(true);
		// Each marscurrentlevelN equal to 1 sets marstempCustBtn(N-2) to 1, so level 2 maps to
		// button 0 and level 30 to button 28. For example, marscurrentlevel5 == 1 marks
		// marstempCustBtn3. These flags are only ever set to 1 here and never cleared, so a marked
		// button stays marked on every later call.
		if (PlayerPrefs.GetInt("marscurrentlevel2") == 1)
		{
			PlayerPrefs.SetInt("marstempCustBtn0", 1);
		}
		if (PlayerPrefs.GetInt("marscurrentlevel3") == 1)
		{
			PlayerPrefs.SetInt("marstempCustBtn1", 1);
		}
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
		if (PlayerPrefs.GetInt("marscurrentlevel30") == 1)
		{
			PlayerPrefs.SetInt("marstempCustBtn28", 1);
		}
		// Every ad button is hidden first, so no button is shown when marscustomizeShowAdBtn is
		// not 1 or when all 29 button flags are already nonzero.
		for (int i = 0; i < this.marscustomizeShowAdObjects.Length; i++)
		{
			this.marscustomizeShowAdObjects[i].SetActive(false);
		}
		// The chain shows only the lowest-numbered button whose marstempCustBtn flag is still 0,
		// and only when marscustomizeShowAdBtn is 1. For example, if buttons 0 to 2 are marked and
		// button 3 is not, only index 3 becomes active. The branches index up to 28, so
		// marscustomizeShowAdObjects needs at least 29 elements for the later branches to run
		// without an index error.
		if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn0") == 0)
		{
			for (int j = 0; j < this.marscustomizeShowAdObjects.Length; j++)
			{
				this.marscustomizeShowAdObjects[j].SetActive(false);
			}
			this.marscustomizeShowAdObjects[0].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn1") == 0)
		{
			for (int k = 0; k < this.marscustomizeShowAdObjects.Length; k++)
			{
				this.marscustomizeShowAdObjects[k].SetActive(false);
			}
			this.marscustomizeShowAdObjects[1].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn2") == 0)
		{
			for (int l = 0; l < this.marscustomizeShowAdObjects.Length; l++)
			{
				this.marscustomizeShowAdObjects[l].SetActive(false);
			}
			this.marscustomizeShowAdObjects[2].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn3") == 0)
		{
			for (int m = 0; m < this.marscustomizeShowAdObjects.Length; m++)
			{
				this.marscustomizeShowAdObjects[m].SetActive(false);
			}
			this.marscustomizeShowAdObjects[3].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn4") == 0)
		{
			for (int n = 0; n < this.marscustomizeShowAdObjects.Length; n++)
			{
				this.marscustomizeShowAdObjects[n].SetActive(false);
			}
			this.marscustomizeShowAdObjects[4].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn5") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[5].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn6") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[6].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn7") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[7].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn8") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[8].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn9") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[9].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn10") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[10].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn11") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[11].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn12") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[12].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn13") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[13].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn14") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[14].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn15") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[15].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn16") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[16].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn17") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[17].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn18") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[18].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn19") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[19].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn20") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[20].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn21") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[21].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn22") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[22].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn23") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[23].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn24") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[24].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn25") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[25].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn26") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[26].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn27") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[27].SetActive(true);
		}
		else if (PlayerPrefs.GetInt("marscustomizeShowAdBtn") == 1 && PlayerPrefs.GetInt("marstempCustBtn28") == 0)
		{
			for (int index = 0; index < this.marscustomizeShowAdObjects.Length; index++)
			{
				this.marscustomizeShowAdObjects[index].SetActive(false);
			}
			this.marscustomizeShowAdObjects[28].SetActive(true);
		}
	}

	/// <summary>
	/// Only hides the panel. The tab selection and the ad button shown stay as they were set until
	/// the next tab click.
	/// </summary>
	public void marsCustomizeClose()
	{
		this.marscustomization.SetActive(false);
	}

	/// <summary>
	/// Reopens the upgrade panel recorded by the three flags, checking territory, then reputation,
	/// then operations. If none of the flags is true, nothing happens. The called methods carry the
	/// popup guard, so a call also does nothing while any guarded panel or popup is open.
	/// </summary>
	public void marsMenuClick()
	{
		if (this.marsterritoryBool)
		{
			this.marsTeritoryClick();
		}
		else if (this.marsreputationBool)
		{
			this.marsReputationClick();
		}
		else if (this.marsoperationBool)
		{
			this.marsOperationsClick();
		}
	}

	public void marsTeritoryClick()
	{
		// Proceeds only when none of the listed panels and popups is active, including the three
		// upgrade panels themselves. A second tap while a panel is open therefore does nothing,
		// and panels cannot stack on top of each other.
		if (!this.marsReputation.activeSelf && !this.marsTerritory.activeSelf && !this.marsOperations.activeSelf && !this.marscustomization.activeSelf && !this.marsfarm.activeSelf && !this.marsstore.activeSelf && !this.marsClaimGift.activeSelf && !this.marsMagicBallPopUp.activeSelf && !this.marsfarmUnlockpopup.activeSelf && !this.QuitApplication.activeSelf && !this.ExchangeObject.activeSelf && !this.ExchangeNoMomeyPopUP.activeSelf && !this.marspopUp.activeSelf && !this.UpgardeCoinExchange.activeSelf && !this.marscustomizePopup.activeSelf && !this.marswatchAdpopup.activeSelf && !this.marsnoAdsPopup.activeSelf)
		{
			this.marsTerritory.SetActive(true);
			// The rows are a fixed count of 29, keyed by suffix 0 to 28, so the price, benefit and
			// level text arrays need at least 29 elements. Price and benefit go through
			// Calculations before display, while the level string is shown as stored.
			for (int i = 0; i < 29; i++)
			{
				this.marsterritoriesPrice[i].text = this.Calculations(PlayerPrefs.GetString("marsterritoriesPrice" + i));
				this.marsterritoriesBenifit[i].text = this.Calculations(PlayerPrefs.GetString("marsterritoriesBenifit" + i));
				this.marsterritoriesLevel[i].text = PlayerPrefs.GetString("marsterritoriesLevel" + i);
			}
			// This persistent counter is incremented by every successful open of any of the three
			// panels, through either a Click or a TabClick method. GetInt yields 0 for a missing
			// key, so the first open stores 1.
			PlayerPrefs.SetInt("marsmenuclickCount", PlayerPrefs.GetInt("marsmenuclickCount") + 1);
			this.marscommonTerritories();
			// These flags record territory as the last opened panel, which marsMenuClick uses to
			// reopen it.
			this.marsterritoryBool = true;
			this.marsreputationBool = false;
			this.marsoperationBool = false;
		}
	}

	/// <summary>
	/// Unlike marsTeritoryClick, this method has no popup guard. It shows territory and hides
	/// reputation and operations, so it can switch between upgrade panels while one is already
	/// open, which the guarded method would refuse. The refresh, counter and flags are handled the
	/// same way.
	/// </summary>
	public void marsTeritoryTabClick()
	{
		this.marsTerritory.SetActive(true);
		this.marsReputation.SetActive(false);
		this.marsOperations.SetActive(false);
		for (int i = 0; i < 29; i++)
		{
			this.marsterritoriesPrice[i].text = this.Calculations(PlayerPrefs.GetString("marsterritoriesPrice" + i));
			this.marsterritoriesBenifit[i].text = this.Calculations(PlayerPrefs.GetString("marsterritoriesBenifit" + i));
			this.marsterritoriesLevel[i].text = PlayerPrefs.GetString("marsterritoriesLevel" + i);
		}
		PlayerPrefs.SetInt("marsmenuclickCount", PlayerPrefs.GetInt("marsmenuclickCount") + 1);
		this.marscommonTerritories();
		this.marsterritoryBool = true;
		this.marsreputationBool = false;
		this.marsoperationBool = false;
	}

	/// <summary>
	/// Only hides the panel. The flags still name territory, so marsMenuClick will reopen it.
	/// </summary>
	public void marsTeritoryClose()
	{
		this.marsTerritory.SetActive(false);
	}

	public void marsReputationClick()
	{
		// Uses the same guard as marsTeritoryClick, so the panel opens only when nothing in the
		// list is showing.
		if (!this.marsReputation.activeSelf && !this.marsTerritory.activeSelf && !this.marsOperations.activeSelf && !this.marscustomization.activeSelf && !this.marsfarm.activeSelf && !this.marsstore.activeSelf && !this.marsClaimGift.activeSelf && !this.marsMagicBallPopUp.activeSelf && !this.marsfarmUnlockpopup.activeSelf && !this.QuitApplication.activeSelf && !this.ExchangeObject.activeSelf && !this.ExchangeNoMomeyPopUP.activeSelf && !this.marspopUp.activeSelf && !this.UpgardeCoinExchange.activeSelf && !this.marscustomizePopup.activeSelf && !this.marswatchAdpopup.activeSelf && !this.marsnoAdsPopup.activeSelf)
		{
			this.marsReputation.SetActive(true);
			// The benefit text is not passed through Calculations, unlike the price text. Its
			// suffix depends on marsbongBarValue0, which is read again for every row.
			for (int i = 0; i < 29; i++)
			{
				this.marsreputationPrice[i].text = this.Calculations(PlayerPrefs.GetString("marsreputationPrice" + i));
				this.marsreputationLevel[i].text = PlayerPrefs.GetString("marsreputationLevel" + i);
				// The suffix follows marsbongBarValue0: 4 gives +20 %, 3 gives +15 %, 2 gives +10
				// %, 1 gives +5 %, and any other value gives no bonus text. A stored benefit that
				// contains "Completed" shows just "Completed" at every level. For example, with
				// value 2 and stored text "50", the label reads "50 + 10 %" with "/click" on the
				// next line.
				if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
				{
					if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
					{
						this.marsreputationBenifit[i].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 20 % \n /click";
					}
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
				{
					if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
					{
						this.marsreputationBenifit[i].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 15 % \n /click";
					}
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
				{
					if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
					{
						this.marsreputationBenifit[i].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 10 % \n /click";
					}
				}
				else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
				{
					if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
					{
						this.marsreputationBenifit[i].text = "Completed";
					}
					else
					{
						this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 5 % \n /click";
					}
				}
				else if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
				{
					this.marsreputationBenifit[i].text = "Completed";
				}
				else
				{
					this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + "\n /click";
				}
			}
			// This loop runs over marsreputationLock's own length rather than 29, so
			// marsreputationBenifit must be at least that long. A stored marsreputationlockj of 1
			// hides the lock and shows the benefit; any other value, including a missing key, does
			// the reverse. A locked row's benefit text is still filled in above but stays hidden.
			for (int j = 0; j < this.marsreputationLock.Length; j++)
			{
				if (PlayerPrefs.GetInt("marsreputationlock" + j) == 1)
				{
					this.marsreputationLock[j].gameObject.SetActive(false);
					this.marsreputationBenifit[j].gameObject.SetActive(true);
				}
				else
				{
					this.marsreputationLock[j].gameObject.SetActive(true);
					this.marsreputationBenifit[j].gameObject.SetActive(false);
				}
			}
			PlayerPrefs.SetInt("marsmenuclickCount", PlayerPrefs.GetInt("marsmenuclickCount") + 1);
			// These flags record reputation as the last opened panel for marsMenuClick.
			this.marscommonReputation();
			this.marsterritoryBool = false;
			this.marsreputationBool = true;
			this.marsoperationBool = false;
		}
	}

	/// <summary>
	/// This is the unguarded tab switch for reputation. It shows reputation, hides territory and
	/// operations, and then repeats the same row refresh, lock handling, counter and flags as
	/// marsReputationClick.
	/// </summary>
	public void marsReputationTabClick()
	{
		this.marsReputation.SetActive(true);
		this.marsTerritory.SetActive(false);
		this.marsOperations.SetActive(false);
		for (int i = 0; i < 29; i++)
		{
			this.marsreputationPrice[i].text = this.Calculations(PlayerPrefs.GetString("marsreputationPrice" + i));
			this.marsreputationLevel[i].text = PlayerPrefs.GetString("marsreputationLevel" + i);
			if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
			{
				if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
				{
					this.marsreputationBenifit[i].text = "Completed";
				}
				else
				{
					this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 20 % \n /click";
				}
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
			{
				if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
				{
					this.marsreputationBenifit[i].text = "Completed";
				}
				else
				{
					this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 15 % \n /click";
				}
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
			{
				if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
				{
					this.marsreputationBenifit[i].text = "Completed";
				}
				else
				{
					this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 10 % \n /click";
				}
			}
			else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
			{
				if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
				{
					this.marsreputationBenifit[i].text = "Completed";
				}
				else
				{
					this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + " + 5 % \n /click";
				}
			}
			else if (PlayerPrefs.GetString("marsreputationBenifit" + i).Contains("Completed"))
			{
				this.marsreputationBenifit[i].text = "Completed";
			}
			else
			{
				this.marsreputationBenifit[i].text = PlayerPrefs.GetString("marsreputationBenifit" + i) + "\n /click";
			}
		}
		// The lock state is reapplied on every tab switch, so rows unlocked since the last refresh
		// appear without reopening the panel.
		for (int j = 0; j < this.marsreputationLock.Length; j++)
		{
			if (PlayerPrefs.GetInt("marsreputationlock" + j) == 1)
			{
				this.marsreputationLock[j].gameObject.SetActive(false);
				this.marsreputationBenifit[j].gameObject.SetActive(true);
			}
			else
			{
				this.marsreputationLock[j].gameObject.SetActive(true);
				this.marsreputationBenifit[j].gameObject.SetActive(false);
			}
		}
		PlayerPrefs.SetInt("marsmenuclickCount", PlayerPrefs.GetInt("marsmenuclickCount") + 1);
		this.marscommonReputation();
		this.marsterritoryBool = false;
		this.marsreputationBool = true;
		this.marsoperationBool = false;
	}

	/// <summary>
	/// Only hides the panel. The flags still name reputation, so marsMenuClick will reopen it.
	/// </summary>
	public void marsReputationClose()
	{
		this.marsReputation.SetActive(false);
	}

	public void marsOperationsClick()
	{
		if (!this.marsReputation.activeSelf && !this.marsTerritory.activeSelf && !this.marsOperations.activeSelf && !this.marscustomization.activeSelf && !this.marsfarm.activeSelf && !this.marsstore.activeSelf && !this.marsClaimGift.activeSelf && !this.marsMagicBallPopUp.activeSelf && !this.marsfarmUnlockpopup.activeSelf && !this.QuitApplication.activeSelf && !this.ExchangeObject.activeSelf && !this.ExchangeNoMomeyPopUP.activeSelf && !this.marspopUp.activeSelf && !this.UpgardeCoinExchange.activeSelf && !this.marscustomizePopup.activeSelf && !this.marswatchAdpopup.activeSelf && !this.marsnoAdsPopup.activeSelf)
		{
			this.marsOperations.SetActive(true);
			// A stored marsoperationsunlock of 0, or a missing key, shows the unlock view in place
			// of the scroll list; any other value shows the list. The rows below are refreshed in
			// both cases.
			if (PlayerPrefs.GetInt("marsoperationsunlock") == 0)
			{
				this.marsfarmScrollView.SetActive(false);
				this.marsfarmunlock.SetActive(true);
			}
			else
			{
				this.marsfarmScrollView.SetActive(true);
				this.marsfarmunlock.SetActive(false);
			}
			for (int i = 0; i < 29; i++)
			{
				this.marsOperationsPrice[i].text = this.Calculations(PlayerPrefs.GetString("marsoperationsPrice" + i));
				this.marsOperationsBenifit[i].text = this.Calculations(PlayerPrefs.GetString("marsoperationsBenifit" + i));
				this.marsOperationsLevel[i].text = PlayerPrefs.GetString("marsoperationsLevel" + i);
			}
			PlayerPrefs.SetInt("marsmenuclickCount", PlayerPrefs.GetInt("marsmenuclickCount") + 1);
			// These flags record operations as the last opened panel for marsMenuClick.
			this.marscommonOperations();
			this.marsterritoryBool = false;
			this.marsreputationBool = false;
			this.marsoperationBool = true;
			// An interstitial is tried only when purchasednoads is 0 or missing and
			// marsadBufferTimer exceeds 120. Each path that shows or requests an ad sets the timer
			// back to 0, which spaces ads out across later opens of this panel.
			if (PlayerPrefs.GetInt("purchasednoads") == 0 && this.marsadBufferTimer > 120f)
			{
				// AdMob is tried first. If an interstitial is ready, it is shown at once and the
				// timer is reset without loading anything else.
				bool isReady = AdMob.isInterstitialReady();
				if (isReady)
				{
					AdMob.displayInterstitial();
					this.marsadBufferTimer = 0;
				}
				else
				{
					// Otherwise a new Audience Network interstitial is created and stored in the
					// interstitialAd field, replacing any earlier one. It is registered with this
					// GameObject, and its handlers are attached before LoadAd is called at the end
					// so that the load result reaches them.
					global::AudienceNetwork.InterstitialAd interstitialAd = new global::AudienceNetwork.InterstitialAd("YOUR_PLACEMENT_ID");
					this.interstitialAd = interstitialAd;
					this.interstitialAd.Register(base.gameObject);
					// On a successful load the ad is shown and the timer reset. Until this
					// callback runs, the timer keeps its old value.
					this.interstitialAd.InterstitialAdDidLoad = delegate()
					{
						global::UnityEngine.Debug.Log("Interstitial ad loaded.");
						this.interstitialAd.Show();
						this.marsadBufferTimer = 0;
					};
					// If loading fails, the method falls back to the Unity Ads placement
					// "dailygiftmars" when that placement is ready. Otherwise it asks IronSource
					// to load an interstitial and sets ISinterOperBool as the only true one of the
					// three IronSource flags, marking operations as the source of the request. The
					// timer is reset on both branches, even though the IronSource branch only
					// starts a load.
					interstitialAd.InterstitialAdDidFailWithError = delegate(string error)
					{
						global::UnityEngine.Debug.Log("Interstitial ad failed to load with error: " + error);
						if (Advertisement.IsReady("dailygiftmars"))
						{
							ShowOptions showOptions = new ShowOptions();
							Advertisement.Show("dailygiftmars", showOptions);
							this.marsadBufferTimer = 0;
						}
						else
						{
							IronSource.Agent.loadInterstitial();
							this.ISinterStartBool = false;
							this.ISinterOperBool = true;
							this.ISinterWarpBool = false;
							this.marsadBufferTimer = 0;
						}
					};
					// The impression and click handlers only write log messages and change no
					// state.
					interstitialAd.InterstitialAdWillLogImpression = delegate()
					{
						global::UnityEngine.Debug.Log("Interstitial ad logged impression.");
					};
					interstitialAd.InterstitialAdDidClick = delegate()
					{
						global::UnityEngine.Debug.Log("Interstitial ad clicked.");
					};
					// Loading is asynchronous, so any Audience Network ad appears later from the
					// callbacks, not during this call.
					this.interstitialAd.LoadAd();
				}
			}
		}
	}
}
