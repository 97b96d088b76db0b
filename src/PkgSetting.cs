/*
 * Holds the game's fixed naming table: path suffixes, folder names, UI panel names, atlas, font
 * and sprite names, rich-text label templates, scene object names, config file names and a few UI
 * size values. Most entries are compile-time constants, and the rest are mutable static fields.
 * The only behaviour is an alias-to-path dictionary. The static constructor fills it by joining a
 * root folder, a subfolder, a name and a suffix, and RegisterPath and GetPath add to it and read
 * from it. The static constructor runs before any static field or method is first accessed, so
 * GetPath already sees the built-in entries on its first call; reading a const alone does not
 * trigger it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//-----------------------------------------------------------------
/// <summary>
/// 游戏的一些配置信息
/// </summary>
public class PkgSetting
{
    /// <summary>
    /// Shorter bundle extension. PkgAllSceneAsset and PkgFileListAsset further down end in it,
    /// while every path the static constructor registers ends in PkgSuffix (".assetbundle")
    /// instead, so the two suffixes are not interchangeable.
    /// </summary>
    public const string AssetBundleSimpleSuffix = ".ab";

    //Suffix/Flag
    public const string PkgSuffix = ".assetbundle",
                        PkgSceneSuffix = ".scene";
    /// <summary>
    /// First segment of every path the static constructor builds with the "{0}/{1}/{2}{3}" pattern,
    /// so changing it moves all registered sheet, config, language, UI and atlas paths at once. It
    /// has no trailing slash because the pattern inserts one.
    /// </summary>
    public const string PkgRootPath = "Data";
    /// <summary>
    /// The same ".xml" extension ends PkgClientVersion, PkgResourceList and PkgDefaultAudioFile
    /// below, but those paths spell it out themselves rather than using this constant.
    /// </summary>
    public const string PkgConfigSuffix = ".xml";
    /// <summary>
    /// The format strings in the static constructor write the "/" literally instead of reading this
    /// constant, so changing Separator alone leaves the registered paths unchanged.
    /// </summary>
    public const string Separator = "/";

    #region Alias
    /// <summary>
    /// Contains a slash of its own, so as the {1} part of the path pattern it adds two folder
    /// levels: LoaingAtlasName1 becomes "Data/GUI/Icon/loading3.asset".
    /// </summary>
    public const string Path4Icon = "GUI/Icon";

    /// <summary>
    /// PkgUISuffix ends every UI and icon path registered below, whereas sheet, config and language
    /// bundles get PkgSuffix. PkgScenePath is declared in the same statement, but the static
    /// constructor does not use it.
    /// </summary>
    public const string PkgUISuffix = ".asset",
                        PkgScenePath = "Scene";
    /// <summary>
    /// Subfolder for the UI entries. With PkgRootPath and PkgUISuffix, the login panel resolves to
    /// "Data/GUI/PLo_Login.asset".
    /// </summary>
    public const string Path4UI = "GUI";
    /// <summary>
    /// Subfolder for sheet, config and language bundles. The @ prefix changes nothing here because
    /// the text has no escape sequences.
    /// </summary>
    public const string Path4GameCfg = @"game";
    /// <summary>
    /// Bare folder names with no root or separator; the static constructor registers no path built
    /// from them.
    /// </summary>
    public const string PkgParticle = @"Particle";
    public const string PkgAudio = "Audio";

    public const string PkgCharacter = "character";
    public const string PkgObject = "object";
    public const string PkgBasic = "basic";

    /// <summary>
    /// These match the stems of PkgBlockConfig ("block.config") and PkgHeightConfig
    /// ("height.config") further down, but neither is built from the other, so renaming one leaves
    /// the other as it was.
    /// </summary>
    public const string PkgBlock = "block";
    public const string PkgHeight = "height";

	public const string PkgEmptyScene = "LoadEmpty";
    
    //client ver
    public const string PkgClientVersion = "Assets/Arts/version.xml";
    /// <summary>
    /// Unity project-relative path starting at the Assets folder. Its file stem equals
    /// PkgResource_FileList below, though the two are separate literals.
    /// </summary>
    public const string PkgResourceList = @"Assets/Arts/FileList.xml";

    //client Default audio config
    public const string PkgDefaultAudioFile = "Assets/3rds/NGUIEX/default_Audio.xml";

    //client resource 
    public const string PkgResourceFolder1 = @"Assets/Arts";
    /// <summary>
    /// Together with PkgResourceFolder1, these are four roots under the project's Assets folder.
    /// Each is written without a trailing slash, so joining a file name needs a separator.
    /// </summary>
    public const string PkgResourceFolder2 = @"Assets/Scenes";
    public const string PkgResourceFolder3 = @"Assets/Audio";
    public const string PkgResourceFolder4 = @"Assets/Shaders";

    /// <summary>
    /// Bare identifiers with no folder or extension, kept beside the resource list path; the shown
    /// code combines none of them into a path.
    /// </summary>
    public const string PkgResource_FileList = @"FileList";
    public const string PkgResource_File = @"File";
    public const string PkgResource_FileName = @"FileName";
    public const string PkgResource_FileMD5 = @"FileMD5";
    public const string PkgResource_TimeDate = "TimeDate";

    /// <summary>
    /// Folder name only, with no root or separator. Unlike PkgRootPath, it is not part of any path
    /// the static constructor registers.
    /// </summary>
    public const string PkgDataFolder = "DataAndroid";

    /// <summary>
    /// These config names come in two forms: music.config and Audio.config carry an extension,
    /// while PkgParticleConfig does not. The extended particle name is the separate
    /// PkgParticleConfigPath ("Particle.config") further down, so use whichever form the caller
    /// expects.
    /// </summary>
    public const string PkgMusicConfig = "music.config";
    public const string PkgParticleConfig = "ParticleConfig";
    public const string PkgAudioConfigPath = "Audio.config";

    /// <summary>
    /// File name with its extension and no folder, so any loader has to supply the directory
    /// itself.
    /// </summary>
    public const string PkgWelcomVideoName = @"T3.mp4";
    //timeline
    public const string PkgTimeLineClassConfig = @"TimeLineJsonPath.config";
    /// <summary>
    /// The two timeline config names differ only by "Path" in the middle. PkgTimeLineJson below is
    /// the shared stem without an extension.
    /// </summary>
    public const string PkgTimeLinePackConfig = @"TimeLineJson.config";
    public const string PkgTimeLineJson = "TimeLineJson";

    /// <summary>
    /// 精灵表子文件名定义
    /// </summary>
    public const string
        NameSheetData = @"sheets",
        NameSheetItem = @"sitem",
        NameSheetBrick = @"sbrick",
        NameSheetOther = @"other",
        NameSheetSlot = @"visualslot";

    //game data
    public const string NameGameData = @"config";

    /// <summary>
    /// UI子文件名定义
    /// </summary>
    //个别UI操作需要用label

    #region UI Name
    public const string
        NameUIWindow = @"Window",
        NameUIIcon = @"Icon",
        NameUIBackButton = @"BackButton",
        NameUIPlayer = @"Player",
        NameUIButtonNoIndex = @"Button_",
        //Main UI______________________________________________
        NameUIMainWindow = @"MainWindow",
        NameUIMainMask = @"PMM_MainMask",
        NameUIGem = "PGe_GemSelf",

        NameUIHUDNewServerActivity = "PBo_Boon",
        NameUIHUDHelpPanel = "PHP_help",
        NameUIHelpButtonPanel = "PH2_HelpPanel",
        NameUIMedicinePanel = "PMC_Medicinal",
        NameUIPanelSkillBar = "PSB_SkillBar",
        NameUIFinger = "PSB_SkillBar1",
        //Center UI_____________________________________________
        NameUIHelpTip = "PHM_HelpMessage",
        NameUIAutoBattle = "PGJ_GuaJi",
        NameUITargetInfo = "PTI_TargetInfo",
        NameUIPlayerHead = "PPH_PlayerHead",
        NameUIMoney = "PMo_Money",
        NameUIHUDMenu = "PMe_menu",
        NameUIHeadName = "PHN_HeadName",
        NameUIHeadInfo = "PHD_HeadInfo",
        NameUIRadar = "PRa_Radar",
        NameUIQuestTracking = "PQT_QuestTracking",
        NameUITask = "PTa_Task",
        NameUIPetHouseMoney = "PPM_PetMoney",
        NameUIPetHouseRadar = "PPR_PetRadar",
        NameUIQuestPanel = "PTa_Task",
        NameUIUserAgreePanel = "PUA_UserAgreement",
        //Role Equipment/Task/Skill UI__________________________
        NameUICharacterAttributePanel = "PEQ_Equip",
        NameUIOtherCharacterAttributePanel = "PEO_EquipOthers",
        NameUIOtherCharacterSpecialProperty = "PEI_ElementInformation",
        NameUIOtherCharacterGem = "PGe_GemOthers2",
        NameUICharacterSpecialProperty = "PEm_Element",
        NameUIEquipAndBagPanel = "PEQ_Equip",
        NameUIDragBag = "PEQ_Equip",
        NameUIDragBagSell = "PSI_Sell",
        NameUIDragBagSellSuccess = "PCt_Congratulations",

        NameUISkillList = "PSi_Skill",
        NameUIRewardTips = "PAT_AwardTips",
        NameUISelectItems = "PSI_Sell",
        //Polish_____________________________________________
        NameUIPanelPolish = "PEP_EquipPolish",
        NameUIPolishVitalize = "PES_EquipStrengthen",
        NameUIPolishEnchant = "PEB_EquipBaptize",
        NameUISinglePolishEnchant = "PSB_SingleBaptize",
        NameUIPolishEvaluate = "PEA_EquipAppraisal",
        NameUIPolishCombine = "PEC_EquipCompose",
        NameUIPolishCombineProp = "PIC_ItemCompose",
        NameUIPolishLegacy = "PEI_EquipInherit",
        NameUIPolishDisintegrate = "PES_EquipSplit",

        //Compose_____________________________________________
        NameUIPanelCompose = "2.0_PCo_Compose",

        //magicWeapon_________________________________________
        NameUIMagicWeaponPanel = "PMW_MagicWeapon",
        NameUIMagicWeaponUpGradePanel = "PMU_MagicUpgrade",
        NameUIMagicWeaponSelectPanel = "PMS_MagicSelect",
        NameUIMagicWeaponToolTip = "PPT_PetTips",
        NameUImagicWeaponBorrowPanel = "PBP_BorrowPet",
        //Pet House__________________________________________
        NameUIPetHousePanel = "PPH_PetHouse",
        //System_____________________________________________
        NameUINewSystemSettings = "PAb_About",

        //Task/Activity_______________________________________
        NameUINewActivityPanel = "PAT_Activity",
        NameUINewLivenessPanel = "PAT_Daily",
        NameUINewActivityDetails = "PAT_Activitydetails",
        NameUIDailyPanel = "PDT_Dailytasks",
        NameUIAwardPanel = "PAw_Award",
        //Story ScrollBar______________________________________
        NameUIStroyPanel = "PSt_Story",
        //Chat UI______________________________________________
        NameUIChatPanel2 = "PC2_Chat",
        NameUIHudChat = "PCh_Chat",

        NameUIExpression = "PEx_Expression",
        NameUIPowerSaveMode = "PLP_LowPower",
        //Signup 
        NameUISignUpPanel = "PAM_AwardMessage",
        //Announcement
        NameUIAnnouncementExPanel = "PAN_Announcement",
        //Gamble
        NameUIGamble = "PXY_XianYun",
        NameUIGambleInfo = "PXN_XianyunNotice",
        NameUIGambleSpoils = "PCt_Capture",
        //ActivationCode
        NameUIActivationCode = "PAC_ActivationCode",
        NameUIPlayReward = "PRD_RewardDetails",

        //Notice Board_________________________________________
        NameUIPanelBulletinboard = "PBB_BulletinBoard",
        NameUIPanelAnnounceNotice = "PGI_GMInformation",
        NameUIPanelPlayerMsgNotice = "PPM_PlayerMessage",
        NameUIPanelHornMsg = "PHo_Horn",
        NameUIPanelHornEnter = "PHE_HornEnter",
        NameUIPanelDungeonMsg = "PFP_FBPrompt", //副本内容
        NameUIPanelNpcShout = "PNT_NpcTalk",
        //Dialog MsgBox_______________________________________
        NameUIAffirmPanel = "PAF_Affirm", //之前的单确认弹框，橙色按钮确认
        NameUIVipAffirmPanel = "PVA_VIPAffirm", //vip弹框要求的底版
        NameUIStoryMessage = "PGM_GuideMessage",
        NameUIClock = "PCl_Clock",
        NameUIRecord = "PYS_YuyinSend",

        //Use Pet Effect_______________________________________
        NameUIPetEffectShow = "PPS_PetShow",
        //Pet House Panel______________________________________
        NameUIPetMain = "PPe_Pet",
        NameUIPetLingwu = "PSK_PetSkillKnow",
        NameUIPetLearn = "PSL_PetSkillLearn",
        NameUIPetFormation = "PZF_ZhenFa",
        NameUIPetSelect = "PPS_PetSelect",
        NameUIPetAttribute = "PPA_PetAttribute",
        NameUIFormationLevelResetTip = "PZD_ZhenfaDemotion",
        NameUIPetBag = "PPB_PetBag",
        NmaeUIPetAdvanceFX = "PPE_PetEffect",//宠物进阶效果图
        //buddy
        NameUIHarvestPanel = "PCL_Collect",//探宝收获面板
        NameUIBattleCalculatePanel = "PBC_BattleCalculate",
        NameUIBattleDungeonPanel = "PBD_BattleDungeon",
        NameUIBattlePushPanel = "PBP_BattlePush",
        NameUIInspireRankPanel = "PBS_BOSS",
        NameUIPetFosterPanel = "PPC_PetCulture",
        NameUISummonCalculatePanel = "PSC_SummonbossCalculate",
        //buddy for panel
        NameUIPetMainPanel = "PPe_Pet",
        NameUIPetAdvancePanel = "PPA_PetAdvanced",
        NameUIPetGradeUpPanel = "PLU_PetLevelUp",
        NameUIPetSummonPanel = "PSP_SummonPet",
        NameUIPetResolvePanel = "PPD_PetDisintegrate",
        NameUIPetExchangePanel = "PPB_PetBag",
        
        //新商城___________________________________________________________________________
    
        NameUIPanelBuy = "PBu_Buy",
        NameUISuperBuyPanel = "PMB_MallBuy",
        NameUIHornorShopPanel = "PHS_HorShop",
        NameUIPanelNpcShop = "PNS_NPCShop",
        NameUIConsignment = "PCn_Consignment",
        NameUINBInput = "PIN_InputNum",
        NameUISuperShop = "PMl_Mall",
        NameUIMystery = "PMM_MysteriousMall",
        /// <summary>
        /// 聊天气泡
        /// </summary>
        NameUIBubbleSpeak = "PCB_ChatBubble",
        //Copy Scene _______________
        NameUIAllDungeonSelect = "PDS_DungeonInformation",
        NameUIPanelDungeonStat = "PFT_FubenStatistics",
        NameUIPanelDungeonScore = "PCC_Calculate",
        NameUIDungeonFailed = "PCF_CalculateFail",
        NameUIDeungeonRank = "PCR_CaliculateRecord",

        //PvP UI__________________________________________________________________________
        NameUIPvPOLSingle = "PAl_Athletics",
        NameUIPvPOLSingleCalc = "PAE_AthleticsEnd",
        NameUIPvPOLSingleConfirm = "PSM_AthleticsMessage",
        NameUIPvPWaitState = "PPP_PVPPrompt",

        //GroupPK____________________________________________________________________
        NameUIGroupCreate = "PCG_CreatGroup",
        NameUIGroupRelated = "PGR_Group",
        NameUIGroupList = "PGL_GroupList",
        NameUIGroupChat = "PGR_GroupChat",
        NameUIGroupBidding = "PGB_GroupBidding",
        NameUIGroupDonate = "PGD_GroupDonate",
        NameUIGroupPosts = "PGP_GroupPosts",
        NameUIGroupSetup = "PGS_GroupSetup",
        NameUIGroupWar = "PGW_GroupWar",
        NameUIGroupDungeon = "PGD_GroupDungeon",
        NameUIGroupOpenSkill = "PRS_ResearchSkill",
        NameUIGroupCalculate = "PAE_GrouppkCalculate",

        NameUIGroupMeetPanel = "PGM_GroupMeet",
        NameUIGroupHarvestPanel = "PGH_GroupHarvest",
        NameUIGroupUnionBossPanel = "PGM_GroupBoss",

        NameUIBattleScoreUp = "PCR_CombatPrompt",
        //guild is suiting for Activity and SignUpPanel Part
        //External Spirit Show Activity in App_____________________________________________
        NameUIGuideEx = "PNF_NewFunction",

        NameUIMaterialGuidePanel = "PMG_MaterialGuide2",
        NameUIStoryGuide = "PSG_StoryGuide",
        NameUIEquipGuide = "PEG_EquipGuide",
        //External Xianyuan Spirit______________________________________________________
        NameUIXiuxianInfo = "PXX_XiuXian",
        NameUiXiuxianPromote = "PXE_XianExplain",
        NameUiShilianRush = "PSS_ShilianSweep",
        NameUiObtainOfflinePanel = "POF_OffLine",
        //External Fashion Spirit_______________________________________________________
        NameUIFashion = "PFa_Fashion",
        NameUIFashionAdvance = "PSJ_ShizhuangJJ",
        NameUIFashTrans = "PFC_FashionChange",

        //Login Scene__________________________________________
        NameUILogin = "PLo_Login",
        NameUISelectServer = "PZo_Zone",
        NameUIAccount = "POA_OthersAccount",
        NameUICreatePlayer = "PCP_CharCreate",
        NameUISelectChar = "PCP_CharSelect",
        NameUILoading = "PLd_Loading",
        NameUILoadScene = "PLS_LoadScene",
        NameUIDownLoad = "PDL_DownLoad",
        //Gob__________________________________________________
        NameUIPanelNPC = "PNP_NPC",
        NameUIPanelRespawn = "PRI_Resurrection",
        //Item_________________________________________________
        NameUIPanelDropInfo = "PEM_EquipMessage",
        NameUIPanelFocus = "PBo_Box",
        NameUIPanelEquipSuggestion = "PES_EquipSuggestion",

        NameUIBagToolTip = "PBT_BagTips",
        NameUIToolTip = "PTi_Tips",
        NameUIToolTipEx = "PTi_Tips",
        NameUISelfAdaptionTooltip = "PTo_Tooltips",
        NameUILevelupPanel = "PLU_LevelUP",
        NameUIGoalsDonePanel = "PTC_TargetComplete",
        NameUIPayRespawnPanel = "PRs_Resuscitate",
        NameUIJoystick = "PRo_Rocker",
        NameUICombatHits = "PCB_Combathits",
        //Focus and MessageBox Panel_____________________________
        NameUIGMSUG = "PCI_CommitInformation",
        NameUIPanelProgress = "PPB_ProgressBar",
        NameUIDebugLog = "DebugLog",

        //rank_________________________________________________
        NameUIRankPanel = "PCh_charts",
        //POP___________________________________________________
        NameUIRegisteredAccount = "PRA_RegisteredAccount",
        //Panel_________________________________________________
        //Mailbox
        NameUIMailbox = "PMa_Mail",
        //buylimit
        NameUIEnergyObtain = "PGP_GainPower",
        NameUIVipReward = "PVP_Vip",
        NameUIFriend = "PFR_Frinends",
        NameUIFriendChat = "PFC_Chat",
        NameUIFriendEnergy = "PPL_PowerList",
        //MutliLine_____________________________________________
        NameUIChangeBranch = "PBa_branch",
        //Telephone_____________________________________________
        NameUIAskGM = "PAG_AskGM",
        NameUIAssistantPanel = "PAs_Assistant",

        //Invite
        NameUIInviteRule = "PIR_InviteRule",
        NameUIFormationTip = "PMR_MagicweaponRules",//神器阵法规则
        NameUIClickPlayerMenu = "FM_FunctionMenu",
        //head bar______________________________________________ 
        NameUIEnemyHeadInfo = "PPH_PvpHead",
        NameUITeamHeadBarInfoPanel = "PGM_GroupMessage",

        //TianmenUI_____________________________________________
        NameUISkyShiLian = "PSL_ShiLian",
        NameUITitlePanel = "PTT_Title",
        NameUITrackTaskPanel = "PTT_TrackingTask",
        NameUIOpenPK = "PGD_OpenDungeon",
        NameUIWorldBoss = "PWD_WorldDungeon",
        NameUIWBCalc = "PAE_WorldbossCalculate",
        NameUILoginTips = "PSB_ServiceBulletins",
        NameUISkyFightPanel = "PTM_TianMessage",
        NameUIGroupBuilding = "PBL_BuildingLevelup",
        NameUIGroupSkillAndResearch = "PGR_GroupSkill",
        NameUiNiuerRun = "PFo_Fortune",
        NameUIFlower = "PSF_SendFlowers",
        NameUIFX = "PSE_SpecialEffects", //外部特效界面
        NameUIGuildLotteryPanel = "PGB_GroupBlessing",
        NameUiDailyActivity = "PDA_DailyActivity",
        NameUiPetBook = "PPe_PetBook",
        NameUiPetInformation = "PPI_PetInformation",
        NameUINewServerActivity = "PAs_NewServerActivity",
        NameUIFestivalActivity = "PAs_HolidayActivity",
        NameUIPetSwapSkill = "PPS_PetSkill",
        NameUIMeetCaculate = "PGC_GroupCalculate",
        NameUICangQiongCalculate = "PCC_CangQiongCalculate",
        NameUICangQiongRank = "PLC_LuanWuCangQiong",
        NameUIActivityEnroll = "PAE_ActivityEnroll",
        NameUIResIDcard = "PIC_IDCard",
        NameUIRankReward = "PLC_LastCharts",
        NameUIPlayDetail = "PPS_PlayState",
        NameUILuanWuZhan = "PLZ_LuanWuZhan",//乱武战界面
        NameUIEquipmentRenew = "PER_EquipmentRenew", //装备续费界面
        NameUIItemShow = "PGS_GiftsShow",//抽奖界面
        NameUIVipCard = "PVC_VipCard",//vip体验卡界面
        NameUIStateTip = "PHP_HudPromopt",//截获状态栏提示
        NameUIAutoBattleSetting = "PGS_GuajiSetting",
        NameUIExpActivity = "PME_MultyExp",
        NameUIDungeonOption = "POp_Option",
        //EC 任务系统__________________________________________
        NmaeUINewGuide = "PNG_NewGuide",
        //MainMenu______________________________________________
        //(根据需求显示的界面，在tag.h中定义类型)
        NameUISceneMap = "PSM_SceneMap",
        NameUIBag = "PPa_Pack",
        NameUIPanelMount = "PMo_Mount",
        NameUiPanelUniqueSkillBar = "PUS_UniqueSkill",
        NameUIMainMenu = "PMM_MainMenu",
        NameUILingXu = "PLX_LingXu_a",
        NameUIFlying = "PFl_Fly",
        //Quest Panel_______________________________________________
        NameUIPanelNpcFunc = "PQu3_Quest05",

        NameUIPanelQuestInfo = "PQu2_Quest02",//推荐任务信息panel
        NameUIPanelAcceptedQuest = "PQu1_Quest01",//可接任务表panel
        NameUIPanelNpcTalk = "PQu7_Quest07",//dialoge panel when send a speak to npc

        //YDS_______________________________________________________
        NameUIPanelTeam = "PTM_Team",
        NameUITeamMenuPanel = "PME_Menu",
        NameUITeamHeadPanel = "PTH_TeamHead",
        //HUD_______________________________________________________________
        NameUIHUDPanel = "PHD_HUD",

        //Copy Scene UI_______________ 
        NameUIPanelDungeonEndPrompt = "PPFu_PromptFuben",
        NameUIPanelDungeonReward = "PRW_Reward",
        //Chat UI______________________________________________
        NameUIExpBar = "PEXP_EXP",
        NameUIChat = "PCh_Chat",
        /************玩法系统*************/
        NameUIPanelQuestTalk = "PQU_Quest",
        NameUIPanelQuestTrack = "PQT_QuestTracking",
        //pane equip
        NameUIPaneEquip = "PPA_PlayerAttribute",
        //skill tree
        NameUISkillTree = "PSk_Skill",
        //PKcopy 选择篇章
        NameUIPanelDungeonEnter = "PDS_DungeonSelect",
        //chongzhi
        NameUIChargePanel = "PCZ_ChongZhi",
        NameUIFirstChargePanel = "PFR_FirstRecharge",
        //chongzhi宣传
        NameUIPayActivity = "PPA_PayAward",
        NameUIHonourEquipmentSelect = "PES_EquipmentSelect",

        //changejob_________________ 
        NameUIChangeJob = "PCJ_ChangeJob",
        NameUIChangeJobConfirmMsg = "PCM_ChangeJobMessage",

        NameUIGoldenBag = "PGB_GoldBag",
        //改名
        NameUIChangeName = "PRe_Rename",

        //副本一键挂机
        NameUIPanleDungeonRush = "PSe_Sweep",
        //任务信息框
        NameUIPanelScreenText = "PQI_QuestInformation",

        #endregion UI Name

        //Object Name_________________________________________________
        NameGameObjectUserAvatar = "UserAvatar",
        NameUIGray = "Gray";
    #endregion

    #region AtlasName
    /// <summary>
    /// NameIconDefaultName and NameAtlasDefaultName hold the same text, as do QualityAtlasName and
    /// NameAtlasItemSelected, so editing one of a pair does not change the other. LoaingAtlasName1
    /// and LoaingAtlasName2 are also PathFinder keys: the static constructor registers them under
    /// Path4Icon, so their text serves both as a name and as a lookup alias.
    /// </summary>
    public const string
        NameIconDefaultName = @"moren_circle",
        NameAtlasGrayTexture = @"GrayTexture_32",
        NameAtlasDefaultName = @"moren_circle",
        LoaingAtlasName1 = @"loading3",
        LoaingAtlasName2 = @"m002",
        QualityAtlasName = "icon_ui",
        QualityAtlasNameEx = "icon_ui_7",//丹药、技能品质
        LingXuAtlasName = "lx_1",
        NameAtlasItemSelected = @"icon_ui";
    #endregion AtlasName

    #region FontName
    /// <summary>
    /// Like every const in this class, these values are copied into the calling code at compile
    /// time, so code in another assembly keeps the old text until it is rebuilt.
    /// </summary>
    public const string
        NameFont_Battle_36 = @"Battle_36",
        NameFont_Battle_46 = @"Battle_46",
        NameFont_ZW_1 = @"ZW_1",
        NameFont_ZW_2 = @"ZW_2";
    #endregion FontName

    #region SpriteName
    /// <summary>
    /// Several sprite entries share text. The three attack-skill names all read "pugong", and
    /// NameSpriteLingXuQualityWhite equals NameSpriteNone, so a lookup by value cannot tell them
    /// apart. The tooltip and LingXu quality sets list the same white, green, blue, purple and
    /// orange steps in the same order.
    /// </summary>
    public const string
        //Common
        NameSpriteNone = @"none",

        NameSpriteTooltipItemQualityWhite = @"",
        NameSpriteTooltipItemQualityGreen = @"Quality_g_01",
        NameSpriteTooltipItemQualityBlue = @"Quality_b_01",
        NameSpriteTooltipItemQualityPurple = @"Quality_p_01",
        NameSpriteTooltipItemQualityOrange = @"Quality_o_01",
        //dungeon
        NameSpriteRedCover = @"bg_red",
        //lingxu
        NameSpriteLingXuQualityWhite = @"none",
        NameSpriteLingXuQualityGreen = @"bg_g",
        NameSpriteLingXuQualityBlue = @"bg_b",
        NameSpriteLingXuQualityPurple = @"bg_p",
        NameSpriteLingXuQualityOrange = @"bg_o",
        NameSpriteLingXuCover = @"circle_sel_h",
        NameSpriteLingXuMoveIcon = @"circle_sel_p",
        //Pvp
        NameSpriteShengli = "shengli",
        NameSpriteShibai = "shibai",
        NameSpritePingju = "pingju",
        //common
        NameSpriteItemSelected = "baoguo_xuanzhong",
        NameSpriteWuShengAttackSkill = "pugong",
        NameSpriteXianYiAttackSkill = "pugong",
        NameSpriteWuLingAttackSkill = "pugong",
        NameSpritePingGreen = @"green1",
        NameSpritePingRed = @"red1",
        NameSpritePingYellow = @"yellow1",
        NameSpritePlayerAvatar = @"playerAvatar",
        NameSpriteComposeHighLight = @"bg_neikuang6_p",
        NameSpriteInviteYes = @"lingqu",
        NameSpriteInviteNo = @"weilingqu",
        NameSpriteGhostLikeAtlas = @"title_1",
        NameSpriteGhostLike = @"sichaogui",

        MailIcon = "2.0_ui_02",
        MailOpenIcon = "open",
        MailCloseIcon = "close",
        //Dungeon
        NameSpriteDunShoulei = "shoulie",
        NameSpriteDunCaiji = "tanbao",
        NameSpriteDunTaofa = "taofa",

        NameSpritePassPoint = "lujing_02",
        NameSpriteNotPassPoint = "lujing_01",
        NameSpriteDungeonDetailBackgroundPic = "label_16",
        NameSpriteDungeonRewardBoxNormal = "button_box_n",
        NameSpriteDungeonRewardBoxOpen = "button_box_p",
        NameSpriteDungeonRewardBoxFrame = "box_move";
    #endregion SpriteName

    #region Lable
    /// <summary>
    /// Entries containing {0} are composite format strings. For example,
    /// string.Format(LabelImageChatVip, 3) gives "&lt;I=1,47,46&gt;#icon_ui_2:VIP3&lt;/I&gt;", and
    /// string.Format(LabelImageMaterial, 2) ends in "kuang_02&lt;/I&gt;". Used unformatted, they
    /// keep a literal "{0}". Entries without braces come back unchanged from Format. ItemAtlas
    /// ("item_1") is the same text that follows # in many templates, and BlueDiamondSprite
    /// ("blue_1") appears inside BigLabelImageBlueJewel, but each is a separate literal.
    /// </summary>
    public const string
        //Common format Label
        LabelImageShowStar = "<I=1,20,20>#icon_ui_1:star_s3</I>",
        LabelImageZhanDou = @"<I=1,30,30>#item_1:zhandou</I>",
        LabelImageVip = @"<I=1,35,33>#icon_ui_1:vip</I>",
        LabelImageChatVip = @"<I=1,47,46>#icon_ui_2:VIP{0}</I>",
        LabelImageXMLevel = @"<I=1,73,23>#icon_ui_2:xm_{0}</I>",
        LabelImageHeadVip = @"<I=1,62,60>#icon_ui_2:VIP{0}</I>",
        LabelImagePanelVip = @"<I=1,60,60>#icon_ui_2:VIP{0}</I>",
        LabelImageStar = @"<I=1,23,23>#icon_ui_2:xing_{0}</I>",
        LabelImageBattle = @"<I=1,137,45>#icon_ui_2:zdl</I>",
        //copy scene
        LabelImageDungeonDefBG = @"<I=20,200,100>#ui_fuben:u_fuben_00</I>",
        //Money
        LabelImageYingLiang = @"<I=1,30,30>#item_1:tongqian</I>",
        LabelImageRedJewel = @"<I=1,30,30>#item_1:red</I>",
        LabelImageBlueJewel = @"<I=1,30,30>#item_1:bule</I>",
        LabelImageZhenQi = @"<I=1,30,30>#item_1:zhenqi_s</I>",
        LabelImageLingQi = @"<I=1,30,30>#item_1:zhenqi</I>",
        LabelImageYouQinDian = @"<I=1,30,30>#item_1:xin</I>",
        LabelImageEnergy = @"<I=1,30,30>#item_1:p_tl_02_s</I>",
        LabelImageGemUnCut = @"<I=1,24,24>#icon_ui:suo_m</I>",
        LabelImageExp = @"<I=1,30,30>#item_1:EXP_01_s</I>",
        LabelRongyu = "<I=1,30,30>#item_1:rongyu</I>",
        LabelImagePK = "<I=1,24,24>#item_1:shengwang</I>",
        LabelImageCapitum = "<I=1,24,24>#item_1:xianmeng</I>",
        LabelImageCapitumPerson = "<I=1,24,24>#item_1:geren</I>",
        LabelImageBadge = "<I=1,24,24>#item_12:xunzhang_s</I>",

        ItemAtlas = "item_1",
        FriendPointSprite = "xin",

        BlueDiamondSprite = "blue_1",
        BigLabelImageBlueJewel = @"<I=1,84,84>#item_1:blue_1</I>",

        LabelImageLevel1st = @"<I=1,84,32>#icon_ui_1:one</I>",
        LabelImageLevel2nd = @"<I=1,84,32>#icon_ui_1:two</I>",
        LabelImageLevel3rd = @"<I=1,84,32>#icon_ui_1:three</I>",

        LabelImageXYFP = "<I=1,30,30>#item_12:g_xy_001_s</I>",
        LabelImageXYRed = "<I=1,30,30>#item_12:g_xy_002_s</I>",
        LabelImageXYBlue = "<I=1,30,30>#item_12:xianyun</I>",

        //Buy__________________________
        LabelImageVipMember = "<I=1,32,28>#icon_ui_2:huiyuan</I>",
        LabelImageMaterial = "<I=1,32,28>#icon_ui_2:kuang_0{0}</I>",
        //task__________________
        LabelImgQuestCanAcc = "<I=1,60,56>#icon_ui_6:Quest_002_s</I>",
        LabelImgQuestCanNotCommit = "<I=1,60,56>#icon_ui_6:Quest_006_s</I>",
        LabelImgQuestCanCommit = "<I=1,60,56>#icon_ui_6:Quest_005_s</I>",


        LabelImgLine = "<I=1,369,2>#icon_ui_2:line</I>";
    #endregion Lable

    #region Symbol Name
    /// <summary>
    /// The value repeats its own identifier.
    /// </summary>
    public const string
        SymbolDefaultName = @"SymbolDefaultName";
    #endregion Symbol Name


    /// <summary>
    /// Alias-to-path table behind RegisterPath and GetPath. Being a static field initializer, it
    /// runs before the static constructor body, so the dictionary exists when the constructor
    /// starts registering. The field is public and not readonly, so other code can add entries
    /// directly, bypassing RegisterPath, or replace the dictionary and drop every registered path.
    /// Keys use the default case-sensitive ordinal string comparison, so "Sheets" does not find
    /// "sheets".
    /// </summary>
    public static Dictionary<string, string> PathFinder = new Dictionary<string, string>();

    //GameObject name
    public static string PkgName = "Name";
    //Scene info flag
    public static string PkgSceneInfo = "SceneInfo";
    //Scene Tag Name
    public static string PkgBuildSceneTag = "SceneBuild_Tag";
    /// <summary>
    /// Unlike the const blocks above, these are static string fields, so they can be reassigned at
    /// run time and each read sees the current value.
    /// </summary>
    public static string PkgPreloadObj = "_PreloadObj_";
    public static string PkgDynamicObj = "DynamicObj";
    //PkgSceneInfo里面包含的字层
    public static string PkgMainCamera = "MainCamera";
    public static string PkgGameObject = "GameObject";
    public static string PkgNoActiveGameObject = "NoActiveGameObject";
    public static string PkgDontLoad = "DontLoad";
    public static string PkgMusic = "Music";
    public static string PkgRayObject = "RayObject";
    public static string PkgIgnoreCollider = "Ignore_Collider";

    public static string PkgResource = "Resource";
    public static string PkgPath = "Path";
    public static string PkgSize = "Size";
    /// <summary>
    /// Ends in "/", unlike PkgRootPath, so plain concatenation already supplies the separator:
    /// PkgAssetFolder + PkgAllSceneAsset gives "Data/Scene/AllConfig.ab", and adding another "/"
    /// would double it.
    /// </summary>
    public static string PkgAssetFolder = "Data/Scene/";
    //Scene Related
    public static string PkgAllSceneAsset = "AllConfig.ab";
    //stream asset mgr
    public static string PkgFileListAsset = "FileListConf.ab";

    /// <summary>
    /// These two names have no extension. The file names PkgUIConfig and PkgUIIconConfig below are
    /// independent strings, not built from them.
    /// </summary>
    public static string PkgUIPanelConfigName = "UIPanelConfig";
    public static string PkgUIIconConfigName = "UIIconConfig";

    /// <summary>
    /// Starts with "/" and nests four levels. Its last segment equals NameAtlasGrayTexture and its
    /// "Gray" segment equals NameUIGray, but it is written out rather than composed from them, so
    /// edits there do not reach it.
    /// </summary>
    public static string PkgAtlasGrayTexturePath = "/GUI/UI Root/Gray/GrayTexture_32";

    //сообщения
    public static string PkgMsgAudioAssetFolder = "Data/Sound/Msg/";
    /// <summary>
    /// Both message-audio folders end with "/", so a file name can be appended without adding a
    /// separator.
    /// </summary>
    public static string PkgMsgAudioResourceFolder = "Assets/Audio/Sound/Msg/";

    //language
    public static string NameLangCN = "lang_zh-CN";
    /// <summary>
    /// NameLangCN and the EN, WK, DE, FR, RU and ES names are registered as PathFinder keys by the
    /// static constructor, giving paths such as "Data/game/lang_en.assetbundle". NameSystemLangCN
    /// and NameSystemLang are not registered, so GetPath returns null for them. These are mutable
    /// fields, so reassigning one after initialization does not rename its PathFinder key.
    /// </summary>
    public static string NameSystemLangCN = "systemLang_zh-CN";
    public static string NameSystemLang = "systemLang";
    public static string NameLangEN = "lang_en";
    public static string NameLangWK = "lang_wk";
    public static string NameLangDE = "lang_de";
    public static string NameLangFR = "lang_fr";
    public static string NameLangRU = "lang_ru";
    public static string NameLangES = "lang_es";

    #region GUI prefab param
    //UI范围及间距
    public static float UIMaxZValue = -1200;
    //UI隔帧展示
    public static float UIPanelInterval = -30;
    /// <summary>
    /// Copying one of these structs to a local or passing it by value creates a copy, and later
    /// edits to that copy do not reach the shared field. UIIconSize and UIIconScale agree on 50 for
    /// x and y but are separate fields, so changing one does not update the other. A z of 1 is the
    /// neutral factor when a value is used as a scale.
    /// </summary>
    public static Vector3 UIQualityIconScale = new Vector3(86, 86, 1);
    public static Vector2 UIIconSize = new Vector2(50,50);
    public static Vector3 UIIconScale = new Vector3(50, 50, 1);
    #endregion

    #region 资源打包标签
    /// <summary>
    /// Tag strings sharing the "Tag_" prefix. As static fields they can be reassigned at run time,
    /// unlike the consts above.
    /// </summary>
    public static string PkgGuiPanelTag = "Tag_GUIPanel"; //UI类型到输出生成文件名到映射标签
    public static string PkgGuiRootTag = "Tag_GUIRoot";  //GUIRoot标签
    public static string PkgGuiPreloadTag = "Tag_GUIPreload";
    public static string PkgGuiIcon = "Tag_GUIIcon";  //新建UI类型到输出生成文件名到映射标签
    /// <summary>
    /// Ends with "/" and spells out the same "Data/GUI" prefix that the static constructor builds
    /// from PkgRootPath and Path4UI. The two agree only while both are edited together.
    /// </summary>
    public static string PkgUIFolder = "Data/GUI/";  //Data的GUI目录
    //UI Name Cfg flag
    public static string PkgUIConfig = "t3UI.config";
    /// <summary>
    /// File name for the icon config. PkgUIIconConfigName above is a separate extensionless string,
    /// not derived from this one.
    /// </summary>
    public static string PkgUIIconConfig = "t3Icon.config";
    //config
    public static string PkgConfigConfig = @"game.config";
    /// <summary>
    /// Each literal carries its own ".config" extension. None is built from PkgRootPath or
    /// registered in PathFinder, so GetPath cannot resolve them.
    /// </summary>
    public static string PkgSheetConfig = @"sheet.config";
    public static string PkgLangConfig = @"lang.config";
    public static string PkgStringCacheConfig = @"string.config";
    public static string PkgSystemLangConfig = @"systemLang.config";
    public static string PkgBlockConfig = @"block.config";
    public static string PkgHeightConfig = @"height.config";
    /// <summary>
    /// Despite its name, this is a bare file name with no folder. The extensionless particle name
    /// is PkgParticleConfig.
    /// </summary>
    public static string PkgParticleConfigPath = @"Particle.config";
    #endregion

    /// <summary>
    /// Stores alias to path through Dictionary.Add, which throws ArgumentException when the alias
    /// is already present and ArgumentNullException when alias is null; a null path is accepted.
    /// Calling it with "sheets" after type initialization therefore throws, because the static
    /// constructor already added that key. Assigning PathFinder[alias] = path replaces an entry
    /// instead.
    /// </summary>
    public static void RegisterPath(string alias, string path)
    {
        PathFinder.Add(alias, path);
    }

    /// <summary>
    /// Uses TryGetValue, so an unregistered alias yields null instead of a KeyNotFoundException.
    /// Callers receive null for names such as NameSystemLang and need to check before loading. A
    /// null alias still throws ArgumentNullException.
    /// </summary>
    public static string GetPath(string alias)
    {
        // Left unassigned here because TryGetValue's out parameter always sets it, to the stored
        // path on a hit and to null on a miss.
        string path;
        PathFinder.TryGetValue(alias, out path);
        return path;
    }

    /// <summary>
    /// Runs once, before the first access to any static field or method of PkgSetting or the first
    /// instance. Each path follows "{0}/{1}/{2}{3}", that is root, subfolder, then name with
    /// suffix. If an Add here threw because an alias was repeated, the runtime would wrap it in a
    /// TypeInitializationException and the type would stay unusable for the rest of the process.
    /// The aliases registered below are all distinct.
    /// </summary>
    static PkgSetting()
    {
        // "Data" + "/" + "game" + "/" + "sheets" + ".assetbundle" gives
        // "Data/game/sheets.assetbundle" under the key "sheets".
        RegisterPath(NameSheetData, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameSheetData, PkgSuffix));
        // Same pattern for the game data bundle: the key "config" maps to
        // "Data/game/config.assetbundle".
        RegisterPath(NameGameData, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameGameData, PkgSuffix));

        // Each language bundle uses its name as both key and file stem; NameLangWK maps to
        // "Data/game/lang_wk.assetbundle". Registration order among them does not matter because
        // the keys differ.
        RegisterPath(NameLangWK, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangWK, PkgSuffix));
        RegisterPath(NameLangEN, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangEN, PkgSuffix));
        RegisterPath(NameLangDE, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangDE, PkgSuffix));
        RegisterPath(NameLangFR, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangFR, PkgSuffix));
        RegisterPath(NameLangRU, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangRU, PkgSuffix));
        RegisterPath(NameLangES, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangES, PkgSuffix));
        // The Chinese entry keeps the hyphen in its stem: "Data/game/lang_zh-CN.assetbundle".
        RegisterPath(NameLangCN, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4GameCfg, NameLangCN, PkgSuffix));    //中文格式

        #region Logo
        // UI entries switch to Path4UI and PkgUISuffix: the key "PLo_Login" maps to
        // "Data/GUI/PLo_Login.asset".
        RegisterPath(NameUILogin, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4UI, NameUILogin, PkgUISuffix));
        #endregion

        // The literal key "PTi_Tips" has the same text as NameUIToolTip and NameUIToolTipEx, so
        // GetPath with either constant finds "Data/GUI/PTi_Tips.asset". Renaming those constants
        // does not update this entry.
        RegisterPath("PTi_Tips", string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4UI, "PTi_Tips", PkgUISuffix));
        //create player
        RegisterPath(NameUICreatePlayer, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4UI, NameUICreatePlayer, PkgUISuffix));
        //Gray
        RegisterPath(NameUIGray, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4UI, NameUIGray, PkgUISuffix));
        //LogIn
        RegisterPath(LoaingAtlasName1, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4Icon, LoaingAtlasName1, PkgUISuffix));
        // The loading atlases use Path4Icon, whose inner slash adds a level: "m002" maps to
        // "Data/GUI/Icon/m002.asset", just as "loading3" maps to "Data/GUI/Icon/loading3.asset".
        RegisterPath(LoaingAtlasName2, string.Format("{0}/{1}/{2}{3}", PkgRootPath, Path4Icon, LoaingAtlasName2, PkgUISuffix));
    }

    /// <summary>
    /// The body is empty and every member is static or const, so an instance carries no state.
    /// Constructing one still triggers the static constructor if it has not run yet.
    /// </summary>
    public PkgSetting()
    {
    }
}
