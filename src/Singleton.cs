/// <summary>
/// The game's plain singletons: the first read of Instance creates the one instance.
/// </summary>
public class Singleton<T> where T : class, new()
{
    static T mInstance = null;

    public static T Instance
    {
        get
        {
            if (mInstance == null)
                mInstance = new T();
            return mInstance;
        }
    }
}
