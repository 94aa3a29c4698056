/*
 * Guides the player by playing this object's Animation clips named "0", "1" and so on, shown with
 * a hand sprite. Update pauses a step when the head-hit or hand-drag flag is set, and the zombie's
 * state-change event plays the next clip once state 0 returns. Leaving state 0 while not waiting,
 * or running out of clips, ends the guide.
 */
using UnityEngine;

public enum Arrow
{
	Left,
	Right,
}

public class _TutorialController : MonoBehaviour
{
	public static _TutorialController Instance { get; private set; }

	public UISprite Hand;
	
	public int curStep = -1;
	
	private bool working = false;
	private bool waiting = false;

	void Awake()
	{
		Instance = this;
	}

	// Use this for initialization
	void Start()
	{
		Zombie.Instance.OnChangeState += (stateID) => CheckState(stateID);
	}

	public void StartTutorial()
	{
		Debug.Log("Start!!");
		// Starts at -1 so the increment in NextStep plays clip "0" first.
		curStep = -1;
		working = true;
		Hand.enabled = true;
		NextStep();
	}

	void Update()
	{
		if (Hits.isHead) 
		{ 
			WaitForNextStep();
			// Each flag is cleared after it is read, so one hit pauses the guide only once.
			Hits.isHead = false;
		}
		if (DragChuck.isHand) 
		{
			WaitForNextStep();
			DragChuck.isHand = false;
		}

		// Leaving state 0 ends the guide unless a step waits; working keeps this from repeating every frame.
		if (Zombie.Instance.currentState.id != 0 && working && !waiting)
		{ 
			EndTutorial();
			curStep = -1;
		}
	}

	private void CheckState(int stateID)
	{
		if (working)
		{
			// Only a return to state 0 during a wait advances the guide; any other change is just
			// logged.
			if (waiting && stateID == 0) 
			{
				NextStep ();
			}
			else
			{
				Debug.Log("Switch!! " + curStep);
			}
		}
	}

	private void WaitForNextStep()
	{
		Debug.Log("Wait!! " + curStep);
		GetComponent<Animation>().Stop();
		waiting = true;
		Hand.enabled = false;
	}

	private void NextStep()
	{
		waiting = false;
		curStep++;
		Debug.Log("Next!! " + curStep);
		// With three clips, steps 0 to 2 play and step 3 ends the guide.
		if (curStep < GetComponent<Animation>().GetClipCount())
		{
			Debug.Log("Next PLAY!! " + curStep);
			Hand.enabled = true;
			GetComponent<Animation>().Play(curStep.ToString());
		}
		else 
		{
			EndTutorial();
		}
	}

	public void EndTutorial()
	{
		Debug.Log("End!! " + curStep);
		working = false;
		GetComponent<Animation>().Stop();
		Hand.enabled = false;
	}
}
