/*
 * Handles a unit's melee contact each frame until it dies. Update looks at every Enemy-tagged
 * object in the same z lane and less than 4 units ahead on x. For each live one it halts both
 * sides, tints them red and pauses this unit's shooting. From the second frame of contact it deals
 * CloseCombat damage at most once per 0.3 seconds. With no live enemy in front, the unit moves
 * again and later resumes shooting. Dead sets Dead_meat, which switches Update to a branch that
 * runs once.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class colisions : MonoBehaviour
{
	public int fight = 0;

	public int inside = 0;

	public int go_idle = 0;

	public int Dead_meat = 0;

	public int Give_Instructions = 0;

	public float conta = 1f;

	public GameObject MainScene;

	public float counter_sword = 0f;

	public int myUnit = 0;

	public GameObject current_gameOBJ;

	public int conta_som = 0;

	public int posX = 0;

	public int posY = 0;

	/// <summary>
	/// Counts down at 4.9 per second, and shooting resumes only at or below zero. A dead enemy in
	/// range sets it to 1, so resuming waits about 0.2 seconds (1 / 4.9).
	/// </summary>
	public float counter_to_resume_shooting = 0f;

	public int CloseCombat = 0;

	public int LongCombat = 0;

	public int AirCombat = 0;

	public int tipoUnidade = 0;

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("MainScene");
	}

	/// <summary>
	/// Stores the value that Dead passes to MainScene's ClearArrayX. Add_PositionY does the same
	/// for ClearArrayY.
	/// </summary>
	public virtual void Add_PositionX(int posicaoX)
	{
		posX = posicaoX;
	}

	public virtual void Add_PositionY(int posicaoY)
	{
		posY = posicaoY;
	}

	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(0.2f);
	}

	public virtual void Update()
	{
		if (Dead_meat == 0)
		{
			// Reset each frame so the fight sound is sent at most once per frame.
			conta_som = 0;
			// Measures seconds since the last blow, and every enemy in range shares it, so the
			// first blow in a frame resets it for the rest.
			counter_sword += 1 * Time.deltaTime;
			counter_to_resume_shooting -= 4.9f * Time.deltaTime;
			inside = 0;
			GameObject[] enemies = GameObject.FindGameObjectsWithTag("Enemy");
			int index = 0;
			for (int count = enemies.Length; index < count; index = checked(index + 1))
			{
				// For a unit at x = 10, an enemy at x = 12 is engaged and one at x = 14 is not.
				// The z values must match exactly.
				if (enemies[index].transform.position.z == transform.position.z && enemies[index].transform.position.x > transform.position.x && enemies[index].transform.position.x < transform.position.x + 4)
				{
					// Only the first enemy script found, in this fixed order, decides. If none is
					// found, deadState stays 0 and the enemy counts as alive.
					int deadState = 0;
					if (enemies[index].GetComponent(typeof(moveArmorOrc)))
					{
						deadState = ((moveArmorOrc)enemies[index].GetComponent(typeof(moveArmorOrc))).IsDead();
					}
					if (!enemies[index].GetComponent(typeof(moveArmorOrc)) && enemies[index].GetComponent(typeof(moveDragon)))
					{
						deadState = ((moveDragon)enemies[index].GetComponent(typeof(moveDragon))).IsDead();
					}
					if (!enemies[index].GetComponent(typeof(moveArmorOrc)) && !enemies[index].GetComponent(typeof(moveDragon)) && enemies[index].GetComponent(typeof(moveShieldOrc)))
					{
						deadState = ((moveShieldOrc)enemies[index].GetComponent(typeof(moveShieldOrc))).IsDead();
					}
					if (!enemies[index].GetComponent(typeof(moveArmorOrc)) && !enemies[index].GetComponent(typeof(moveDragon)) && !enemies[index].GetComponent(typeof(moveShieldOrc)) && enemies[index].GetComponent(typeof(moveOgre)))
					{
						deadState = ((moveOgre)enemies[index].GetComponent(typeof(moveOgre))).IsDead();
					}
					if (!enemies[index].GetComponent(typeof(moveArmorOrc)) && !enemies[index].GetComponent(typeof(moveDragon)) && !enemies[index].GetComponent(typeof(moveShieldOrc)) && !enemies[index].GetComponent(typeof(moveOgre)) && enemies[index].GetComponent(typeof(moveArcher)))
					{
						deadState = ((moveArcher)enemies[index].GetComponent(typeof(moveArcher))).IsDead();
					}
					if (!enemies[index].GetComponent(typeof(moveArmorOrc)) && !enemies[index].GetComponent(typeof(moveDragon)) && !enemies[index].GetComponent(typeof(moveShieldOrc)) && !enemies[index].GetComponent(typeof(moveOgre)) && !enemies[index].GetComponent(typeof(moveArcher)) && enemies[index].GetComponent(typeof(moveOrcSoldier)))
					{
						deadState = ((moveOrcSoldier)enemies[index].GetComponent(typeof(moveOrcSoldier))).IsDead();
					}
					if (deadState == 0)
					{
						enemies[index].SendMessage("Stop");
						enemies[index].SendMessage("setRed");
						gameObject.SendMessage("setRed");
						gameObject.SendMessage("StopShooting");
						inside = 1;
						// The first frame of contact only stops and tints. Blows start the next
						// frame, once fight is 1.
						if (fight == 1)
						{
							inside = 1;
							if (counter_sword > 0.3f)
							{
								enemies[index].SendMessage("setEnemy", 0);
								enemies[index].SendMessage("ApplyDamage", CloseCombat);
								enemies[index].SendMessage("changeMyEnemy", gameObject);
								counter_sword = 0f;
								if (conta_som == 0)
								{
									conta_som = 1;
									// Units 1, 4 and 6 play the sword sound, units 2, 3 and 5 the
									// punch sound, and any other value plays nothing.
									if (myUnit == 1)
									{
										MainScene.SendMessage("Sword_Fight");
									}
									else if (myUnit == 2)
									{
										MainScene.SendMessage("Punches_Fight");
									}
									else if (myUnit == 4)
									{
										MainScene.SendMessage("Sword_Fight");
									}
									else if (myUnit == 3)
									{
										MainScene.SendMessage("Punches_Fight");
									}
									else if (myUnit == 5)
									{
										MainScene.SendMessage("Punches_Fight");
									}
									else if (myUnit == 6)
									{
										MainScene.SendMessage("Sword_Fight");
									}
								}
							}
						}
						fight = 1;
					}
					else
					{
						counter_to_resume_shooting = 1f;
					}
				}
			}
			// No live enemy was in range, so the next contact again begins with a stop-only frame.
			if (inside == 0)
			{
				fight = 0;
				if (!(counter_to_resume_shooting > 0f))
				{
					gameObject.SendMessage("ResumeShooting");
				}
				gameObject.SendMessage("resumeMotion");
			}
		}
		else
		{
			if (!(Give_Instructions == 0))
			{
				return;
			}
			// Set before the scan so this branch runs only on the first frame after death.
			Give_Instructions = 1;
			GameObject[] targets = GameObject.FindGameObjectsWithTag("Enemy");
			int targetIndex = 0;
			for (int targetCount = targets.Length; targetIndex < targetCount; targetIndex = checked(targetIndex + 1))
			{
				if (targets[targetIndex].transform.position.z == transform.position.z && targets[targetIndex].transform.position.x > transform.position.x && targets[targetIndex].transform.position.x < transform.position.x + 4)
				{
					targets[targetIndex].SendMessage("isSimulation");
					targets[targetIndex].SendMessage("Advance");
					StartCoroutine_Auto(wait());
				}
			}
		}
	}

	/// <summary>
	/// Keeps red and sets green and blue to 0.6, which tints the material red.
	/// </summary>
	public virtual void setRed()
	{
		Color color = renderer.material.color;
		color.g = 0.6f;
		renderer.material.color = color;
		color = renderer.material.color;
		color.b = 0.6f;
		renderer.material.color = color;
	}

	/// <summary>
	/// Runs as a coroutine. It stops Update's combat logic, reports posX, posY and tipoUnidade to
	/// MainScene, and destroys the object two seconds later.
	/// </summary>
	public virtual IEnumerator Dead()
	{
		Dead_meat = 1;
		MainScene.SendMessage("ClearArrayX", posX);
		MainScene.SendMessage("ClearArrayY", posY);
		MainScene.SendMessage("add2DeadUnits", tipoUnidade);
		yield return new WaitForSeconds(2);
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
