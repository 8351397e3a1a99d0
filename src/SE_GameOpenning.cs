/*
 * Screen effect that takes its duration and prefab path from the "EffectTime" and "EffectPath"
 * ParamTable entries.
 */
using UnityEngine;

public class SE_GameOpenning : ScreenEffect
{
    protected override void OnInit(ParamTable data)
    {
        base.OnInit(data);

        mEffectTime     = data.GetFloat("EffectTime");
        mEffectPath     = data.GetString("EffectPath");
    }

    public override void CreateEffect()
    {
        base.CreateEffect();

        // The prefab is loaded only while mEffectObject is still null.
        if (mEffectObject == null)
        {
            mEffectObject = ObjectLoader.LoadGameObject(mEffectPath);
        }
    }
}
