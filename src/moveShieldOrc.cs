using UnityEngine;

/// <summary>
/// Shield orc: walks its lane as the armored orc does.
/// </summary>
[System.Serializable]
public class moveShieldOrc : moveArmorOrc
{
}
