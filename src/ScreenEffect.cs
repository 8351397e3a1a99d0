using System.Collections;
using UnityEngine;

/// <summary>
/// Base of the screen effects. ScreenEffectManager hands a new effect its settings through Init
/// and shows it through CreateEffect.
/// </summary>
public class ScreenEffect
{
    protected float mEffectTime = 0f;
    protected string mEffectPath = null;
    protected GameObject mEffectObject = null;
    int mShowing = 0;

    public float pEffectTime
    {
        get { return mEffectTime; }
    }

    public string pEffectPath
    {
        get { return mEffectPath; }
    }

    public GameObject pEffectObject
    {
        get { return mEffectObject; }
    }

    public void Init(ParamTable data)
    {
        OnInit(data);
    }

    protected virtual void OnInit(ParamTable data)
    {
    }

    /// <summary>
    /// Shows the effect object and hides it once mEffectTime seconds have passed. The subclasses
    /// load the object after this call on the first showing, so the hiding reads the field then.
    /// </summary>
    public virtual void CreateEffect()
    {
        mShowing++;
        if (mEffectObject != null)
            mEffectObject.SetActive(true);
        GameInterface.Instance.DoCoroutine(new MonoCoroutine(HideEffect), null);
    }

    IEnumerator HideEffect(ParamTable pt)
    {
        int showing = mShowing;
        yield return new WaitForSeconds(mEffectTime);
        // A later showing has its own wait, so this one leaves the object to it.
        if (showing == mShowing && mEffectObject != null)
            mEffectObject.SetActive(false);
    }
}
