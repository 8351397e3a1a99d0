/*
 * Screen effect configured from "EffectTime" and "EffectPath" in the ParamTable, after base
 * initialisation runs.
 */
using UnityEngine;

public class SE_Dash : ScreenEffect
{

    protected override void OnInit(ParamTable data)
    {
        base.OnInit(data);

        mEffectTime = data.GetFloat("EffectTime");
        mEffectPath = data.GetString("EffectPath");
    }

    public override void CreateEffect()
    {
        base.CreateEffect();

        // An already present effect object is reused, not reloaded.
        if (mEffectObject == null)
        {
            mEffectObject = ObjectLoader.LoadGameObject(mEffectPath);
        }
    }
}
