using System;
using System.Collections.Generic;

/// <summary>
/// Texts for the "new unit / new war tool" notices that ingame_buttons draws in newUnit,
/// newUnitUpgrades and newWarTool. GetText returns the key itself when it has no text.
/// </summary>
[Serializable]
public class Localization
{
    private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
    {
        // newUnit and newUnitUpgrades, first line.
        { "unit_selected", "New unit available!" },
        // newUnit, second line.
        { "unit_selected2", "You can now place it from the unit bar." },
        // newUnitUpgrades, second line.
        { "unit_selected3", "This upgraded unit is now in your unit bar." },
        // newWarTool, first line (bomb, honey jar, hand, rock and other tools).
        { "unit_selected4", "New war tool available!" },
        // newWarTool, second line.
        { "unit_selected5", "You can now use it against the orcs." },
    };

    public virtual string GetText(string key)
    {
        string text;
        if (key != null && texts.TryGetValue(key, out text))
        {
            return text;
        }
        return key;
    }
}
