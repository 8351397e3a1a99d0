/*
 * Collects the shared names and numbers the game looks things up by: pool names, screen sizes,
 * animation state names, effect names, audio clip names, effect ids and pet skill ids. Most
 * entries are constants, so their values are built into every caller. The exceptions are
 * DEFAULT_SAVE_PATH, which is read at runtime, and GetItemVoice, a static readonly array.
 * AudioNameDef is declared in three partial parts that compile into one class, so every field name
 * must be unique across all three. ItemContentStru and OffsetUnit hold one item's placement data,
 * and Clone copies an item's fields into an existing instance so it can be reused.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 所有全局定义在此类
/// </summary>
public class GameParam
{
	// CacheData

	public const string ITEM_POOL = "ItemPool";
	/// <summary>
	/// Not const because the path is only known at runtime. It is read once, when GameParam is
	/// first accessed.
	/// </summary>
	public static string DEFAULT_SAVE_PATH = Application.persistentDataPath;
	/// <summary>
	/// These pool names are plain strings, so a misspelled literal elsewhere compiles but names
	/// another pool; referencing the constant avoids that.
	/// </summary>
	public const string ROAD_POOL = "RoadPool";
	public const string SCENERY_POOL = "SceneryPool";
	public const string EFFECT_POOL = "EffectPool";
	public const string CharaterPool = "CharaterPool";
	public const string HEROPool = "HeroPool";
	/// <summary>
	/// 1280 by 720 is the reference resolution the float copies and the aspect ratio below rely on.
	/// </summary>
	public const int DEFAULT_SCREEN_WIDTH = 1280;
	public const int DEFAULT_SCREEN_HEIGHT = 720;
	/// <summary>
	/// These are float copies of the int sizes above, so callers can divide without an int cast.
	/// </summary>
	public const float DEFAULT_SCREEN_WIDTH_F = DEFAULT_SCREEN_WIDTH;
	public const float DEFAULT_SCREEN_HEIGHT_F = DEFAULT_SCREEN_HEIGHT;
	/// <summary>
	/// This is 1280 / 720 = 1.7777…, written as a literal rather than computed from the sizes
	/// above, so changing either size leaves this value as it is.
	/// </summary>
	public const float DEFAULT_ASPECT_RATIO = 1.77777778f;
	public const float CAMERA_DISTANCE = 15.4f;
	public const int GIFT_PINK_DOG = 50001;
	public const int GIFT_MONKEY = 50003;
}

/// <summary>
/// 动画名称定义类
/// </summary>
public class AnimationDef
{
    /// <summary>
    /// Each value is spelled like its field, but lookups match the string, so renaming a field is
    /// harmless while editing a value changes what is looked up.
    /// </summary>
    public const string AttackFSM = "AttackFSM";
    public const string BehitFSM = "BehitFSM";
    public const string DashFSM = "DashFSM";
    public const string FlyFSM = "FlyFSM";
    public const string FlyLeftFSM = "FlyLeftFSM";
    public const string FlyRightFSM = "FlyRightFSM";
    public const string Jump1FSM = "Jump1FSM";
    public const string LoseFSM = "LoseFSM";
    public const string RebornFSM = "RebornFSM";
    public const string RunFSM = "RunFSM";
    public const string WinFSM = "WinFSM";
    public const string DownFSM = "DownFSM";
    public const string TurnLeftFSM = "TurnLeftFSM";
    public const string TurnRightFSM = "TurnRightFSM";
	public const string ShowFSM = "ShowFSM";
    public const string HeadBackFSM = "HeadBackFSM";
    public const string HeadBack2FSM = "HeadBack2FSM";
    /// <summary>
    /// Unlike the entries above, these two values carry no FSM suffix, and they are matched exactly
    /// as written.
    /// </summary>
    public const string Bed1 = "Bed1";
    public const string Bed2 = "Bed2";
}

/// <summary>
/// 特效名称
/// </summary>
public class EffectName {
    /// <summary>
    /// The values are lowercase although the field names are uppercase; a case-sensitive string
    /// lookup matches the lowercase text.
    /// </summary>
    public const string ATK1 = "atk1";
    public const string ATK2 = "atk2";
}

//创建音频名称
public partial class AudioNameDef
{

    public const string jump = "jump";//跳跃
    public const string luodi = "luodi";//落地
	public const string xiahua = "xiahua";
    public const string qiedao = "qiedao";
    public const string hurt = "hurt";
    public const string alive = "alive";
    public const string show = "show";//出场
    public const string start = "start";//开始
    public const string ingame = "ingame";//单局开始
    public const string attack = "attack";//攻击
	public const string item_bouns = "item_bouns";
    public const string UI_win = "UI_win";
    public const string Continued = "Continued";
    public const string Continued2 = "Continued2";
    public const string Continued3 = "Continued3";
    public const string UI_lose = "UI_lose";
    public const string tanchuang = "tanchuang";
    public const string Countdown = "Countdown";
	public const string gameOpenning = "gameOpenning";
	/// <summary>
	/// death and siwan share a meaning in their comments but have different values, so they name
	/// two separate clips.
	/// </summary>
	public const string death = "death";//死亡
	public const string chuchang = "chuchang";//出场
	public const string siwan = "siwan";//死亡
	public const string huojiang = "huojiang";//获奖
	public const string jiesuan = "jiesuan";
	public const string shibai = "shibai";
	public const string fuhuo = "fuhuo";//复活
	public const string changjinglibao = "changjinglibao";
	public const string libaotanchu = "libaotanchu";
	public const string kaishi = "kaishi";
	public const string chongci = "chongci";
	public const string huodexingxing = "huodexingxing";
	public const string Stone = "Stone";
	public const string huangguai = "huangguai";
	public const string hongguai = "hongguai";
	public const string lvguai = "lvguai";
	public const string haolihai = "haolihai";
	public const string PropUP = "PropUP";
	public const string chuchang2 = "chuchang2";
}

//创建音频名称
public partial class AudioNameDef
{
	public const string shengli = "shengli";
	/// <summary>
	/// Fifteen entries, so valid indexes run from 0 to 14; readonly stops the field from being
	/// reassigned, but any caller can still overwrite the elements.
	/// </summary>
	public static readonly string[] GetItemVoice = {
		"item_get0",
		"item_get1",
		"item_get2",
		"item_get3",
		"item_get4",
		"item_get5",
		"item_get6",
		"item_get7",
		"item_get8",
		"item_get9",
		"item_get10",
		"item_get11",
		"item_get12",
		"item_get13",
		"item_get14"
	};

}

/// <summary>
/// 所有UI音频定义在此类（与上面为平级关系，姑且分开）
/// </summary>
public partial class AudioNameDef
{

	public const string Background = "Background";
	public const string Background2 = "Background2";
	public const string Background3 = "Background3";
	public const string Background4 = "Background4";
	public const string Background5 = "Background5";
	/// <summary>
	/// The value is Button1, not Button, so the clip name differs from the field name; Reborn below
	/// is mapped to GoOn in the same way.
	/// </summary>
	public const string Button = "Button1";
	public const string Button2 = "Button2";
    public const string Coin = "Coin";//收集金币
    public const string Shield = "Shield";//获得护盾
    public const string Magnet = "Magnet";//获得磁铁
    public const string Sprint = "Sprint";//获得加速冲刺
    public const string Prop = "Prop";//获得道具
    public const string Drive = "Drive";
    public const string Lose = "Lose";
    public const string Reborn = "GoOn";
    public const string Win = "Win";
    public const string Star = "Star";
    public const string GetReward = "GetReward";
    public const string GameOpenning = "GameOpenning";
    public const string Slip = "Slip";

	public const string Gift1 = "Gift1";
	public const string Gift2 = "Gift2";

	public const string Collision = "Collision";
	public const string CollisionCar = "CollisionCar"; //碎萝卜碰撞马车
	public const string Cutroad = "Cutroad";
	public const string Boom = "Boom";
	public const string Oil = "Oil";
	public const string Alive = "Alive";
	public const string Leap = "Leap";
	public const string Flydown = "Flydown";
	public const string DownThrust = "DownThrust";
	public const string Drift = "Drift";
	public const string ReadyGo = "ReadyGo";
	public const string CountScore = "CountScore"; //数钱的音效
	
	public const string StartShow = "StartShow";
	public const string StartSpeak = "StartSpeak";
	public const string StartGame = "StartGame"; //出场动作
	public const string OnlineTip = "OnlineTip";
	public const string AddGas = "AddGas";
	public const string Sell = "Sell";
	public const string Sell2 = "Sell2";
	public const string RabbitStart = "RabbitStart";
	public const string Scan = "Scan"; 
	public const string AircraftFlight = "AircraftFlight";
	public const string ThrillingPass = "ThrillingPass";
		
 	public const string Kaishi = "Kaishi";
	public const string Fengmi = "Fengmi";
	public const string Zailaiyici = "Zailaiyici";
	public const string Beijing = "Beijing";
	public const string Zhongjiang = "Zhongjiang";
	public const string Noting = "Noting";
	public const string Next = "Next";

	public const string Beijing2 = "Beijing2";
	public const string Lianxian = "Lianxian";
	public const string Guajiang = "Guajiang";
	public const string Shupiao = "Shupiao";
	public const string Xianshi = "Xianshi";
	public const string Beijing3 = "Beijing3";
	public const string Zhuangdong = "Zhuangdong";

	public const string Prop2 = "Prop2";

}

//创建effect路 first num为骑手id，有xml配置.
public class EffectNameDef
{
    /// <summary>
    /// These ids are strings, not ints, so they are compared as text; 30001 and "30001" are not
    /// equal in a string lookup.
    /// </summary>
    public const string Jet = "30001";//喷气背夹
    public const string Small_Jet = "30002";//喷气背夹小
    public const string Plane_Jet = "30003";//战机喷气背夹
    public const string Change_Vehicle = "30004"; //载具切换动画

    //碰撞动画
    public const string PhyCollision = "10022";//碰撞效果
    public const string AnimalRunout = "10028";//动物跑出特效

    /// <summary>
    /// A suffix such as _01 is part of the string, so 10003_01 and 10003 are distinct effect names.
    /// </summary>
    public const string JetFire = "10003_01"; //喷气特效
    public const string Collision = "10004"; //碰撞动画
    public const string Magnet = "10005"; //磁铁特效
    public const string EatParticle = "10002";//吃东西粒子特效
    public const string GroundEffect = "10001_01";//落地特效   
    public const string Shield = "10001";//护盾特效
    public const string EatCoin = "10008"; //吃到的金币
    public const string CarCrash = "10009"; //碎萝卜碰撞到小汽车
    public const string Trampoline = "10011"; //弹跳
    public const string RocketFire = "10012"; //火箭
    public const string AddEnergy = "10013"; //加能量
    public const string Skidmark = "20010"; //滑行轨迹
    public const string GoldAward = "10025"; //金币+1000效果
    /// <summary>
    /// Each value joins two ids with an underscore, and the field name repeats the first one, e.g.
    /// SwitchLine13101 is 13101_10039.
    /// </summary>
    public const string SwitchLine11101 = "11101_10038";//花瓣效果
    public const string SwitchLine12101 = "12101_10038";//萤火虫效果



    public const string SwitchLine13101 = "13101_10039"; //橙子
    public const string SwitchLine14101 = "14101_10039"; //冰糖葫芦

    public const string SwitchLine15101 = "15101_10038"; //花瓣效果
    public const string SwitchLine16101 = "16101_10038"; //星星效果

}
//技能名称字典
public class PetSkillNameDef
{
    /// <summary>
    /// Each value is 52000 plus the suffix, e.g. SKILL_10 is 52010; stored as ints, they compare by
    /// number.
    /// </summary>
    public const int SKILL_1  = 52001;
    public const int SKILL_2  = 52002;
    public const int SKILL_4  = 52004;
    public const int SKILL_5  = 52005;
    public const int SKILL_6  = 52006;
    public const int SKILL_7  = 52007;
    public const int SKILL_9  = 52009;
    public const int SKILL_10 = 52010;
    public const int SKILL_11 = 52011;
    public const int SKILL_12 = 52012;

}
/// <summary>
/// Public fields with no constructor, so a new instance has null strings, a null offsetInfo list
/// and default transform values until a caller or Clone fills them.
/// </summary>
public class ItemContentStru
{
    public int id;
    public string prefabName;
    public Vector3 pos;
    /// <summary>
    /// If never set, rotate keeps the default Quaternion with all four parts zero, which is not the
    /// identity rotation.
    /// </summary>
    public Quaternion rotate;
    /// <summary>
    /// An unset scale is Vector3.zero, which would shrink anything it is applied to down to
    /// nothing.
    /// </summary>
    public Vector3 scale;
    public List<OffsetUnit> offsetInfo;
    public string otherInfo;
    public string skinId;
    public ESECTION_DATA_TYPE mType;
    /// <summary>
    /// Clone overwrites this instance rather than returning a new one; a null ics throws at the
    /// first field read. Vector3 and Quaternion are structs and copy by value, while strings are
    /// shared but cannot change.
    /// </summary>
    public void Clone(ItemContentStru ics)
    {
        id = ics.id;
        prefabName = ics.prefabName;
        pos = ics.pos;
        rotate = ics.rotate;
        scale = ics.scale;
        // This list is created if missing, emptied and then takes the source entries, so a reused
        // instance holds only the last source's offsets. The OffsetUnit objects are classes, so
        // both lists point to the same instances, and changing one offset changes it in both.
        if (offsetInfo == null)
            offsetInfo = new List<OffsetUnit>();
        offsetInfo.Clear();
        // When the source has no list, this instance keeps an empty list rather than null, so
        // later code can iterate it without a null check.
        if (ics.offsetInfo != null)
            offsetInfo.AddRange(ics.offsetInfo);
        otherInfo = ics.otherInfo;
        skinId = ics.skinId;
        mType = ics.mType;
    }
}
/// <summary>
/// Pairs an int index with a position offset and performs no checks, so any index value is
/// accepted.
/// </summary>
public class OffsetUnit
{
    public int index;
    public Vector3 offset;
}
