/*
 * Plain data holders for boss behaviour steps: a shared base carries an id, duration, repeat
 * interval, entry position and a list of follow-on branches. Subclasses add the fields for taunt,
 * attack, stand, death and entry steps, and attack and entry steps hold lists of per-action
 * records.
 */
using UnityEngine;
using System.Collections.Generic;

//选后跟随的分支的辅助类，目前需求只有概率判定
public class FollowingOnLogic
{
    public int logicType; //跟随的类型0-概率判断，1-固定跟随
    public int logicId; //跟随的目标编号
    public int probabilityStart; //满足该条件必须的总概率的开始点数
    public int probabilityEnd; //满足该条件的结束点数
}

public class BossLogicDataBase
{
    public int id;
    public float duration;
    public float resetTime;//间隔跳转的单位时间，如果需要重复执行，就大于0，否则是0，将只执行一遍、进行下一步   
    public Vector3 startPos;//进入场景的坐标，转向、攻击、站立都不使用
    /// <summary>
    /// This has no initializer, so it stays null until it is filled in; the same holds for the
    /// attack and entry action lists.
    /// </summary>
    public List<FollowingOnLogic> logicList;
}

public class BL_TauntData : BossLogicDataBase
{
    public float tauntDistance;//嘲讽的距离
}

public class AttackActionData
{
    public int atkId;//通过id在Boss中获得实际的攻击Action脚本 或者 从单位上直接获取（如子弹）
    public List<int> atkIndex;//第几个攻击，包含哪些攻击阶段
    public List<int> kaeshiSign;//对应action本身的延迟攻击，将其变成总流程中延迟一段时间后定点发射
    public float waitForNext;//下一次已生成的表演生成之前的延迟，否则都是执行完上一次生成下一个
}

public class BL_AttackData : BossLogicDataBase
{
    public List<AttackActionData> atkActionList;
}

/// <summary>
/// Adds no fields, so a stand step is described by the base fields alone.
/// </summary>
public class BL_StandData : BossLogicDataBase
{
}

//死亡的数据辅助类
public class BL_DeadData : BossLogicDataBase
{
    public float recycleTime;//死亡后的场景保留时间，单位秒
    public string deadEffectId;//死亡后触发的特效数据编号，用的AniComKey.xml中的表演配置
}

//进入的数据辅助类
public class EnterActionData
{
    public Vector3 localPos;//执行cachedTransform.localPos = localPos的相关坐标
    public float timeKey;//相关重力动画的时间，用来产生相应的插值
}

public class BL_EnterData : BossLogicDataBase
{
    public List<EnterActionData> enterActionList;
}
