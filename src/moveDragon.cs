using UnityEngine;

/// <summary>
/// Dragon: walks its lane as the armored orc does.
/// </summary>
[System.Serializable]
public class moveDragon : moveArmorOrc
{
}
