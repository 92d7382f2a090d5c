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
		// orc is typed object because Stats.coins is read and written by name through the
		// UnityScript runtime helpers, not through a static type.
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
		SetCoinsStat(orc, "mean", 25);
		// An orcY outside 1 to 5 leaves deviation and VALUE as the prefab had them, yet they are
		// still sent below.
		if (orcY == 1)
		{
			SetCoinsStat(orc, "deviation", 50);
			SetCoinsStat(orc, "VALUE", 6.07f + offsetY);
		}
		else if (orcY == 2)
		{
			SetCoinsStat(orc, "deviation", 40);
			SetCoinsStat(orc, "VALUE", 3.097f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetCoinsStat(orc, "deviation", 30);
			SetCoinsStat(orc, "VALUE", 0.54f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetCoinsStat(orc, "deviation", 20);
			SetCoinsStat(orc, "VALUE", -2.43f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetCoinsStat(orc, "deviation", 10);
			SetCoinsStat(orc, "VALUE", -5.2f + offsetY5);
		}
		SendCoinsMessages(orc);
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
		SetCoinsStat(orc, "mean", 15);
		if (orcY == 1)
		{
			SetCoinsStat(orc, "deviation", 50);
			SetCoinsStat(orc, "VALUE", 4.38f + offsetY);
		}
		else if (orcY == 2)
		{
			SetCoinsStat(orc, "deviation", 40);
			SetCoinsStat(orc, "VALUE", 1.61f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetCoinsStat(orc, "deviation", 30);
			SetCoinsStat(orc, "VALUE", -1.19f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetCoinsStat(orc, "deviation", 20);
			SetCoinsStat(orc, "VALUE", -4f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetCoinsStat(orc, "deviation", 10);
			SetCoinsStat(orc, "VALUE", -6.8f + offsetY5);
		}
		SendCoinsMessages(orc);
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
		SetCoinsStat(dragon, "mean", 25);
		if (orcY == 1)
		{
			SetCoinsStat(dragon, "deviation", 50);
			SetCoinsStat(dragon, "VALUE", 5.49f + offsetY);
		}
		else if (orcY == 2)
		{
			SetCoinsStat(dragon, "deviation", 40);
			SetCoinsStat(dragon, "VALUE", 2.81f + offsetY2);
		}
		else if (orcY == 3)
		{
			SetCoinsStat(dragon, "deviation", 30);
			SetCoinsStat(dragon, "VALUE", 0.012f + offsetY3);
		}
		else if (orcY == 4)
		{
			SetCoinsStat(dragon, "deviation", 20);
			SetCoinsStat(dragon, "VALUE", -2.79f + offsetY4);
		}
		else if (orcY == 5)
		{
			SetCoinsStat(dragon, "deviation", 10);
			SetCoinsStat(dragon, "VALUE", -5.64f + offsetY5);
		}
		SendCoinsMessages(dragon);
	}

	private static void SetCoinsStat(object unit, string statName, object value)
	{
		object stats = UnityRuntimeServices.GetProperty(unit, "Stats");
		object coins = UnityRuntimeServices.GetProperty(stats, "coins");
		RuntimeServices.SetProperty(coins, statName, value);
		// coins and Stats may be value types, so the changed copies must be written back in this
		// order, inner to outer, or the change is lost.
		UnityRuntimeServices.PropagateValueTypeChanges(new UnityRuntimeServices.ValueTypeChange[2]
		{
			new UnityRuntimeServices.MemberValueTypeChange(stats, "coins", coins),
			new UnityRuntimeServices.MemberValueTypeChange(unit, "Stats", stats)
		});
	}

	private static object GetCoinsStat(object unit, string statName)
	{
		return UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(UnityRuntimeServices.GetProperty(unit, "Stats"), "coins"), statName);
	}

	private static void SendCoinsMessages(object unit)
	{
		// SetCoins is sent VALUE, the lane figure, and SetKills is sent deviation; mean is set but
		// never sent here.
		UnityRuntimeServices.Invoke(unit, "SendMessage", new object[2]
		{
			"SetCoins",
			GetCoinsStat(unit, "VALUE")
		}, typeof(MonoBehaviour));
		UnityRuntimeServices.Invoke(unit, "SendMessage", new object[2]
		{
			"SetKills",
			GetCoinsStat(unit, "deviation")
		}, typeof(MonoBehaviour));
	}
}
