using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
#if UNITY_IOS
#endif
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour
{
    public void commonMissions()
    {
        if (PlayerPrefs.GetInt("completedmission1") == 0)
        {
            if (PlayerPrefs.GetInt("completedmission1task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 50 times in 60 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);

            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission1task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission1task1onlyonce", 1);
                missionLabel[0].text = "Click 50 times in 60 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission1task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Patience, no clicks for \n30 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);

            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission1task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission1task2onlyonce", 1);
                missionLabel[1].text = "Patience, no clicks for \n30 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission1task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Operations to \n$1500 Capacity";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);

            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission1task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission1task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Operations to \n$1500 Capacity";
            }
            missionmissionLabel.text = "Mission 1";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission2") == 0 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission2task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 100 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission2task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task1onlyonce", 1);
                missionLabel[0].text = "Click 100 times in 2 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission2task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade New York, USA \nto level 5";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission2task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task2onlyonce", 1);
                missionLabel[1].text = "Upgrade New York, USA \nto level 5";
            }
            if (PlayerPrefs.GetInt("completedmission2task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Operations speed \nto $ 200 / hr";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission2task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission2task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Operations speed \nto $ 200 / hr";
            }
            missionmissionLabel.text = "Mission 2";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission3") == 0 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission3task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 200 times in 4 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task1onlyonce", 1);
                missionLabel[0].text = "Click 200 times in 4 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission3task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade New York, USA \nto level 10";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task2onlyonce", 1);
                missionLabel[1].text = "Upgrade New York, USA \nto level 10";
            }
            if (PlayerPrefs.GetInt("completedmission3task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Beijing, China \nto level 5";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission3task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission3task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Beijing, China \nto level 5";
            }
            missionmissionLabel.text = "Mission 3";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission4") == 0 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission4task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Mumbai, India \nto level 5";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission4task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Mumbai, India \nto level 5";
            }
            if (PlayerPrefs.GetInt("completedmission4task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 240 times in 5 minutes";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission4task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task2onlyonce", 1);
                missionLabel[1].text = "Click 240 times in 5 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission4task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Patience! No Clicks for \n30 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission4task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission4task3onlyonce", 1);
                missionLabel[2].text = "Patience! No Clicks for \n30 seconds";
            }
            missionmissionLabel.text = "Mission 4";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission5") == 0 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission5task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 300 times in 5 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission5task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task1onlyonce", 1);
                missionLabel[0].text = "Click 300 times in 5 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission5task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Berlin, Germany \nby 2 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission5task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Berlin, Germany \nby 2 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission5task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Rig Freshman \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission5task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission5task3onlyonce", 1);
                missionLabel[2].text = "Get Rig Freshman \nReputation";
            }
            missionmissionLabel.text = "Mission 5";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission6") == 0 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission6task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get 125K";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission6task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task1onlyonce", 1);
                missionLabel[0].text = "Get 125K";
            }
            if (PlayerPrefs.GetInt("completedmission6task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get 50K from the Oil Wells\nat once";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission6task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task2onlyonce", 1);
                missionLabel[1].text = "Get 50K from the Oil Wells\nat once";
            }
            if (PlayerPrefs.GetInt("completedmission6task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Patience! No Clicks for \n60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission6task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission6task3onlyonce", 1);
                missionLabel[2].text = "Patience! No Clicks for \n60 seconds";
            }
            missionmissionLabel.text = "Mission 6";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission7") == 0 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission7task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Rome, Italy \nTerritory by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission7task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Rome, Italy \nTerritory by 1 more level";
            }
            if (PlayerPrefs.GetInt("completedmission7task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 50 times in 30 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission7task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task2onlyonce", 1);
                missionLabel[1].text = "Click 50 times in 30 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission7task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Madrid, Spain \nTerritory by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission7task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission7task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Madrid, Spain \nTerritory by 1 more level";
            }
            missionmissionLabel.text = "Mission 7";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission8") == 0 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission8task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade London, UK \nTerritory by 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission8task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task1onlyonce", 1);
                missionLabel[0].text = "Upgrade London, UK \nTerritory by 1 more level";
            }
            if (PlayerPrefs.GetInt("completedmission8task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Rome, Italy \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission8task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Rome, Italy \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission8task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Buy Storage Facilities";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission8task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission8task3onlyonce", 1);
                missionLabel[2].text = "Buy Storage Facilities";
            }
            missionmissionLabel.text = "Mission 8";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission9") == 0 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission9task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Amsterdam, \nNetherlands Territory \nby 1 more level";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission9task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Amsterdam, \nNetherlands Territory \nby 1 more level";
            }
            if (PlayerPrefs.GetInt("completedmission9task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get a Truck \nDriver Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission9task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task2onlyonce", 1);
                missionLabel[1].text = "Get a Truck \nDriver Reputation";
            }
            if (PlayerPrefs.GetInt("completedmission9task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Paris, France \nTerritory by 1 more level";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission9task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission9task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Paris, France \nTerritory by 1 more level";
            }
            missionmissionLabel.text = "Mission 9";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission10") == 0 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission10task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $25B";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission10task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task1onlyonce", 1);
                missionLabel[0].text = "Get $25B";
            }

            if (PlayerPrefs.GetInt("completedmission10task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get a Petroleum Refinery";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission10task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task2onlyonce", 1);
                missionLabel[1].text = "Get a Petroleum Refinery";
            }
            if (PlayerPrefs.GetInt("completedmission10task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Singapore, \nSingapore to level 3";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission10task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission10task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Singapore, \nSingapore to level 3";
            }
            missionmissionLabel.text = "Mission 10";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission11") == 0 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission11task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Amsterdam, \nNetherlands Territory \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission11task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Amsterdam, \nNetherlands Territory \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission11task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Bangkok, Thailand \nTerritory by 1 more level";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission11task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Bangkok, Thailand \nTerritory by 1 more level";
            }
            if (PlayerPrefs.GetInt("completedmission11task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get an Oil-Rig Cook \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission11task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission11task3onlyonce", 1);
                missionLabel[2].text = "Get an Oil-Rig Cook \nReputation";
            }
            missionmissionLabel.text = "Mission 11";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission12") == 0 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission12task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 60 times in 30 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission12task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task1onlyonce", 1);
                missionLabel[0].text = "Click 60 times in 30 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission12task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click upside down 175 times";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission12task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task2onlyonce", 1);
                missionLabel[1].text = "Click upside down 175 times";
            }
            if (PlayerPrefs.GetInt("completedmission12task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Crew Member \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission12task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission12task3onlyonce", 1);
                missionLabel[2].text = "Get a Crew Member \nReputation";
            }
            missionmissionLabel.text = "Mission 12";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission13") == 0 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission13task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Watch an Ad for Reward";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission13task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task1onlyonce", 1);
                missionLabel[0].text = "Watch an Ad for Reward";
            }
            if (PlayerPrefs.GetInt("completedmission13task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $500T";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission13task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task2onlyonce", 1);
                missionLabel[1].text = "Get $500T";
            }
            if (PlayerPrefs.GetInt("completedmission13task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Bangkok, Thailand \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission13task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission13task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Bangkok, Thailand \nby 3 more levels";
            }
            missionmissionLabel.text = "Mission 13";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission14") == 0 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission14task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Collect $ 10T from \nOil Wells";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission14task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task1onlyonce", 1);
                missionLabel[0].text = "Collect $ 10T from \nOil Wells";
            }
            if (PlayerPrefs.GetInt("completedmission14task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Toronto, Canada \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission14task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Toronto, Canada \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission14task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Taipei, Taiwan \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission14task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission14task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Taipei, Taiwan \nby 3 more levels";
            }
            missionmissionLabel.text = "Mission 14";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission15") == 0 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission15task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get Foreign Investments";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission15task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task1onlyonce", 1);
                missionLabel[0].text = "Get Foreign Investments";
            }
            if (PlayerPrefs.GetInt("completedmission15task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Taipei, Taiwan \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission15task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Taipei, Taiwan \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission15task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Brussels, Belgium \nby 2 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission15task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission15task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Brussels, Belgium \nby 2 more levels";
            }
            missionmissionLabel.text = "Mission 15";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission16") == 0 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission16task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 240 times in 2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission16task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task1onlyonce", 1);
                missionLabel[0].text = "Click 240 times in 2 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission16task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $1AA";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission16task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task2onlyonce", 1);
                missionLabel[1].text = "Get $1AA";
            }
            if (PlayerPrefs.GetInt("completedmission16task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Buy Nano Machines";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission16task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission16task3onlyonce", 1);
                missionLabel[2].text = "Buy Nano Machines";
            }
            missionmissionLabel.text = "Mission 16";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission17") == 0 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission17task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Athens, Greece \nby 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission17task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Athens, Greece \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission17task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Operations \ncapacity to $500AA";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission17task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Operations \ncapacity to $500AA";
            }
            if (PlayerPrefs.GetInt("completedmission17task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Supervisor \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission17task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission17task3onlyonce", 1);
                missionLabel[2].text = "Get a Supervisor \nReputation";
            }
            missionmissionLabel.text = "Mission 17";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission18") == 0 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission18task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Collect $10AA from \nOil Wells at once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission18task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task1onlyonce", 1);
                missionLabel[0].text = "Collect $10AA from \nOil Wells at once";
            }
            if (PlayerPrefs.GetInt("completedmission18task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Deep Well Drilling";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission18task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task2onlyonce", 1);
                missionLabel[1].text = "Get Deep Well Drilling";
            }
            if (PlayerPrefs.GetInt("completedmission18task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 180 times in 60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission18task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission18task3onlyonce", 1);
                missionLabel[2].text = "Click 180 times in 60 seconds";
            }
            missionmissionLabel.text = "Mission 18";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission19") == 0 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission19task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get a Local Politician \nReputation";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission19task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task1onlyonce", 1);
                missionLabel[0].text = "Get a Local Politician \nReputation";
            }
            if (PlayerPrefs.GetInt("completedmission19task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Sydney, Australia \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission19task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Sydney, Australia \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission19task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Shale Retorting";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission19task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission19task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Shale Retorting";
            }
            missionmissionLabel.text = "Mission 19";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission20") == 0 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission20task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get a Petroleum Engineer \nReputation";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission20task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task1onlyonce", 1);
                missionLabel[0].text = "Get a Petroleum Engineer \nReputation";
            }
            if (PlayerPrefs.GetInt("completedmission20task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Minsk, Belarus\nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission20task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Minsk, Belarus\nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission20task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get $10AB";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission20task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission20task3onlyonce", 1);
                missionLabel[2].text = "Get $10AB";
            }
            missionmissionLabel.text = "Mission 20";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission21") == 0 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission21task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Cape Town,\nSouth Africa by 3 \nmore levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission21task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Cape Town,\nSouth Africa by 3 \nmore levels";
            }
            if (PlayerPrefs.GetInt("completedmission21task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Drill Specialist \nto level 3";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission21task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Drill Specialist \nto level 3";
            }
            if (PlayerPrefs.GetInt("completedmission21task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Give us Suggestions / Feedback \nfrom Settings";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission21task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission21task3onlyonce", 1);
                missionLabel[2].text = "Give us Suggestions / Feedback \nfrom Settings";
            }
            missionmissionLabel.text = "Mission 21";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission22") == 0 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission22task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AB from \nOil Wells at once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission22task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task1onlyonce", 1);
                missionLabel[0].text = "Get $1AB from \nOil Wells at once";
            }
            if (PlayerPrefs.GetInt("completedmission22task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Oil Shale Field";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission22task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Oil Shale Field";
            }
            if (PlayerPrefs.GetInt("completedmission22task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Jakarta, \nIndonesia 5 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission22task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission22task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Jakarta, \nIndonesia 5 more levels";
            }
            missionmissionLabel.text = "Mission 22";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission23") == 0 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission23task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 180 times in \n45 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission23task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task1onlyonce", 1);
                missionLabel[0].text = "Click 180 times in \n45 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission23task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get an Environmental \nScientist Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission23task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task2onlyonce", 1);
                missionLabel[1].text = "Get an Environmental \nScientist Reputation";
            }
            if (PlayerPrefs.GetInt("completedmission23task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Istanbul, \nTurkey Territory";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission23task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission23task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Istanbul, \nTurkey Territory";
            }
            missionmissionLabel.text = "Mission 23";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission24") == 0 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission24task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $100AC";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission24task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task1onlyonce", 1);
                missionLabel[0].text = "Get $100AC";
            }
            if (PlayerPrefs.GetInt("completedmission24task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Lahore, Pakistan \nby 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission24task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Lahore, Pakistan \nby 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission24task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Petroleum Chemist \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission24task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission24task3onlyonce", 1);
                missionLabel[2].text = "Get a Petroleum Chemist \nReputation";
            }
            missionmissionLabel.text = "Mission 24";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission25") == 0 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission25task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Titanium \nDrill Bit";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission25task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Titanium \nDrill Bit";
            }
            if (PlayerPrefs.GetInt("completedmission25task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade High Speed \nRail Network";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission25task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task2onlyonce", 1);
                missionLabel[1].text = "Upgrade High Speed \nRail Network";
            }
            if (PlayerPrefs.GetInt("completedmission25task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 200 times in \n60 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission25task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission25task3onlyonce", 1);
                missionLabel[2].text = "Click 200 times in \n60 seconds";
            }
            missionmissionLabel.text = "Mission 25";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission26") == 0 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission26task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Lahore, \nPakistan 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission26task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Lahore, \nPakistan 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission26task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $500AC";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission26task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task2onlyonce", 1);
                missionLabel[1].text = "Get $500AC";
            }
            if (PlayerPrefs.GetInt("completedmission26task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Collect $10AC from \nOil Wells at once";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission26task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission26task3onlyonce", 1);
                missionLabel[2].text = "Collect $10AC from \nOil Wells at once";
            }
            missionmissionLabel.text = "Mission 26";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission27") == 0 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission27task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 220 times in \n2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission27task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task1onlyonce", 1);
                missionLabel[0].text = "Click 220 times in \n2 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission27task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get $100AC from \nOil Wells at once";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission27task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task2onlyonce", 1);
                missionLabel[1].text = "Get $100AC from \nOil Wells at once";
            }
            if (PlayerPrefs.GetInt("completedmission27task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Solar Powered \nRefinery";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission27task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission27task3onlyonce", 1);
                missionLabel[2].text = "Get Solar Powered \nRefinery";
            }
            missionmissionLabel.text = "Mission 27";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission28") == 0 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission28task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Titanium Drill \nBit by 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission28task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Titanium Drill \nBit by 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission28task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Gasoline \nConnoiseur to level 3";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission28task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Gasoline \nConnoiseur to level 3";
            }
            if (PlayerPrefs.GetInt("completedmission28task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade High Speed Rail \nNetwork by 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission28task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission28task3onlyonce", 1);
                missionLabel[2].text = "Upgrade High Speed Rail \nNetwork by 3 more levels";
            }
            missionmissionLabel.text = "Mission 28";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission29") == 0 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission29task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 240 times in \n45 seconds";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission29task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task1onlyonce", 1);
                missionLabel[0].text = "Click 240 times in \n45 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission29task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Policy Maker \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission29task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task2onlyonce", 1);
                missionLabel[1].text = "Get Policy Maker \nReputation";
            }
            if (PlayerPrefs.GetInt("completedmission29task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Solar Powered \nRefinery by 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission29task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission29task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Solar Powered \nRefinery by 3 more levels";
            }
            missionmissionLabel.text = "Mission 29";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission30") == 0 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission30task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $50AC from \nOil Wells at once";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission30task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task1onlyonce", 1);
                missionLabel[0].text = "Get $50AC from \nOil Wells at once";
            }
            if (PlayerPrefs.GetInt("completedmission30task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Stockholm, Sweden";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission30task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Stockholm, Sweden";
            }
            if (PlayerPrefs.GetInt("completedmission30task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Lahore, Pakistan \nby 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission30task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission30task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Lahore, Pakistan \nby 3 more levels";
            }
            missionmissionLabel.text = "Mission 30";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);
        }
        else if (PlayerPrefs.GetInt("completedmission31") == 0 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission31task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AD";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission31task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task1onlyonce", 1);
                missionLabel[0].text = "Get $1AD";
            }
            if (PlayerPrefs.GetInt("completedmission31task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Click 280 times in \n60 seconds";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission31task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task2onlyonce", 1);
                missionLabel[1].text = "Click 280 times in \n60 seconds";
            }
            if (PlayerPrefs.GetInt("completedmission31task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Oil Recovery \nBacteria";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission31task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission31task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Oil Recovery \nBacteria";
            }
            missionmissionLabel.text = "Mission 31";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission32") == 0 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission32task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 600 times in \n4 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission32task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task1onlyonce", 1);
                missionLabel[0].text = "Click 600 times in \n4 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission32task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get CEO Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission32task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task2onlyonce", 1);
                missionLabel[1].text = "Get CEO Reputation";
            }
            if (PlayerPrefs.GetInt("completedmission32task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get Newbie Sheikh \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission32task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission32task3onlyonce", 1);
                missionLabel[2].text = "Get Newbie Sheikh \nReputation";
            }
            missionmissionLabel.text = "Mission 32";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission33") == 0 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission33task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Click 300 times in \n2 minutes";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission33task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task1onlyonce", 1);
                missionLabel[0].text = "Click 300 times in \n2 minutes";
            }
            if (PlayerPrefs.GetInt("completedmission33task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Oil Baron Reputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission33task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task2onlyonce", 1);
                missionLabel[1].text = "Get Oil Baron Reputation";
            }
            if (PlayerPrefs.GetInt("completedmission33task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Collect $200AE from \nOil Wells at once";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission33task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission33task3onlyonce", 1);
                missionLabel[2].text = "Collect $200AE from \nOil Wells at once";
            }
            missionmissionLabel.text = "Mission 33";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission34") == 0 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission34task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $1AF";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission34task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task1onlyonce", 1);
                missionLabel[0].text = "Get $1AF";
            }
            if (PlayerPrefs.GetInt("completedmission34task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get Serial Vacationer \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission34task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task2onlyonce", 1);
                missionLabel[1].text = "Get Serial Vacationer \nReputation";
            }
            if (PlayerPrefs.GetInt("completedmission34task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Click 320 times in \n45 seconds";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission34task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission34task3onlyonce", 1);
                missionLabel[2].text = "Click 320 times in \n45 seconds";
            }
            missionmissionLabel.text = "Mission 34";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission35") == 0 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission35task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Get $250AF";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission35task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task1onlyonce", 1);
                missionLabel[0].text = "Get $250AF";
            }
            if (PlayerPrefs.GetInt("completedmission35task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Oil Recovery \nBacteria by 3 more levels";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission35task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Oil Recovery \nBacteria by 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission35task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Desert King \nReputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission35task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission35task3onlyonce", 1);
                missionLabel[2].text = "Get a Desert King \nReputation";
            }
            missionmissionLabel.text = "Mission 35";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission36") == 0 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission36task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Jerusalem, \nIsrael by 3 more levels";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission36task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Jerusalem, \nIsrael by 3 more levels";
            }
            if (PlayerPrefs.GetInt("completedmission36task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Upgrade Antarctic Oil \nExploration";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission36task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task2onlyonce", 1);
                missionLabel[1].text = "Upgrade Antarctic Oil \nExploration";
            }
            if (PlayerPrefs.GetInt("completedmission36task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Get a Sheikh Reputation";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission36task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission36task3onlyonce", 1);
                missionLabel[2].text = "Get a Sheikh Reputation";
            }
            missionmissionLabel.text = "Mission 36";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
        else if (PlayerPrefs.GetInt("completedmission37") == 0 && PlayerPrefs.GetInt("completedmission36") == 1 && PlayerPrefs.GetInt("completedmission35") == 1 && PlayerPrefs.GetInt("completedmission34") == 1 && PlayerPrefs.GetInt("completedmission33") == 1 && PlayerPrefs.GetInt("completedmission32") == 1 && PlayerPrefs.GetInt("completedmission31") == 1 && PlayerPrefs.GetInt("completedmission30") == 1 && PlayerPrefs.GetInt("completedmission29") == 1 && PlayerPrefs.GetInt("completedmission28") == 1 && PlayerPrefs.GetInt("completedmission27") == 1 && PlayerPrefs.GetInt("completedmission26") == 1 && PlayerPrefs.GetInt("completedmission25") == 1 && PlayerPrefs.GetInt("completedmission24") == 1 && PlayerPrefs.GetInt("completedmission23") == 1 && PlayerPrefs.GetInt("completedmission22") == 1 && PlayerPrefs.GetInt("completedmission21") == 1 && PlayerPrefs.GetInt("completedmission20") == 1 && PlayerPrefs.GetInt("completedmission19") == 1 && PlayerPrefs.GetInt("completedmission18") == 1 && PlayerPrefs.GetInt("completedmission17") == 1 && PlayerPrefs.GetInt("completedmission16") == 1 && PlayerPrefs.GetInt("completedmission15") == 1 && PlayerPrefs.GetInt("completedmission14") == 1 && PlayerPrefs.GetInt("completedmission13") == 1 && PlayerPrefs.GetInt("completedmission12") == 1 && PlayerPrefs.GetInt("completedmission11") == 1 && PlayerPrefs.GetInt("completedmission10") == 1 && PlayerPrefs.GetInt("completedmission9") == 1 && PlayerPrefs.GetInt("completedmission8") == 1 && PlayerPrefs.GetInt("completedmission7") == 1 && PlayerPrefs.GetInt("completedmission6") == 1 && PlayerPrefs.GetInt("completedmission5") == 1 && PlayerPrefs.GetInt("completedmission4") == 1 && PlayerPrefs.GetInt("completedmission3") == 1 && PlayerPrefs.GetInt("completedmission2") == 1 && PlayerPrefs.GetInt("completedmission1") == 1)
        {
            if (PlayerPrefs.GetInt("completedmission37task1") == 0)
            {
                missionIndicator[0].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[0].text = "Upgrade Lisbon, \nPortugal 3 times";
                missionStars[0].gameObject.SetActive(true);
                missionCorrect[0].gameObject.SetActive(false);
                missionSkipBtn[0].SetActive(true);
            }
            else
            {
                missionIndicator[0].transform.localScale = new Vector3(135, 1, 1);
                missionStars[0].gameObject.SetActive(false);
                missionCorrect[0].gameObject.SetActive(true);
                missionSkipBtn[0].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission37task1onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task1onlyonce", 1);
                missionLabel[0].text = "Upgrade Lisbon, \nPortugal 3 times";
            }
            if (PlayerPrefs.GetInt("completedmission37task2") == 0)
            {
                missionIndicator[1].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[1].text = "Get an Oil Tycoon \nReputation";
                missionStars[1].gameObject.SetActive(true);
                missionCorrect[1].gameObject.SetActive(false);
                missionSkipBtn[1].SetActive(true);
            }
            else
            {
                missionIndicator[1].transform.localScale = new Vector3(135, 1, 1);
                missionStars[1].gameObject.SetActive(false);
                missionCorrect[1].gameObject.SetActive(true);
                missionSkipBtn[1].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission37task2onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task2onlyonce", 1);
                missionLabel[1].text = "Get an Oil Tycoon \nReputation";
            }
            if (PlayerPrefs.GetInt("completedmission37task3") == 0)
            {
                missionIndicator[2].transform.localScale = new Vector3(0, 1, 1);
                missionLabel[2].text = "Upgrade Rio De Janeiro, \nBrazil by 3 more levels";
                missionStars[2].gameObject.SetActive(true);
                missionCorrect[2].gameObject.SetActive(false);
                missionSkipBtn[2].SetActive(true);
            }
            else
            {
                missionIndicator[2].transform.localScale = new Vector3(135, 1, 1);
                missionStars[2].gameObject.SetActive(false);
                missionCorrect[2].gameObject.SetActive(true);
                missionSkipBtn[2].SetActive(false);
                if (PlayerPrefs.GetInt("completedmission37task3onlyonce") == 0)
                {
                    PlayerPrefs.SetInt("missionindicator", PlayerPrefs.GetInt("missionindicator") + 1);
                }
                PlayerPrefs.SetInt("completedmission37task3onlyonce", 1);
                missionLabel[2].text = "Upgrade Rio De Janeiro, \nBrazil by 3 more levels";
            }
            missionmissionLabel.text = "Mission 37";
            BigInteger forwidth, forwidth2;
            forwidth = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetInt("missionindicator").ToString()), BigInteger.Parse("135"));
            forwidth2 = BigInteger.Divide(forwidth, BigInteger.Parse("3"));

            missionIndicator[3].transform.localScale = new Vector3(int.Parse(forwidth2.ToString()), 1, 1);

        }
    }
}
