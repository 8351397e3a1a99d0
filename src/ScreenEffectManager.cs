using System;
using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;

/// <summary>
/// Creates each screen effect once, from its row in the settings file, and shows it on every call.
/// </summary>
public class ScreenEffectManager : Singleton<ScreenEffectManager>
{
    public const string CONFIG_PATH = "Config/ScreenEffect";

    Dictionary<int, ScreenEffect> mEffects = new Dictionary<int, ScreenEffect>();

    /// <summary>
    /// Returns null, and creates nothing, for an id with no row.
    /// </summary>
    public ScreenEffect CreateScreenEffect(int id)
    {
        ScreenEffect effect = null;
        if (!mEffects.TryGetValue(id, out effect))
        {
            ParamTable row = ReadRow(id);
            if (row == null)
                return null;
            effect = (ScreenEffect)Activator.CreateInstance(Type.GetType(row.GetString("Class")));
            effect.Init(row);
            mEffects[id] = effect;
        }
        effect.CreateEffect();
        return effect;
    }

    ParamTable ReadRow(int id)
    {
        TextAsset config = Resources.Load<TextAsset>(CONFIG_PATH);
        foreach (XElement row in XDocument.Parse(config.text).Root.Elements())
        {
            if ((int)row.Attribute("id") != id)
                continue;
            ParamTable pt = new ParamTable();
            foreach (XAttribute attr in row.Attributes())
                pt.SetValue(attr.Name.LocalName, attr.Value);
            return pt;
        }
        return null;
    }
}
