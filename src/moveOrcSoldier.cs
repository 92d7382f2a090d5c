using UnityEngine;

/// <summary>
/// Orc soldier: walks its lane as the armored orc does.
/// </summary>
[System.Serializable]
public class moveOrcSoldier : moveArmorOrc
{
}
