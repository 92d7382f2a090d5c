using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class ingame_buttons : MonoBehaviour
{
	public virtual void Add_OrcDaVinci(int orcY)
	{
		int roll = UnityEngine.Random.Range(0, 100);
		// The helicopter clip plays only when no flyer is counted yet, so it sounds once per group
		// of flyers and not once per spawn.
		if (current_fly_orcs <= 0)
		{
			audio2.SendMessage("PlayLoop", heli);
		}
		checked
		{
			current_fly_orcs++;
		}
		// orc is typed object because its transform.position is read and written by name through
		// the UnityScript runtime helpers, not through a static type.
		object orc;
		if (GAME_LEVEL <= 25)
		{
			orc = UnityEngine.Object.Instantiate(OrcDaVinci, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		else
		{
			// The roll from the top of the method is drawn again here, so only this second draw
			// decides between OrcDaVinci and OrcDaVinciElite, each at half odds.
			roll = UnityEngine.Random.Range(0, 100);
			orc = ((roll >= 50) ? UnityEngine.Object.Instantiate(OrcDaVinciElite, new Vector3(0f, 0f, 0f), Quaternion.identity) : UnityEngine.Object.Instantiate(OrcDaVinci, new Vector3(0f, 0f, 0f), Quaternion.identity));
		}
		SetPositionAxis(orc, "x", 25);
		// x is the start, z the lane (50 down to 10, as in Add_ArmoredOrc) and y the lane's height.
		// An orcY outside 1 to 5 leaves z and y at the spawn's 0, yet they are still sent below.
		if (orcY == 1)
		{
			SetPositionAxis(orc, "z", 50);
			SetPositionAxis(orc, "y", 6.07f + offsetY);
		}
		else if (orcY == 2)
		{
			SetPositionAxis(orc, "z", 40);
			SetPositionAxis(orc, "y", 3.097f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetPositionAxis(orc, "z", 30);
			SetPositionAxis(orc, "y", 0.54f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetPositionAxis(orc, "z", 20);
			SetPositionAxis(orc, "y", -2.43f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetPositionAxis(orc, "z", 10);
			SetPositionAxis(orc, "y", -5.2f + offsetY5);
		}
		SendHeightAndLane(orc);
	}

	public virtual void Add_OrcSoldier(int orcY)
	{
		int roll = UnityEngine.Random.Range(0, 100);
		if (GAME_LEVEL == 1)
		{
			// On level 1 the roll is fixed at 40, below the 50 cut, so only plain soldiers spawn.
			roll = 40;
		}
		if (GAME_LEVEL == 2)
		{
			// On level 2 the roll is lowered by 25, so the elite chance drops from 50 in 100 to 25
			// in 100: only rolls of 75 to 99 stay at or above 50.
			roll = checked(roll - 25);
		}
		object orc;
		if (roll < 50)
		{
			orc = UnityEngine.Object.Instantiate(orcSoldier, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		else
		{
			orc = UnityEngine.Object.Instantiate(orcSoldierElite, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		SetPositionAxis(orc, "x", 15);
		if (orcY == 1)
		{
			SetPositionAxis(orc, "z", 50);
			SetPositionAxis(orc, "y", 4.38f + offsetY);
		}
		else if (orcY == 2)
		{
			SetPositionAxis(orc, "z", 40);
			SetPositionAxis(orc, "y", 1.61f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetPositionAxis(orc, "z", 30);
			SetPositionAxis(orc, "y", -1.19f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetPositionAxis(orc, "z", 20);
			SetPositionAxis(orc, "y", -4f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetPositionAxis(orc, "z", 10);
			SetPositionAxis(orc, "y", -6.8f + offsetY5);
		}
		SendHeightAndLane(orc);
	}

	public virtual void Add_Dragon(int orcY)
	{
		object dragon = default;
		if (GAME_LEVEL <= 21)
		{
			dragon = UnityEngine.Object.Instantiate(Dragon, new Vector3(0f, 0f, 0f), Quaternion.identity);
		}
		else
		{
			// Range(0, 150) gives three bands of 50, so Dragon, DragonElite1 and DragonElite2 each
			// come up one time in three.
			int roll = UnityEngine.Random.Range(0, 150);
			if (roll < 50)
			{
				dragon = UnityEngine.Object.Instantiate(Dragon, new Vector3(0f, 0f, 0f), Quaternion.identity);
			}
			else if (roll >= 50 && roll < 100)
			{
				dragon = UnityEngine.Object.Instantiate(DragonElite1, new Vector3(0f, 0f, 0f), Quaternion.identity);
			}
			else if (roll >= 100)
			{
				dragon = UnityEngine.Object.Instantiate(DragonElite2, new Vector3(0f, 0f, 0f), Quaternion.identity);
			}
		}
		SetPositionAxis(dragon, "x", 25);
		if (orcY == 1)
		{
			SetPositionAxis(dragon, "z", 50);
			SetPositionAxis(dragon, "y", 5.49f + offsetY);
		}
		else if (orcY == 2)
		{
			SetPositionAxis(dragon, "z", 40);
			SetPositionAxis(dragon, "y", 2.81f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetPositionAxis(dragon, "z", 30);
			SetPositionAxis(dragon, "y", 0.012f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetPositionAxis(dragon, "z", 20);
			SetPositionAxis(dragon, "y", -2.79f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetPositionAxis(dragon, "z", 10);
			SetPositionAxis(dragon, "y", -5.64f + offsetY5);
		}
		SendHeightAndLane(dragon);
	}

	/// <summary>
	/// Writes one axis of the spawned enemy's transform.position by name: x the start, z the lane
	/// and y the height. Every spawner but Add_ArmoredOrc and Add_OrcArcher places its enemy
	/// through here.
	/// </summary>
	private static void SetPositionAxis(object unit, string axis, object value)
	{
		object unitTransform = UnityRuntimeServices.GetProperty(unit, "transform");
		object position = UnityRuntimeServices.GetProperty(unitTransform, "position");
		RuntimeServices.SetProperty(position, axis, value);
		// position is a value type, so the changed copy must be written back in this order, inner
		// to outer, or the change is lost.
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(unitTransform, "position", position),
			new UnityRuntimeServices.MemberValueTypeChange(unit, "transform", unitTransform)
		});
	}

	private static object GetPositionAxis(object unit, string axis)
	{
		return UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(unit, "transform"), "position"), axis);
	}

	private static void SendHeightAndLane(object unit)
	{
		// SetY is sent the height and SetZ the lane, so the enemy keeps both; x is set but never
		// sent here.
		UnityRuntimeServices.Invoke(unit, "SendMessage", new object[2]
		{
			"SetY",
			GetPositionAxis(unit, "y")
		}, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(unit, "SendMessage", new object[2]
		{
			"SetZ",
			GetPositionAxis(unit, "z")
		}, typeof(MonoBehaviour));
	}
}
