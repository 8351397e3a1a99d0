/*
 * Wraps a ScriptableObject asset loaded with Resources.Load from a path. Create sets the path
 * before calling Init and returns null when Init reports failure.
 */
using UnityEngine;

public class ResScriptableObject : ResObject
{
    ScriptableObject mScriptableObject = null;

    public ResScriptableObject()
    {
    }

    public ScriptableObject pScriptableObject
    {
        get { return mScriptableObject; }
        set{ mScriptableObject = value; }
    }

    public static ResScriptableObject Create( string path )
    {
        ResScriptableObject obj = new ResScriptableObject();
        obj.pPath = path;
        if( obj.Init() == false )
            return null;
        return obj;
    }

    protected override bool OnInit()
    {
        bool ret = base.OnInit();
        if( !string.IsNullOrEmpty(mPath) )
        {
            mScriptableObject = Resources.Load<ScriptableObject>(mPath);
            // ret starts as the base result; a successful load forces it to true, while an empty
            // path or failed load leaves it unchanged.
            if( null != mScriptableObject )
            {
                ret = true;
            }
        }
        return ret;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        mScriptableObject = null;
    }
}
