/*
 * Sends ActuallyFightKnight with argument 1 to this GameObject's components.
 */
using System;
using UnityEngine;

[Serializable]
public class knight_menu : MonoBehaviour
{
    public virtual void FightKnight()
    {
        gameObject.SendMessage("ActuallyFightKnight", 1);
    }
}
