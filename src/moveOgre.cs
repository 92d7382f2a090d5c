using UnityEngine;

/// <summary>
/// Ogre: walks its lane as the armored orc does.
/// </summary>
[System.Serializable]
public class moveOgre : moveArmorOrc
{
}
