using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
    public virtual void Add_HeavyOrc(int orcY)
    {
        object newOrc;
        var roll = default(int);
        // Up to level 14 only the plain heavy orc spawns. From level 15 on, Random.Range(0, 100)
        // gives an int from 0 to 99, so values below 50 keep the plain orc and the elite appears
        // with one chance in two.
        if (GAME_LEVEL <= 14)
        {
            // Every enemy is created at the origin with no rotation, then moved to its start x,
            // lane z and height y below.
            newOrc = Object.Instantiate(HeavyOrc, new Vector3(0f, 0f, 0f), Quaternion.identity);
        }
        else
        {
            roll = UnityEngine.Random.Range(0, 100);
            if (roll < 50)
            {
                newOrc = Object.Instantiate(HeavyOrc, new Vector3(0f, 0f, 0f), Quaternion.identity);
            }
            else
            {
                newOrc = Object.Instantiate(HeavyOrcElite, new Vector3(0f, 0f, 0f), Quaternion.identity);
            }
        }

        // The start x is 25 in every lane and variant, while z and y vary by lane.
        SetPositionAxis(newOrc, "x", 25);
        // The lane z falls by 10 per lane, from 50 in lane 1 to 10 in lane 5 (as in
        // Add_ArmoredOrc). The height y falls from 3.94 to -7.2, each plus that lane's own offset
        // field. If orcY is outside 1 to 5, no branch runs, so z and y stay 0 while the messages
        // are still sent.
        if (orcY == 1)
        {
            SetPositionAxis(newOrc, "z", 50);
            SetPositionAxis(newOrc, "y", 3.94f + offsetY);
        }
        else if (orcY == 2)
        {
            SetPositionAxis(newOrc, "z", 40);
            SetPositionAxis(newOrc, "y", 1.17f + offsetY2);
        }
        else if (orcY == 3)
        {
            SetPositionAxis(newOrc, "z", 30);
            SetPositionAxis(newOrc, "y", -1.6f + offsetY3);
        }
        else if (orcY == 4)
        {
            SetPositionAxis(newOrc, "z", 20);
            SetPositionAxis(newOrc, "y", -4.41f + offsetY4);
        }
        else if (orcY == 5)
        {
            SetPositionAxis(newOrc, "z", 10);
            SetPositionAxis(newOrc, "y", -7.2f + offsetY5);
        }

        // roll keeps its default 0 when GAME_LEVEL is 14 or below, so this lift applies only to an
        // elite spawned on a later level. It must run after the lane block, because it adjusts the
        // height y that block just set.
        if (roll >= 50)
        {
            // y is read back as an untyped object, so the subtraction goes through the
            // runtime operator rather than plain float arithmetic. For example, lane 1 with
            // offsetY at 0 gives 3.94 - 0.1 = 3.84.
            SetPositionAxis(newOrc, "y", RuntimeServices.InvokeBinaryOperator("-",
                GetPositionAxis(newOrc, "y"),
                0.1f));
        }

        // Both messages read the values back after every assignment, so the orc keeps the final
        // height, including any elite lift, and its lane z.
        UnityRuntimeServices.Invoke(newOrc, "SendMessage", new object[] {"SetY", GetPositionAxis(newOrc, "y")}, typeof(MonoBehaviour));
        UnityRuntimeServices.Invoke(newOrc, "SendMessage", new object[]
            {"SetZ", GetPositionAxis(newOrc, "z")}, typeof(MonoBehaviour));
    }

    /// <summary>
    /// Unlike Add_HeavyOrc, the roll is made on every call, so roll is set even when GAME_LEVEL is
    /// 16 or below. Nothing after the spawn reads it, so no lift of the height is tied to the black
    /// variant.
    /// </summary>
    public virtual void AddOgre(int orcY)
    {
        var roll = UnityEngine.Random.Range(0, 100);
        object newOgre;
        // The ogre's mixing starts after level 16, not 14.
        if (GAME_LEVEL <= 16)
        {
            newOgre = Object.Instantiate(Ogre, new Vector3(0f, 0f, 0f), Quaternion.identity);
        }
        else
        {
            if (roll < 50)
            {
                newOgre = Object.Instantiate(Ogre, new Vector3(0f, 0f, 0f), Quaternion.identity);
            }
            else
            {
                newOgre = Object.Instantiate(OgreBlack, new Vector3(0f, 0f, 0f), Quaternion.identity);
            }
        }

        SetPositionAxis(newOgre, "x", 25);
        if (orcY == 1)
        {
            SetPositionAxis(newOgre, "z", 50);
            // Lanes use the same z steps as the heavy orc, but the ogre's heights differ, from
            // 4.65 in lane 1 down to -6.51 in lane 5, plus the lane offset.
            SetPositionAxis(newOgre, "y", 4.65f + offsetY);
        }
        else if (orcY == 2)
        {
            SetPositionAxis(newOgre, "z", 40);
            SetPositionAxis(newOgre, "y", 1.84f + offsetY2);
        }
        else if (orcY == 3)
        {
            SetPositionAxis(newOgre, "z", 30);
            SetPositionAxis(newOgre, "y", -0.92f + offsetY3);
        }
        else if (orcY == 4)
        {
            SetPositionAxis(newOgre, "z", 20);
            SetPositionAxis(newOgre, "y", -3.71f + offsetY4);
        }
        else if (orcY == 5)
        {
            SetPositionAxis(newOgre, "z", 10);
            SetPositionAxis(newOgre, "y", -6.51f + offsetY5);
        }

        UnityRuntimeServices.Invoke(newOgre, "SendMessage", new object[] {"SetY", GetPositionAxis(newOgre, "y")}, typeof(MonoBehaviour));
        UnityRuntimeServices.Invoke(newOgre, "SendMessage", new object[]
            {"SetZ", GetPositionAxis(newOgre, "z")}, typeof(MonoBehaviour));
    }
}
