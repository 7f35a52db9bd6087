using UnityEngine;
using I2.Loc;
using System;
using UnityEngine.Advertisements;
using Prime31;

#if UNITY_EDITOR
#endif

    public partial class GameManager : MonoBehaviour
    {        
        void Awake()
        {
            // Definition of "instance" as "this"
            instance = this;

            if (SystemInfo.systemMemorySize < 600)
            {
                QualitySettings.SetQualityLevel(0);
            }

            if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200)
            {
                QualitySettings.SetQualityLevel(0);
            }
            if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200)
            {
                QualitySettings.SetQualityLevel(2);
            }

            if (mycamera.aspect == 0.75f)
            {
                earthObject.transform.localScale = new Vector3(1, 1, 1);
                mainPanelObject.transform.localScale = new Vector3(1, 1, 1);
                mainPanelObjectone.transform.localScale = new Vector3(1, 1, 1);
                mainPanelObjecttwo.transform.localScale = new Vector3(1, 1, 1);
                marsObject.transform.localScale = new Vector3(1, 1, 1);
            }
            else if (mycamera.aspect >= 0.66 && mycamera.aspect < 0.778)
            {
                if (Screen.width == 320 && Screen.height == 480)
                {
                    earthObject.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                    mainPanelObject.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                    marsObject.transform.localScale = new Vector3(0.63f, 0.66f, 0.66f);
                }


                if (Screen.width == 640 && Screen.height == 960)
                {
                    earthObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                    mainPanelObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                    marsObject.transform.localScale = new Vector3(0.84f, 0.87f, 0.87f);
                }
            }
            else if (mycamera.aspect == 0.625f)
            {
                earthObject.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
                mainPanelObject.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
                mainPanelObjectone.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
                marsObject.transform.localScale = new Vector3(0.92f, 0.92f, 0.92f);
            }
            else if (mycamera.aspect >= 0.6 && mycamera.aspect < 0.625)
            {
                if (Screen.width == 480 && Screen.height == 800)
                {
                    earthObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    marsObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);

                }
                else
                {
                    earthObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    marsObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                }
            }
            else if (mycamera.aspect >= 0.585 && mycamera.aspect < 0.6)
            {
                earthObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
                mainPanelObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
                mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
                marsObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            } 
            else if (mycamera.aspect >= 0.563 && mycamera.aspect < 0.585)
            {
                earthObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                marsObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
            }
            else if (mycamera.aspect == 0.5625f)
            {
                earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                magicBallIconIcon.transform.localPosition = new Vector3(70, 425, 0);
                specialDealObject.transform.localPosition = new Vector3(-60, 545, 0);
                customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                territoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                reputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                operationIcon.transform.localPosition = new Vector3(63, 200, 0);

                territoryIconTUT.transform.localPosition = new Vector3(70, 200, 0);
                reputationIconTUT.transform.localPosition = new Vector3(-65, 200, 0);

                storeIcon.transform.localPosition = new Vector3(-195, 200, 0);
                prestigeIcon.transform.localPosition = new Vector3(-70, 310, 0);
                marsIcon.transform.localPosition = new Vector3(-60, 200, 0);

                marsmagicBallIconIcon.transform.localPosition = new Vector3(70, 300, 0);
                marscustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                marsterritoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                marsreputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                marsoperationIcon.transform.localPosition = new Vector3(63, 200, 0);
                marsstoreIcon.transform.localPosition = new Vector3(-195, 200, 0);
                marsexchangeIcon.transform.localPosition = new Vector3(-70, 200, 0);


                earthIcon.transform.localPosition = new Vector3(-60, 340, 0);
                mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                marsObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                earthediticon.transform.localPosition = new Vector3(0, 300, 0);
                marsediticon.transform.localPosition = new Vector3(0, 300, 0);

                earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

                missionsIcon.transform.localPosition = new Vector3(70, 335, 0);
            }
            else if (mycamera.aspect > 0.5625f && mycamera.aspect < 0.563)
            {
                earthObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObject.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObjectone.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.82f, 0.85f, 0.85f);
                marsObject.transform.localScale = new Vector3(0.82f, 0.82f, 0.82f);
            }
            else if (mycamera.aspect >= 0.562 && mycamera.aspect < 0.5625)
            {
                if (Screen.width == 480 && Screen.height == 854)
                {
                    earthObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);
                    marsObject.transform.localScale = new Vector3(0.64f, 0.72f, 0.72f);

                }
                else
                {
                    earthObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObjectone.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    mainPanelObjecttwo.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                    marsObject.transform.localScale = new Vector3(0.74f, 0.74f, 0.74f);
                }
            }
            else if (mycamera.aspect == 0.5f)//800 x 1600
            {
                earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                magicBallIconIcon.transform.localPosition = new Vector3(70, 425, 0);
                specialDealObject.transform.localPosition = new Vector3(-60, 545, 0);
                customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                territoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                reputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                operationIcon.transform.localPosition = new Vector3(63, 200, 0);

                territoryIconTUT.transform.localPosition = new Vector3(70, 200, 0);
                reputationIconTUT.transform.localPosition = new Vector3(-65, 200, 0);

                storeIcon.transform.localPosition = new Vector3(-195, 200, 0);
                prestigeIcon.transform.localPosition = new Vector3(-70, 310, 0);
                marsIcon.transform.localPosition = new Vector3(-60, 200, 0);

                marsmagicBallIconIcon.transform.localPosition = new Vector3(70, 300, 0);
                marscustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                marsterritoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                marsreputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                marsoperationIcon.transform.localPosition = new Vector3(63, 200, 0);
                marsstoreIcon.transform.localPosition = new Vector3(-195, 200, 0);
                marsexchangeIcon.transform.localPosition = new Vector3(-70, 200, 0);

                earthIcon.transform.localPosition = new Vector3(-60, 340, 0);
                mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                marsObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                earthediticon.transform.localPosition = new Vector3(0, 300, 0);
                marsediticon.transform.localPosition = new Vector3(0, 300, 0);

                earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

                missionsIcon.transform.localPosition = new Vector3(70, 335, 0);
            }
            else if (mycamera.aspect > 0.4864f && mycamera.aspect < 0.487f)
            {
                earthObject.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
                magicBallIconIcon.transform.localPosition = new Vector3(70, 425, 0);
                specialDealObject.transform.localPosition = new Vector3(-60, 545, 0);
                customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                territoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                reputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                operationIcon.transform.localPosition = new Vector3(63, 200, 0);

                territoryIconTUT.transform.localPosition = new Vector3(70, 200, 0);
                reputationIconTUT.transform.localPosition = new Vector3(-65, 200, 0);

                storeIcon.transform.localPosition = new Vector3(-195, 200, 0);
                prestigeIcon.transform.localPosition = new Vector3(-70, 310, 0);
                marsIcon.transform.localPosition = new Vector3(-60, 200, 0);

                marsmagicBallIconIcon.transform.localPosition = new Vector3(70, 300, 0);
                marscustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                marsterritoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                marsreputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                marsoperationIcon.transform.localPosition = new Vector3(63, 200, 0);
                marsstoreIcon.transform.localPosition = new Vector3(-195, 200, 0);
                marsexchangeIcon.transform.localPosition = new Vector3(-70, 200, 0);

                earthIcon.transform.localPosition = new Vector3(-60, 340, 0);

                earthediticon.transform.localPosition = new Vector3(0, 300, 0);
                marsediticon.transform.localPosition = new Vector3(0, 300, 0);

                earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

                missionsIcon.transform.localPosition = new Vector3(70, 335, 0);

                mainPanelObject.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
                mainPanelObjectone.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
                marsObject.transform.localScale = new Vector3(0.675f, 0.675f, 0.675f);
            }
            else
            {
                earthObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                magicBallIconIcon.transform.localPosition = new Vector3(70, 425, 0);
                specialDealObject.transform.localPosition = new Vector3(-60, 545, 0);
                customizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                territoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                reputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                operationIcon.transform.localPosition = new Vector3(63, 200, 0);

                territoryIconTUT.transform.localPosition = new Vector3(70, 200, 0);
                reputationIconTUT.transform.localPosition = new Vector3(-65, 200, 0);

                storeIcon.transform.localPosition = new Vector3(-195, 200, 0);
                prestigeIcon.transform.localPosition = new Vector3(-70, 310, 0);
                marsIcon.transform.localPosition = new Vector3(-60, 200, 0);

                marsmagicBallIconIcon.transform.localPosition = new Vector3(70, 300, 0);
                marscustomizeIcon.transform.localPosition = new Vector3(70, 200, 0);
                marsterritoryIcon.transform.localPosition = new Vector3(195, 200, 0);
                marsreputationIcon.transform.localPosition = new Vector3(-65, 200, 0);
                marsoperationIcon.transform.localPosition = new Vector3(63, 200, 0);
                marsstoreIcon.transform.localPosition = new Vector3(-195, 200, 0);
                marsexchangeIcon.transform.localPosition = new Vector3(-70, 200, 0);

                earthIcon.transform.localPosition = new Vector3(-60, 340, 0);

                mainPanelObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjectone.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                mainPanelObjecttwo.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                marsObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

                earthediticon.transform.localPosition = new Vector3(0, 300, 0);
                marsediticon.transform.localPosition = new Vector3(0, 300, 0);

                earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
                earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

                missionsIcon.transform.localPosition = new Vector3(70, 335, 0);
            }

            if (PlayerPrefs.GetInt("sound") == 0)
            {
                mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = true;
            }
            else if (PlayerPrefs.GetInt("sound") == 1)
            {
                mycamera.gameObject.transform.GetComponent<AudioSource>().enabled = false;
            }

            if (PlayerPrefs.GetInt("music") == 0)
            {
                BgAudio.gameObject.SetActive(true);
            }
            else if (PlayerPrefs.GetInt("music") == 1)
            {
                BgAudio.gameObject.SetActive(false);
            }


            if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                tutorial.SetActive(true);
                mainMenu.SetActive(true);
                bottom.SetActive(false);
            }
            else
            {
                tutorial.SetActive(false);
                mainMenu.SetActive(true);
            }

            if (PlayerPrefs.GetInt("tutorialHand") == 1 && PlayerPrefs.GetInt("didtutorialfinish") == 0)
            {
                PlayerPrefs.DeleteAll();
                PlayerPrefs.SetInt("languagepopup", 0);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 0)
            {
                PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("totalhrs", "60");
                PlayerPrefs.SetString("totalcapacity", "100");
                PlayerPrefs.SetInt("specialfoodtimer", 0);
                PlayerPrefs.SetInt("marscustomizewatchadtimer", 0);
                PlayerPrefs.SetInt("marswatchadtimer", 0);
                PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);
                PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);
                PlayerPrefs.SetInt("magicperclickmoney", 0);
                PlayerPrefs.SetInt("magicterrotriesmoney", 0);
                PlayerPrefs.SetInt("autoactivateclicker", 0);
                PlayerPrefs.SetInt("customizewatchadtimer", 0);
                PlayerPrefs.SetInt("watchadtimer", 0);
                PlayerPrefs.SetString("earnedvalue", "0");
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("timeronlyonce", 1);


            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 1)
            {
                PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("timeronlyonce", 2);
                PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 2)
            {
                PlayerPrefs.SetString("marssysString", "0");
                PlayerPrefs.SetString("marstotalhrs", "60");
                PlayerPrefs.SetString("marstotalcapacity", "100");
                PlayerPrefs.SetString("marsearnedvalue", "0");


                PlayerPrefs.SetString("marssysStringSpecialfood", "0");
                PlayerPrefs.SetString("marssysStringSpecialfood", "0");
                PlayerPrefs.SetString("marssysStringwatchad", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("marssysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("timeronlyonce", 3);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 3)
            {
                PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("timeronlyonce", 4);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 4)
            {
                PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("watchadtimerbuffer", 0);
                PlayerPrefs.SetInt("timeronlyonce", 5);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 5)
            {
                PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("magicdoublebalance", 0);
                PlayerPrefs.SetInt("timeronlyonce", 6);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 6)
            {
                PlayerPrefs.SetString("sysStringmissionNextbuffer", DateTime.Now.ToBinary().ToString());
                PlayerPrefs.SetInt("missionNexttimerbuffer", 0);
                PlayerPrefs.SetInt("timeronlyonce", 7);
            }

            if (PlayerPrefs.GetInt("timeronlyonce") == 7)
            {
                PlayerPrefs.SetInt("magicoperationcapacitymoney", 0);
                PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacity", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("magicoperationhourmoney", 0);
                PlayerPrefs.SetString("sysStringmagicmoneyoperationhour", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("magicoperationcapacitytwohoursmoney", 0);
                PlayerPrefs.SetString("sysStringmagicmoneyoperationcapacitytwohours", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("magicoperationhourtwohoursmoney", 0);
                PlayerPrefs.SetString("sysStringmagicmoneyoperationhourtwohours", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("specialtwofoodtimer", 0);
                PlayerPrefs.SetString("sysStringspecialtwofood", DateTime.Now.ToBinary().ToString());

                PlayerPrefs.SetInt("timeronlyonce", 8);
            }

            if (PlayerPrefs.GetInt("cheatdeathCheck") == 0)
            {
                if (PlayerPrefs.GetInt("restart1Click") == 1 || PlayerPrefs.GetInt("restart2Click") == 1 || PlayerPrefs.GetInt("restart3Click") == 1 ||
                PlayerPrefs.GetInt("restart4Click") == 1 || PlayerPrefs.GetInt("restart5Click") == 1 || PlayerPrefs.GetInt("restart6Click") == 1 ||
                PlayerPrefs.GetInt("restart7Click") == 1 || PlayerPrefs.GetInt("restart8Click") == 1 || PlayerPrefs.GetInt("restart9Click") == 1 ||
                PlayerPrefs.GetInt("restart10Click") == 1 || PlayerPrefs.GetInt("restart11Click") == 1 || PlayerPrefs.GetInt("restart12Click") == 1 ||

                 PlayerPrefs.GetInt("restart13Click") == 1 || PlayerPrefs.GetInt("restart14Click") == 1 || PlayerPrefs.GetInt("restart15Click") == 1 ||
                PlayerPrefs.GetInt("restart16Click") == 1 || PlayerPrefs.GetInt("restart17Click") == 1 || PlayerPrefs.GetInt("restart18Click") == 1 ||
                PlayerPrefs.GetInt("restart19Click") == 1 || PlayerPrefs.GetInt("restart20Click") == 1 || PlayerPrefs.GetInt("restart21Click") == 1 ||
                PlayerPrefs.GetInt("restart22Click") == 1 || PlayerPrefs.GetInt("restart23Click") == 1 || PlayerPrefs.GetInt("restart24Click") == 1 ||
                  PlayerPrefs.GetInt("restart25Click") == 1 || PlayerPrefs.GetInt("restart26Click") == 1 || PlayerPrefs.GetInt("restart27Click") == 1 ||
                PlayerPrefs.GetInt("restart28Click") == 1 || PlayerPrefs.GetInt("restart29Click") == 1 || PlayerPrefs.GetInt("restart30Click") == 1 ||
                PlayerPrefs.GetInt("restart31Click") == 1 || PlayerPrefs.GetInt("restart32Click") == 1 || PlayerPrefs.GetInt("restart33Click") == 1 ||
                PlayerPrefs.GetInt("restart34Click") == 1 || PlayerPrefs.GetInt("restart35Click") == 1 || PlayerPrefs.GetInt("restart36Click") == 1)
                {
                    PlayerPrefs.SetInt("firstRestart", 1);
                    PlayerPrefs.SetInt("cheatdeathCheck", 1);
                }
            }
            EtceteraAndroid.cancelAllNotifications();

            if (PlayerPrefs.GetInt("languagepopup") == 0)
            {
                languagePopUp.SetActive(true);
            }

            if (PlayerPrefs.GetInt("languagepopup") == 1 && PlayerPrefs.GetInt("languagepopuptwo") == 0)
            {
                languagePopUp.SetActive(true);
                PlayerPrefs.SetInt("languagepopuptwo", 1);
            }
            Screen.sleepTimeout = SleepTimeout.NeverSleep;

            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                autoClickLife.SetActive(true);
                marsautoClickLife.SetActive(true);
            }
            else
            {
                autoClickLife.SetActive(false);
                marsautoClickLife.SetActive(false);
            }
            if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
            {
                autoClickLifeOn.SetActive(true);
                autoClickLifeOff.SetActive(false);

                marsautoClickLifeOn.SetActive(true);
                marsautoClickLifeOff.SetActive(false);
            }
            else
            {
                autoClickLifeOn.SetActive(false);
                autoClickLifeOff.SetActive(true);

                marsautoClickLifeOn.SetActive(false);
                marsautoClickLifeOff.SetActive(true);
            }
            if (PlayerPrefs.GetInt("totalspins")>0)
            {
                luckySpinPopup.SetActive(true);
            }
            territoryBool = true;
            reputationBool = false;
            operationBool = false;

            marsterritoryBool = true;
            marsreputationBool = false;
            marsoperationBool = false;

            if(PlayerPrefs.GetInt("rewardfirsttime")==1)
            {
                missionsIcon.SetActive(true);
            }
            else
            {
                missionsIcon.SetActive(false);
            }
        }
    }
