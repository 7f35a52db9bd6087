/*
 * Declares the state held by one Unity component, GameManager: a static slot for a shared
 * instance, many public references to scene objects, and many private working values. The public
 * references are labels, sprites, panels, colliders, animations, audio, a camera and game objects.
 * Public fields are serialized by Unity, so their contents come from the scene or prefab, not from
 * these declarations. Private fields are not serialized and start each load at zero, false or
 * null, or at their initializer. Large game quantities use System.Numerics.BigInteger, which has
 * no upper bound, while timers, counters and flags use int and bool. Many members come in pairs,
 * one plain name and one with a mars prefix, and the access level can differ within a pair, as
 * with adBufferTimer and marsadBufferTimer.
 */
using AudienceNetwork;
using Prime31;
using System.Numerics;
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Static, so every GameManager component shares this one reference and any code can read it as
	/// GameManager.instance. Unity does not serialize static fields, so it is null at the start of
	/// each run until some code assigns it.
	/// </summary>
	public static GameManager instance;

	/// <summary>
	/// Private and not serialized, so it is null on every load and must be assigned before any
	/// member of it is used.
	/// </summary>
	private GameObject target;

	/// <summary>
	/// Eleven separate private slots, myObject1 through myObject11, rather than an array, so each
	/// must be addressed by its own name and none can be reached by index. All start null.
	/// </summary>
	private GameObject myObject1;

	private GameObject myObject2;

	private GameObject myObject3;

	private GameObject myObject4;

	private GameObject myObject5;

	private GameObject myObject6;

	private GameObject myObject7;

	private GameObject myObject8;

	private GameObject myObject9;

	private GameObject myObject10;

	private GameObject myObject11;

	/// <summary>
	/// Inspector-assigned UI2DSprite reference. If the scene leaves it empty, Unity treats it as
	/// null and the first access to it throws.
	/// </summary>
	public UI2DSprite farmindicator;

	public UI2DSprite marsfarmindicator;

	/// <summary>
	/// Public UILabel references from here to marscountdownlabel are serialized slots for text
	/// widgets. Each shows only what code writes into it, and an empty slot fails only when it is
	/// first written.
	/// </summary>
	public UILabel greenLabel;

	public UILabel redLabel;

	public UILabel wildcardLabel;

	public UILabel gameLevelLabel;

	public UILabel fbiclaimRewardlabel;

	public UILabel gameScoreLabel;

	public UILabel territoryLabel;

	public UILabel farmTotalCapacity;

	public UILabel farmTotalHours;

	public UILabel magicballLabel;

	public UILabel bongTotalValueLabel;

	public UILabel targetpresstigeLabel;

	/// <summary>
	/// A separate field from territoryLabel above, with a different spelling. Assigning one in the
	/// Inspector leaves the other unset. The same holds for marsterrotoryLabel and
	/// marsterritoryLabel.
	/// </summary>
	public UILabel terrotoryLabel;

	public UILabel currentpresstigeLabel;

	public UILabel prestigelevelLabel;

	public UILabel BongsEarnedLabel;

	public UILabel BongsEarnedCheatDeathLabel;

	public UILabel prestigelevelLabelflower;

	public UILabel marsgameLevelLabel;

	public UILabel marsgameScoreLabel;

	public UILabel marsterritoryLabel;

	public UILabel marsclaimgiftLabel;

	public UILabel marsfarmTotalCapacity;

	public UILabel marsfarmTotalHours;

	public UILabel marsmagicballLabel;

	public UILabel storeVideoLabel;

	public UILabel marsgreenLabel;

	public UILabel marsredLabel;

	public UILabel marswildcardLabel;

	public UILabel marsfbiclaimRewardlabel;

	public UILabel bongsYouget;

	public UILabel moneyYougat;

	/// <summary>
	/// Four Exchange labels declared one after another, each its own serialized slot.
	/// </summary>
	public UILabel ExchangeLevel;

	public UILabel ExchangePrice;

	public UILabel ExchangeBenfit;

	public UILabel ExchangeConvertvalue;

	public UILabel TerritoryCustmLabel;

	public UILabel ReputationCustmLabel;

	public UILabel OperationsCustmLabel;

	public UILabel marsTerritoryCustmLabel;

	public UILabel marsReputationCustmLabel;

	public UILabel marsOperationsCustmLabel;

	public UILabel earthValueinMars;

	public UILabel watchAdpopupLabel;

	public UILabel reputationCashBoost;

	public UILabel storeCashBoost;

	public UILabel storeExtraBoost;

	public UILabel storeCrazyBoost;

	public UILabel storeSuperCrazyBoost;

	public UILabel marsterrotoryLabel;

	public UILabel marsstoreCashBoost;

	public UILabel marsstoreExtraBoost;

	public UILabel marsstoreCrazyBoost;

	public UILabel marsstoreSuperCrazyBoost;

	public UILabel leaderBoardPlayerScore;

	public UILabel bongmenupicevalue;

	public UILabel BongsCoinsEarnedLabel;

	public UILabel BongsCoinsEarnedCheatDeathLabel;

	public UILabel coinconvertLabel;

	public UILabel moinconvertLabel;

	public UILabel tutexchangelabel;

	public UILabel tutdesignationlable;

	public UILabel marswatchAdpopupLabel;

	public UILabel editMenuLayerLabel;

	public UILabel marseditMenuLayerLabel;

	public UILabel normalSDLabel;

	/// <summary>
	/// Nine specialDeal labels, each a named field with two numbers in its name. None is stored in
	/// an array, so code has to refer to each one directly.
	/// </summary>
	public UILabel specialDeal1Deal1Label;

	public UILabel specialDeal1Deal2Label;

	public UILabel specialDeal2Deal1Label;

	public UILabel specialDeal2Deal2Label;

	public UILabel specialDeal19Deal1Label;

	public UILabel specialDeal19Deal2Label;

	public UILabel specialDeal29Deal1Label;

	public UILabel specialDeal29Deal2Label;

	public UILabel specialDeal4Deal1Label;

	public UILabel missionPopupLabel;

	public UILabel missionmissionLabel;

	public UILabel missionrewardLabel;

	public UILabel mission1SkipLabel;

	public UILabel mission2SkipLabel;

	public UILabel mission3SkipLabel;

	public UILabel storeSettingLabel;

	public UILabel leaderBoardPlayersrank;

	public UILabel specialDealLabel;

	public UILabel countdownlabel;

	public UILabel marscountdownlabel;

	/// <summary>
	/// Serialized Camera reference. Unlike Camera.main, it points to whichever camera the scene
	/// assigns here.
	/// </summary>
	public Camera mycamera;

	public GameObject mainPanelObject;

	public GameObject earthObject;

	public GameObject earthObjectnew;

	public GameObject mainPanelObjectone;

	public GameObject mainPanelObjecttwo;

	public GameObject marsObject;

	public GameObject marsObjectnew;

	public GameObject Reputation;

	public GameObject Territory;

	public GameObject Operations;

	public GameObject customization;

	public GameObject store;

	public GameObject inlinewebView;

	public GameObject ClaimGift;

	public GameObject fbi;

	public GameObject fbiScene1;

	public GameObject fbiScene2;

	public GameObject fbiScene3;

	public GameObject fbiRedBtn;

	public GameObject fbiGreenBtn;

	public GameObject farm;

	public GameObject MagicBallPopUp;

	public GameObject myobjectpos;

	public GameObject magicballSprite;

	public GameObject magicballiconSprite;

	public GameObject farmScrollView;

	public GameObject mainMenu;

	public GameObject weedpacket;

	public GameObject autoclickerPopUp;

	public GameObject clockmovement;

	public GameObject autoclickertime;

	public GameObject farmUnlockpopup;

	/// <summary>
	/// Public arrays such as this one get their length and entries from the Inspector. An element
	/// left empty there is null even though the array itself exists.
	/// </summary>
	public GameObject[] claimGiftsProps;

	public GameObject Soundon;

	public GameObject Soundoff;

	public GameObject Musicon;

	public GameObject Musicoff;

	public GameObject mainaud;

	public GameObject myobjectpos1;

	public GameObject fbiGreen;

	public GameObject fbiRed;

	public GameObject fbiclaimReward;

	public GameObject farmNotification;

	public GameObject bottom;

	public GameObject tutorial;

	public GameObject tutorialHand;

	public GameObject tutorial1;

	public GameObject tutorial2;

	public GameObject tutorial3;

	public GameObject tutorial4;

	public GameObject tutorial5;

	public GameObject tutorial6;

	public GameObject tutorial7;

	public GameObject tutorial8;

	public GameObject tutorial9;

	public GameObject tutorial10;

	public GameObject tutorial11;

	public GameObject QuitApplication;

	/// <summary>
	/// An array, while restartGameDactive further down is a single GameObject. Code handling the
	/// two must treat them differently.
	/// </summary>
	public GameObject[] restartGameActive;

	public GameObject storeWaitPopUp;

	public GameObject bongPrestiage;

	public GameObject presstigePopUP;

	public GameObject[] PrestigepriceObjects;

	public GameObject autoClickLife;

	public GameObject autoClickLifeOn;

	public GameObject autoClickLifeOff;

	public GameObject storePopUp;

	public GameObject bongMenu;

	public GameObject restartGameDactive;

	public GameObject resetgamepopUp;

	public GameObject myobjectposparentweed;

	public GameObject resetgameCheatdeathpopUp;

	public GameObject CheatBtnActive;

	public GameObject CheatBtnDeactive;

	public GameObject bongActiveDeactive;

	public GameObject restartGameYesNoPopUp;

	public GameObject specialDealPopup;

	public GameObject specialDealObject;

	public GameObject customizePopup;

	public GameObject coinFall;

	public GameObject storeWatchAdActive;

	public GameObject storeWatchAdActiveDeactive;

	public GameObject marsReputation;

	public GameObject marsTerritory;

	public GameObject marsOperations;

	public GameObject pegionObject;

	public GameObject marscustomization;

	public GameObject marsstore;

	public GameObject marsClaimGift;

	public GameObject marsfarm;

	public GameObject marsMagicBallPopUp;

	public GameObject marsmyobjectpos;

	public GameObject marsmagicballSprite;

	public GameObject marsmagicballiconSprite;

	public GameObject marsfarmIcon;

	public GameObject marsfarmScrollView;

	public GameObject marsfarmunlock;

	public GameObject marsmainMenu;

	public GameObject marsweedpacket;

	public GameObject marsfarmUnlockpopup;

	public GameObject marsmyobjectpos1;

	public GameObject marsfarmNotification;

	public GameObject marsbottom;

	public GameObject marsautoClickLife;

	public GameObject marsautoClickLifeOn;

	public GameObject marsautoClickLifeOff;

	/// <summary>
	/// Reputation Mars world
	/// </summary>
	public GameObject marsstorePopUp;

	/// <summary>
	/// Serialized GameObject reference, assigned in the scene like its neighbours.
	/// </summary>
	public GameObject marsbongMenu;

	public GameObject marsmyobjectposparentweed;

	public GameObject marsbongActiveDeactive;

	public GameObject marscustomizePopup;

	public GameObject marsstoreWatchAdActive;

	public GameObject marsstoreWatchAdActiveDeactive;

	public GameObject marsfbi;

	public GameObject marsfbiScene1;

	public GameObject marsfbiScene2;

	public GameObject marsfbiScene3;

	public GameObject marsfbiRedBtn;

	public GameObject marsfbiGreenBtn;

	public GameObject marsfbiGreen;

	public GameObject marsfbiRed;

	public GameObject marsfbiclaimReward;

	public GameObject marsiconlock;

	public GameObject marsiconUnlock;

	public GameObject marsUnlockPopUp;

	public GameObject storeScroll;

	public GameObject settingScroll;

	public GameObject leaderboardScroll;

	public GameObject storeTabUp;

	public GameObject storeTabDown;

	public GameObject settingTabUp;

	public GameObject settingTabDown;

	public GameObject leaderboardTabUp;

	public GameObject leaderboardTabDown;

	public GameObject ExchangeObject;

	public GameObject ExchangeNoMomeyPopUP;

	public GameObject alienShipBubble;

	public GameObject alienShip;

	public GameObject marspopUp;

	public GameObject coinFallMars;

	public GameObject UpgardeCoinExchange;

	public GameObject languagePopUp;

	public GameObject languagePopUpPopUP;

	public GameObject customizeIcon;

	public GameObject territoryIcon;

	public GameObject reputationIcon;

	public GameObject operationIcon;

	public GameObject storeIcon;

	public GameObject prestigeIcon;

	public GameObject marsIcon;

	public GameObject marscustomizeIcon;

	public GameObject marsterritoryIcon;

	public GameObject marsreputationIcon;

	public GameObject marsoperationIcon;

	public GameObject marsstoreIcon;

	public GameObject marsexchangeIcon;

	public GameObject earthIcon;

	public GameObject magicBallIconIcon;

	public GameObject marsmagicBallIconIcon;

	public GameObject territoryIconTUT;

	public GameObject reputationIconTUT;

	public GameObject autoclickerPopUpAuto;

	public GameObject watchAdpopup;

	public GameObject luckySpinPopup;

	public GameObject pegionNormal;

	public GameObject pegionWhite;

	public GameObject unlockNextPlanet;

	public GameObject spinObjectPopup;

	public GameObject bongmenupopup;

	public GameObject noAdsPopup;

	public GameObject storeNofificationIcon;

	public GameObject storeNofificationIconPopup;

	public GameObject moreGamesPopup;

	public GameObject convertBtnActive;

	public GameObject convertBtnDeActive;

	public GameObject noAdsPopupsingle;

	public GameObject spinObjectTerminatePopup;

	public GameObject marswatchAdpopup;

	public GameObject marsnoAdsPopup;

	public GameObject ExitLayout;

	public GameObject EditMenu;

	public GameObject marsEditMenu;

	public GameObject marsExitLayout;

	public GameObject editLayerPopUp;

	public GameObject doneEditPopup;

	public GameObject marseditLayerPopUp;

	public GameObject marsdoneEditPopup;

	public GameObject earthediticon;

	public GameObject marsediticon;

	public GameObject edittutorial1;

	public GameObject edittutorial2;

	public GameObject edittutorial3;

	public GameObject edittutorial4;

	public GameObject edittutorial5;

	public GameObject earthediticonTUT2;

	public GameObject earthediticonTUT3;

	public GameObject earthediticonTUT4;

	public GameObject earthediticonTUT5;

	public GameObject normalTUTYesNo;

	public GameObject editTUTYesNo;

	public GameObject marspegionObject;

	public GameObject marspegionNormal;

	public GameObject marspegionWhite;

	public GameObject autoClickerForveriap;

	public GameObject farmproductioniap;

	public GameObject[] commonIAPPopupLables;

	public GameObject[] marscommonIAPPopupLables;

	public GameObject commonIAPPopup;

	public GameObject prestigeCompletePopup;

	public GameObject watchAnAdFarm;

	public GameObject watchAdpopupperSec;

	public GameObject watchAdpopupperClick;

	public GameObject watchAdpopupdoubleBalance;

	public GameObject marswatchAnAdFarm;

	public GameObject FBIwaitPopUp;

	public GameObject earthEditNormal;

	public GameObject earthEditGray;

	public GameObject marsEditNormal;

	public GameObject marsEditGray;

	public GameObject earthEditPopup;

	public GameObject marsEditPopup;

	public GameObject customizeScrollViewSetValues;

	public GameObject marscustomizeScrollViewSetValues;

	public GameObject specialDealPopUpIAP;

	public GameObject marscommonIAPPopup;

	public GameObject missionsIcon;

	public GameObject missionsPopup;

	public GameObject missionPopup;

	public GameObject missioniconPopup;

	public GameObject missionsmission;

	public GameObject missionsReward;

	public GameObject autoclickerPopUpthree;

	public GameObject mission1SkipPopup;

	public GameObject mission2SkipPopup;

	public GameObject mission3SkipPopup;

	public GameObject Label2xTimerImage;

	public GameObject missionWaitObject;

	public GameObject clockmovementmission;

	public GameObject[] missionSkipBtn;

	public GameObject[] missionsRewards;

	public GameObject missionsCompletePopUp;

	public GameObject missionClaimBtn;

	public GameObject missionOpenBtn;

	/// <summary>
	/// Thirty-three numbered GameObject fields declared one by one, up to the thirty-third. They
	/// are separate Inspector slots, so treating them as a group needs an explicit list of all of
	/// them.
	/// </summary>
	public GameObject iPhoneX1Object;

	public GameObject iPhoneX2Object;

	public GameObject iPhoneX3Object;

	public GameObject iPhoneX4Object;

	public GameObject iPhoneX5Object;

	public GameObject iPhoneX6Object;

	public GameObject iPhoneX7Object;

	public GameObject iPhoneX8Object;

	public GameObject iPhoneX9Object;

	public GameObject iPhoneX10Object;

	public GameObject iPhoneX11Object;

	public GameObject iPhoneX12Object;

	public GameObject iPhoneX13Object;

	public GameObject iPhoneX14Object;

	public GameObject iPhoneX15Object;

	public GameObject iPhoneX16Object;

	public GameObject iPhoneX17Object;

	public GameObject iPhoneX18Object;

	public GameObject iPhoneX19Object;

	public GameObject iPhoneX20Object;

	public GameObject iPhoneX21Object;

	public GameObject iPhoneX22Object;

	public GameObject iPhoneX23Object;

	public GameObject iPhoneX24Object;

	public GameObject iPhoneX25Object;

	public GameObject iPhoneX26Object;

	public GameObject iPhoneX27Object;

	public GameObject iPhoneX28Object;

	public GameObject iPhoneX29Object;

	public GameObject iPhoneX30Object;

	public GameObject iPhoneX31Object;

	public GameObject iPhoneX32Object;

	public GameObject iPhoneX33Object;

	public GameObject myobjectpos5;

	/// <summary>
	/// Inspector-sized array of GameObjects. The review popup fields that follow are single
	/// references.
	/// </summary>
	public GameObject[] reviewPopUpStars;

	public GameObject reviewPopUp;

	public GameObject reviewPopUpZero;

	public GameObject reviewPopUpOne;

	public GameObject reviewPopUptwo;

	public GameObject reviewPopUpthree;

	public GameObject missionPlayRewardObject;

	public GameObject missionRewardObject;

	public GameObject RewardfbiReduced;

	public GameObject RewardfbiDouble;

	public GameObject RewardfbiReducedmars;

	public GameObject RewardfbiDoublemars;

	public GameObject WatchAdRewardfbiReduced;

	public GameObject WatchAdRewardfbiDouble;

	public GameObject WatchAdRewardfbiReducedmars;

	public GameObject WatchAdRewardfbiDoublemars;

	public GameObject leaderboard;

	public GameObject leaderboardScrollOffline;

	public GameObject leaderboardScrollOnline;

	public GameObject leaderboardOfflineUp;

	public GameObject leaderboardOfflineDown;

	public GameObject leaderboardOnlineUp;

	public GameObject leaderboardOnlineDown;

	public GameObject fbLoginBtn;

	public GameObject LeaderBoardOnlineBtn;

	public GameObject leadloading;

	public GameObject watchAdpopupOperationCapacity;

	public GameObject watchAdpopupOperationHour;

	public GameObject deal1;

	public GameObject deal1normal;

	public GameObject deal1noauto;

	public GameObject deal2;

	public GameObject deal2normal;

	public GameObject deal2noauto;

	public GameObject deal3;

	public GameObject deal4;

	public GameObject deal21normal;

	public GameObject deal21noauto;

	public GameObject deal22normal;

	public GameObject deal22noauto;

	public GameObject deal31;

	public GameObject deal32;

	public GameObject leaderboardIcon;

	public GameObject activateobjectsSingle;

	public GameObject NightactivateobjectsSingle;

	public GameObject SnowactivateobjectsSingle;

	public GameObject SnowNightactivateobjectsSingle;

	public GameObject marsactivateobjectsSingle;

	public GameObject NightmarsactivateobjectsSingle;

	public GameObject skinTabUp;

	public GameObject skinTabDown;

	public GameObject customizeTabUp;

	public GameObject customizeTabDown;

	public GameObject SkinScroll;

	public GameObject CustomizeScroll;

	public GameObject dontshowlastIap;

	public GameObject marsskinTabUp;

	public GameObject marsskinTabDown;

	public GameObject marscustomizeTabUp;

	public GameObject marscustomizeTabDown;

	public GameObject marsSkinScroll;

	public GameObject marsCustomizeScroll;

	public GameObject newSkinPopup;

	/// <summary>
	/// System.Numerics is imported together with UnityEngine, so unqualified Vector2, Vector3,
	/// Quaternion or Plane would be ambiguous in this class. BigInteger itself exists only in
	/// System.Numerics. The = 0 gives the same value an uninitialized BigInteger field already has.
	/// </summary>
	private BigInteger mynumber = 0;

	/// <summary>
	/// Twenty private BigInteger fields run through tempmarsfbiride5: five numbered ones, a temp
	/// set, a mars set and a tempmars set. BigInteger is an immutable value type, so assigning one
	/// of these from another never links them. Later arithmetic on either leaves the other
	/// unchanged.
	/// </summary>
	private BigInteger fbiride1;

	private BigInteger fbiride2;

	private BigInteger fbiride3;

	private BigInteger fbiride4;

	private BigInteger fbiride5;

	private BigInteger tempfbiride1;

	private BigInteger tempfbiride2;

	private BigInteger tempfbiride3;

	private BigInteger tempfbiride4;

	private BigInteger tempfbiride5;

	private BigInteger marsfbiride1;

	private BigInteger marsfbiride2;

	private BigInteger marsfbiride3;

	private BigInteger marsfbiride4;

	private BigInteger marsfbiride5;

	private BigInteger tempmarsfbiride1;

	private BigInteger tempmarsfbiride2;

	private BigInteger tempmarsfbiride3;

	private BigInteger tempmarsfbiride4;

	private BigInteger tempmarsfbiride5;

	/// <summary>
	/// Private BigInteger values that start at zero. Multiplying by an unassigned one gives zero,
	/// since 0 × n = 0.
	/// </summary>
	private BigInteger cashboost;

	private BigInteger extraBoost;

	private BigInteger superCrazyBoost;

	private BigInteger doubleBalance;

	private BigInteger doubleMoneyPerSecond;

	private BigInteger Dealone;

	private BigInteger Dealtwo;

	private BigInteger crazyBoost;

	private BigInteger MarscoinBoost;

	private BigInteger InsaneBoost;

	private BigInteger SuperInsaneBoost;

	private BigInteger InsaneCrazyBoost;

	private BigInteger DoubleMarscoinsPerSecond;

	private BigInteger DoubleMarscoinsBalance;

	/// <summary>
	/// Plain int, so it wraps silently on overflow in the default unchecked context: int.MaxValue +
	/// 1 becomes int.MinValue. The BigInteger fields never overflow.
	/// </summary>
	private int tapCount;

	/// <summary>
	/// The explicit = 0 equals the int default, so this field starts exactly like tapCount above.
	/// </summary>
	private int gamescore = 0;

	/// <summary>
	/// Private int that starts at 0 on every load, because private fields are not serialized.
	/// </summary>
	private int timer = 0;

	private int fbiCardvalue;

	private BigInteger collectFarmmynumber3;

	private BigInteger tempindicatevaluefarm;

	private BigInteger tempindicatevaluefarm1;

	private BigInteger tempindicate;

	private int tapautoclickertimer;

	private int onedays;

	private int marstapCount;

	private int marsgamescore = 0;

	private int marstimer = 0;

	private int marstapautoclickertimer;

	private int marsadBufferTimer;

	private int marsfbiCardvalue;

	private BigInteger tempindicatevaluemars;

	private BigInteger tempindicatevaluemars1;

	private BigInteger tempindicatemars;

	private BigInteger collectFarmmynumbermars3;

	private int threedays;

	private int sevendays;

	private int twelvedays;

	private int tapautoclickertimerAuto;

	private int magicbuffertime;

	private int magicbuffertimeStore;

	/// <summary>
	/// Private BigInteger working values that start at zero. Only their names set them apart from
	/// the large numbered block below.
	/// </summary>
	private BigInteger trmplevel;

	private BigInteger temptotal;

	private BigInteger tempbenifit;

	private BigInteger tempprice;

	private BigInteger trmplevel1;

	private int bongTempvalue;

	private BigInteger mytatalreputmumber;

	private BigInteger mytatalreputmumberone;

	private BigInteger tempindicatevalue;

	private BigInteger tempindicatevalue1;

	private BigInteger marstempindicatevalue;

	private BigInteger marstempindicatevalue1;

	/// <summary>
	/// Seventy-three private BigInteger fields: tempmynumber and tempmynumber2 through
	/// tempmynumber73. They are individual fields, not an array, so none can be reached by an
	/// index.
	/// </summary>
	private BigInteger tempmynumber;

	private BigInteger tempmynumber2;

	private BigInteger tempmynumber3;

	private BigInteger tempmynumber4;

	private BigInteger tempmynumber5;

	private BigInteger tempmynumber6;

	private BigInteger tempmynumber7;

	private BigInteger tempmynumber8;

	private BigInteger tempmynumber9;

	private BigInteger tempmynumber10;

	private BigInteger tempmynumber11;

	private BigInteger tempmynumber12;

	private BigInteger tempmynumber13;

	/// <summary>
	/// new System.Numerics.BigInteger() yields zero, the same value an uninitialized BigInteger
	/// field has. The thirteen fields in this block that carry such an initializer therefore start
	/// exactly like those without one.
	/// </summary>
	private BigInteger tempmynumber14 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber15 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber16;

	private BigInteger tempmynumber17;

	private BigInteger tempmynumber18;

	private BigInteger tempmynumber19 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber20 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber21 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber22;

	private BigInteger tempmynumber23;

	private BigInteger tempmynumber24;

	private BigInteger tempmynumber25;

	private BigInteger tempmynumber26;

	private BigInteger tempmynumber27;

	private BigInteger tempmynumber28;

	private BigInteger tempmynumber29;

	private BigInteger tempmynumber30;

	private BigInteger tempmynumber31;

	private BigInteger tempmynumber32;

	private BigInteger tempmynumber33;

	private BigInteger tempmynumber34;

	private BigInteger tempmynumber35;

	private BigInteger tempmynumber36;

	private BigInteger tempmynumber37;

	private BigInteger tempmynumber38;

	private BigInteger tempmynumber39;

	private BigInteger tempmynumber40;

	private BigInteger tempmynumber41;

	private BigInteger tempmynumber42;

	private BigInteger tempmynumber43;

	private BigInteger tempmynumber44;

	private BigInteger tempmynumber45;

	private BigInteger tempmynumber46 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber47 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber48 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber49 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber50 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber51 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber52 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber53 = new System.Numerics.BigInteger();

	private BigInteger tempmynumber54;

	private BigInteger tempmynumber55;

	private BigInteger tempmynumber56;

	private BigInteger tempmynumber57;

	private BigInteger tempmynumber58;

	private BigInteger tempmynumber59;

	private BigInteger tempmynumber60;

	private BigInteger tempmynumber61;

	private BigInteger tempmynumber62;

	private BigInteger tempmynumber63;

	private BigInteger tempmynumber64;

	private BigInteger tempmynumber65;

	private BigInteger tempmynumber66;

	private BigInteger tempmynumber67;

	private BigInteger tempmynumber68;

	private BigInteger tempmynumber69;

	private BigInteger tempmynumber70;

	private BigInteger tempmynumber71;

	private BigInteger tempmynumber72;

	private BigInteger tempmynumber73;

	/// <summary>
	/// Serialized UISprite reference. marslevelIndicator below is a separate slot of the same type.
	/// </summary>
	public UISprite levelIndicator;

	public UISprite marslevelIndicator;

	private BigInteger doublefarmproductionPerSecond;

	private BigInteger doublefarmproductioncapacity;

	private BigInteger doublefarmproductionearnedvalue;

	/// <summary>
	/// Private bool flags that start false on each load, because they are not serialized.
	/// </summary>
	private bool autoClickerBool;

	private bool moneybool;

	private bool calimGiftOnce;

	private bool marsautoClickerBool;

	private bool marsmoneybool;

	private bool ontime;

	private bool ontimeonce;

	/// <summary>
	/// The explicit = false equals the bool default, so these two flags start like the unmarked
	/// ones around them.
	/// </summary>
	private bool waittolevelupdatebool = false;

	private bool marswaittolevelupdatebool = false;

	private bool bongMenu1Bool;

	private bool bongMenu2Bool;

	private bool bongMenu3Bool;

	private bool bongMenu4Bool;

	private bool bongMenu5Bool;

	private bool bongMenu6Bool;

	private bool bongMenu7Bool;

	private bool territoryBool;

	private bool reputationBool;

	private bool operationBool;

	private bool marsterritoryBool;

	private bool marsreputationBool;

	private bool marsoperationBool;

	/// <summary>
	/// Public GameObject array. Its length comes from the Inspector, so code indexing it must stay
	/// within whatever length the scene gives it.
	/// </summary>
	public GameObject[] labels;

	/// <summary>
	/// Public, so Unity serializes it and the value stored in the scene replaces the default 0 when
	/// the component loads.
	/// </summary>
	public int adBufferTimer;

	public int pegionObjectTimer;

	/// <summary>
	/// The = 0 initializer applies only when the component is first added or reset. After that the
	/// serialized scene value overrides it.
	/// </summary>
	public int marspegionObjectTimer = 0;

	/// <summary>
	/// Serialized AudioSource references. BgAudio is a separate slot of the same type.
	/// </summary>
	public AudioSource audio;

	public AudioSource BgAudio;

	/// <summary>
	/// AudioClip assets assigned in the Inspector. They play only through an AudioSource.
	/// </summary>
	public AudioClip weedclick;

	public AudioClip smokeweeed;

	public GameObject[] marslabels;

	public GameObject[] marsclaimGiftsProps;

	/// <summary>
	/// Public float, serialized, so its starting value comes from the scene. Without a scene value
	/// it is 0.
	/// </summary>
	public float tapsPerSecond;

	public int touchonlycount;

	/// <summary>
	/// Five public arrays of int, float and bool that share the tempmovable prefix, plus a matching
	/// mars set below. They are declared separately, so nothing keeps their lengths equal. Any code
	/// that indexes them in step depends on the Inspector giving each one the same length.
	/// </summary>
	public int[] tempmovableLY;

	public int[] tempmovableSC;

	/// <summary>
	/// Public int array paired by name with missionClickBool below. The two are sized independently
	/// in the Inspector.
	/// </summary>
	public int[] missionsClickTimer;

	public float[] tempmovableX;

	public float[] tempmovableY;

	public bool[] tempmovableBool;

	public int[] marstempmovableLY;

	public int[] marstempmovableSC;

	public float[] marstempmovableX;

	public float[] marstempmovableY;

	public bool[] marstempmovableBool;

	public bool[] missionClickBool;

	/// <summary>
	/// Private flags with explicit false initializers, the same as their default value.
	/// </summary>
	private bool ISinterStartBool = false;

	private bool ISinterOperBool = false;

	private bool ISinterWarpBool = false;

	private bool funtimerRunning = false;

	/// <summary>
	/// Private strings that are not serialized, so they are null on load. A null string
	/// concatenated in C# behaves as empty, but calling a method on it throws.
	/// </summary>
	private string tatalreput;

	private string territorytotal;

	/// <summary>
	/// Fully qualified even though AudienceNetwork is imported. It is private and null until code
	/// constructs an interstitial ad object and stores it here.
	/// </summary>
	private AudienceNetwork.InterstitialAd interstitialAd;

	/// <summary>
	/// Public, unlike the private flags around it, so its starting value comes from the scene.
	/// </summary>
	public bool magicbufferbool;

	private bool autoClickerBoolthree;

	private bool ontimeoncethree;

	private bool magicballvideobool;

	private bool Customizevideobool;

	private bool magicBallVideoFarmbool;

	private bool magicBallVideoFarmmarsbool;

	private bool Customizevideomarsbool;

	private bool fbiearthDoublebool;

	private bool fbiearthReducedbool;

	private bool fbimarsDoublebool;

	private bool fbimarsReducedbool;

	private bool magicBallVideofbiearthReducedbool;

	private bool magicBallVideofbiearthDoublebool;

	private bool magicBallVideofbimarsReducedbool;

	private bool magicBallVideofbimarsDoublebool;

	/// <summary>
	/// Private int counter starting at 0, wrapping on overflow like the other int fields.
	/// </summary>
	private int exchangeConvertBtnCounts;

	private int ingamewaitTime;

	/// <summary>
	/// doubleBalance1 and doubleBalance2 are separate from doubleBalance above. Each is a
	/// BigInteger that starts at zero.
	/// </summary>
	private BigInteger doubleBalance1;

	private BigInteger doubleBalance2;

	private BigInteger doubleMoneyPerSecond1;

	private BigInteger doubleMoneyPerSecond2;

	/// <summary>
	/// The explicit false matches funtimerRunning above.
	/// </summary>
	private bool funtimerDelayRunning = false;

	private int tapautoclickertimerthree;

	/// <summary>
	/// Private BigInteger intermediates that start at zero on every load.
	/// </summary>
	private BigInteger totaltempindicateearthScoreONE;

	private BigInteger totaltempindicateearthScoreTWO;

	private BigInteger totaltempindicateearthScoreFBIONE;

	private BigInteger totaltempindicateearthScoreFBITWO;

	private BigInteger tempindicateearthONE;

	private BigInteger tempindicateearthTWO;

	/// <summary>
	/// Private int timers, one plain and one with the mars prefix, both starting at 0.
	/// </summary>
	private int skincounttimer;

	private int marsskincounttimer;

	/// <summary>
	/// Six GameObject arrays, activateobjects, Nightactivateobjects, Snowactivateobjects,
	/// SnowNightactivateobjects, marsactivateobjects and Nightmarsactivateobjects. Each has a
	/// BoxCollider array and a UI2DSprite array of the same prefix further down. All are sized
	/// separately in the Inspector.
	/// </summary>
	public GameObject[] activateobjects;

	public GameObject[] Nightactivateobjects;

	public GameObject[] Snowactivateobjects;

	public GameObject[] SnowNightactivateobjects;

	public GameObject[] customizeShowAdObjects;

	public GameObject[] marsactivateobjects;

	public GameObject[] Nightmarsactivateobjects;

	public GameObject[] marscustomizeShowAdObjects;

	/// <summary>
	/// Public UILabel arrays sized in the Inspector. An entry left empty is null and throws when
	/// written.
	/// </summary>
	public UILabel[] customizePropsUnlockLabel;

	public UILabel[] claimgiftLabel;

	public UILabel[] claimgiftBenifitLabel;

	public UILabel[] customizePropBenefitLabel;

	public UILabel[] customizePropsClaimedLabel;

	public UILabel[] customizePropsShowadLabel;

	/// <summary>
	/// Normal and Question GameObject arrays for three categories, repeated with a mars prefix:
	/// twelve arrays in all. Each is sized independently.
	/// </summary>
	public GameObject[] TeritoryNormalObject;

	public GameObject[] TeritoryQuestionObject;

	public GameObject[] ReputationNormalObject;

	public GameObject[] ReputationQuestionObject;

	public GameObject[] OperationsNormalObject;

	public GameObject[] OperationsQuestionObject;

	public GameObject[] marsTeritoryNormalObject;

	public GameObject[] marsTeritoryQuestionObject;

	public GameObject[] marsReputationNormalObject;

	public GameObject[] marsReputationQuestionObject;

	public GameObject[] marsOperationsNormalObject;

	public GameObject[] marsOperationsQuestionObject;

	/// <summary>
	/// Two leaderboard arrays, one plain and one with an Online suffix, each with its own Inspector
	/// length.
	/// </summary>
	public GameObject[] LeaderBoardObjects;

	public GameObject[] LeaderBoardObjectsOnline;

	public GameObject[] storeItemsupdate;

	public GameObject[] specialDealPopUpLabel;

	/// <summary>
	/// Serialized UIPanel references, one plain and one with the mars prefix. They are distinct
	/// from the GameObject fields with similar names above.
	/// </summary>
	public UIPanel customizeScrollViewSetValuesUP;

	public UIPanel marscustomizeScrollViewSetValuesUP;

	/// <summary>
	/// Skin arrays of four types, GameObject, GameObject, UILabel and UISprite, repeated with a
	/// mars prefix.
	/// </summary>
	public GameObject[] skinLocked;

	public GameObject[] SkinUnlocked;

	public UILabel[] skinUnlockedLabel;

	public UISprite[] skinTransperntBox;

	public GameObject[] marsskinLocked;

	public GameObject[] marsSkinUnlocked;

	public UILabel[] marsskinUnlockedLabel;

	public UISprite[] marsskinTransperntBox;

	/// <summary>
	/// BoxCollider arrays matching the activateobjects families by name. They are Unity 3D physics
	/// colliders, each assigned separately in the Inspector.
	/// </summary>
	public BoxCollider[] activateobjectsBC;

	public BoxCollider[] NightactivateobjectsBC;

	public BoxCollider[] SnowactivateobjectsBC;

	public BoxCollider[] SnowNightactivateobjectsBC;

	public BoxCollider[] marsactivateobjectsBC;

	public BoxCollider[] NightmarsactivateobjectsBC;

	public UI2DSprite[] activateobjectsUI2D;

	public UI2DSprite[] NightactivateobjectsUI2D;

	public UI2DSprite[] SnowactivateobjectsUI2D;

	public UI2DSprite[] SnowNightactivateobjectsUI2D;

	public UI2DSprite[] marsactivateobjectsUI2D;

	public UI2DSprite[] NightmarsactivateobjectsUI2D;

	/// <summary>
	/// Single serialized UI2DSprite reference.
	/// </summary>
	public UI2DSprite warp;

	/// <summary>
	/// UI2DSpriteAnimation references: one single field and two arrays.
	/// </summary>
	public UI2DSpriteAnimation missionPlayReward;

	public UI2DSpriteAnimation[] animationPlayClick;

	public UI2DSpriteAnimation[] marsanimationPlayClick;

	/// <summary>
	/// Serialized UISprite array. marsfbicards below is its mars counterpart, and a private
	/// BigInteger sits between them.
	/// </summary>
	public UISprite[] fbicards;

	private BigInteger calculatedvalueBelow;

	public UISprite[] marsfbicards;

	/// <summary>
	/// Five reputation arrays: level, price, benefit, transparent box and lock. The territories and
	/// Operations groups below have the first four kinds but no lock array.
	/// </summary>
	public UILabel[] reputationLevel;

	public UILabel[] reputationPrice;

	public UILabel[] reputationBenifit;

	public UISprite[] reputationTransperntBox;

	public UISprite[] reputationLock;

	public UILabel[] territoriesLevel;

	public UILabel[] territoriesPrice;

	public UILabel[] territoriesBenifit;

	public UISprite[] territoriesTransperntBox;

	public UILabel[] OperationsLevel;

	public UILabel[] OperationsPrice;

	public UILabel[] OperationsBenifit;

	public UISprite[] OperationsTransperntBox;

	public UISprite[] rankingTransperntBox;

	public UISprite[] storeTransperntBox;

	/// <summary>
	/// Four prestige arrays of labels and sprites, each sized independently.
	/// </summary>
	public UILabel[] PrestigeLevelPercent;

	public UILabel[] PrestigePrice;

	public UISprite[] PrestigeTransperntBox;

	public UISprite[] PrestigeBar;

	/// <summary>
	/// Two leaderboard label arrays, ranks and values, each with its own Inspector length.
	/// </summary>
	public UILabel[] leaderBoardRankLabels;

	public UILabel[] leaderboardValues;

	public UISprite[] LanguageTransperntBox;

	public UILabel[] marsreputationLevel;

	public UILabel[] marsreputationPrice;

	public UILabel[] marsreputationBenifit;

	public UISprite[] marsreputationTransperntBox;

	public UISprite[] marsreputationLock;

	public UILabel[] marsterritoriesLevel;

	public UILabel[] marsterritoriesPrice;

	public UILabel[] marsterritoriesBenifit;

	public UISprite[] marsterritoriesTransperntBox;

	/// <summary>
	/// Mission arrays of labels, sprites and UI2DSprite indicators. The five are sized separately.
	/// </summary>
	public UILabel[] missionLabel;

	public UILabel[] missionPriceLabel;

	public UISprite[] missionStars;

	public UISprite[] missionCorrect;

	public UI2DSprite[] missionIndicator;

	public UILabel[] marsOperationsLevel;

	public UILabel[] marsOperationsPrice;

	public UILabel[] marsOperationsBenifit;

	public UISprite[] marsOperationsTransperntBox;

	/// <summary>
	/// Private BigInteger that starts at zero, separate from calculatedvalueBelow above.
	/// </summary>
	private BigInteger calculatedvalue;

	/// <summary>
	/// Private string array that is not serialized, so it stays null until code creates it. Reading
	/// its Length before that throws.
	/// </summary>
	private string[] tempvaluestrings;

	public UILabel[] marscustomizePropsUnlockLabel;

	public UISprite[] marsstoreTransperntBox;

	/// <summary>
	/// Private strings that are not serialized, so both are null on every load until assigned.
	/// </summary>
	private string _userId;

	private string _username;

	/// <summary>
	/// Private BigInteger working values that start at zero on each load.
	/// </summary>
	private BigInteger prestigeTempvalue;

	private BigInteger bongtempmynumber5;
}
