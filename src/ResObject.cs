/// <summary>
/// Base of the resource wrappers. The base loads nothing, so its OnInit reports failure; a
/// subclass reports success when its load succeeds.
/// </summary>
public class ResObject
{
    protected string mPath = null;

    public string pPath
    {
        get { return mPath; }
        set { mPath = value; }
    }

    public bool Init()
    {
        return OnInit();
    }

    protected virtual bool OnInit()
    {
        return false;
    }

    public void Destroy()
    {
        OnDestroy();
    }

    protected virtual void OnDestroy()
    {
    }
}
