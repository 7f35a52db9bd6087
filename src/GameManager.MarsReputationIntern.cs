using System.Numerics;
using System;
using UnityEngine.Analytics;
#if UNITY_ADS
using UnityEngine.Advertisements;
#endif
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
    public void marsInternClick()
    {
        if (PlayerPrefs.GetInt("marsreputationlock3") == 1)
        {
            if (PlayerPrefs.GetInt("marsInternClick") == 0)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel3", "1");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    //Analytics
                    if (PlayerPrefs.GetInt("R4.mars.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_1");
                        PlayerPrefs.SetInt("R4.mars.lvl_1", 1);
                    }
                    //Analytic end
                    BigInteger price1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")) * 2;
                    PlayerPrefs.SetString("marsreputationPrice3", price1.ToString());
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsreputationBenifit3", "2.40K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % " + '\n' + " /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + '\n' + " /click";
                        }

                    }

                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "1200");
                    PlayerPrefs.SetInt("marsInternClick", 1);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }

                    PlayerPrefs.SetString("marsreputationLevel3", "2");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    //Analytics
                    if (PlayerPrefs.GetInt("R4.mars.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_2");
                        PlayerPrefs.SetInt("R4.mars.lvl_2", 1);
                    }
                    //Analytic end
                    BigInteger PPrice = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")), BigInteger.Parse("25"));
                    BigInteger price1 = BigInteger.Divide(PPrice, BigInteger.Parse("10"));
                    PlayerPrefs.SetString("marsreputationPrice3", price1.ToString());
                    marsreputationPrice[3].text = Calculations(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsreputationBenifit3", "6K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % " + '\n' + " /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + '\n' + " /click";
                        }

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[3].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "2400");
                    PlayerPrefs.SetInt("marsInternClick", 2);
                    marscommonReputation();
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
            else if (PlayerPrefs.GetInt("marsInternClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3")))
                {
                    commonCashMissionmars();
                    mynumber = BigInteger.Parse(PlayerPrefs.GetString("marsgamescore")) - BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice3"));
                    PlayerPrefs.SetString("marsgamescore", mynumber.ToString());
                    if (PlayerPrefs.GetString("marsgamescore").Length <= 6)
                    {
                        marsgameScoreLabel.text = "M " + CalculationBelow(PlayerPrefs.GetString("marsgamescore"));
                    }
                    else
                    {
                        marsgameScoreLabel.text = "M " + Calculations(PlayerPrefs.GetString("marsgamescore"));
                    }
                    PlayerPrefs.SetString("marsreputationLevel3", "3");
                    marsreputationLevel[3].text = PlayerPrefs.GetString("marsreputationLevel3");
                    if (PlayerPrefs.GetInt("R4.mars.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R4.mars.lvl_3");
                        PlayerPrefs.SetInt("R4.mars.lvl_3", 1);
                    }
                    PlayerPrefs.SetString("marsreputationPrice3", "-");
                    marsreputationPrice[3].text = PlayerPrefs.GetString("marsreputationPrice3");
                    PlayerPrefs.SetString("marsreputationBenifit3", "Completed");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 20 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 15 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 10 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + " + 5 % " + '\n' + " /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit3").Contains("Completed"))
                        {
                            marsreputationBenifit[3].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[3].text = PlayerPrefs.GetString("marsreputationBenifit3") + '\n' + " /click";
                        }

                    }
                    for (int i = 0; i < 29; i++)
                    {
                        marsreputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    marsreputationTransperntBox[4].gameObject.SetActive(true);
                    PlayerPrefs.SetString("marstatalreput", "6000");
                    PlayerPrefs.SetInt("marsInternClick", 3);
                    PlayerPrefs.SetInt("marsreputationlock4", 1);
                    marsterrotoryLabel.text = "M " + Calculations(PlayerPrefs.GetString("marstatalreput"));

                    //4th lock open
                    PlayerPrefs.SetString("marsreputationLevel4", "0");
                    marsreputationLevel[4].text = PlayerPrefs.GetString("marsreputationLevel4");
                    BigInteger price1 = BigInteger.Parse(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsreputationPrice4", price1.ToString());
                    marsreputationPrice[4].text = Calculations(PlayerPrefs.GetString("marsreputationPrice4"));
                    PlayerPrefs.SetString("marsreputationBenifit4", "12K");
                    if (PlayerPrefs.GetInt("marsbongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 20 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 15 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 10 % " + '\n' + " /click";
                        }
                    }
                    else if (PlayerPrefs.GetInt("marsbongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + " + 5 % " + '\n' + " /click";
                        }
                    }
                    else
                    {
                        if (PlayerPrefs.GetString("marsreputationBenifit4").Contains("Completed"))
                        {
                            marsreputationBenifit[4].text = "Completed";
                        }
                        else
                        {
                            marsreputationBenifit[4].text = PlayerPrefs.GetString("marsreputationBenifit4") + '\n' + " /click";
                        }

                    }
                    marsreputationLock[4].gameObject.SetActive(false);
                    marsreputationBenifit[4].gameObject.SetActive(true);
                    marscommonReputation();
                }
                else
                {
                    marsstorePopUp.SetActive(true);
                }
            }
        }
    }
}
