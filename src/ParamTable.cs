using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A table of named settings, filled from a row of a settings file. A missing key reads as null,
/// or 0 as a float.
/// </summary>
public class ParamTable
{
    Dictionary<string, string> mParams = new Dictionary<string, string>();

    public void SetValue(string key, string value)
    {
        mParams[key] = value;
    }

    public string GetString(string key)
    {
        string value = null;
        mParams.TryGetValue(key, out value);
        return value;
    }

    public float GetFloat(string key)
    {
        string value = GetString(key);
        return value == null ? 0f : float.Parse(value, CultureInfo.InvariantCulture);
    }
}
