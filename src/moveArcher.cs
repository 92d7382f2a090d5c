using UnityEngine;

/// <summary>
/// Orc archer: walks its lane as the armored orc does.
/// </summary>
[System.Serializable]
public class moveArcher : moveArmorOrc
{
}
