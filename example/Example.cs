/*
 * Runs the tutorial as a console program: one object gets a three-clip Animation, a Zombie and the
 * tutorial controller, receives Awake and Start, then gets one Update after each argument's
 * action.
 */
using UnityEngine;

public static class Example
{
	public static void Main(string[] args)
	{
		var scene = new GameObject();
		scene.AddComponent<Animation>().clips = new[] { "0", "1", "2" };
		scene.AddComponent<Zombie>();
		scene.AddComponent<_TutorialController>().Hand = scene.AddComponent<UISprite>();
		scene.SendMessage("Awake");
		scene.SendMessage("Start");
		foreach (var arg in args)
		{
			// Any other word is parsed as a Zombie state id, and int.Parse throws if it is not an
			// integer.
			if (arg == "start")
				_TutorialController.Instance.StartTutorial();
			else if (arg == "end")
				_TutorialController.Instance.EndTutorial();
			else if (arg == "head")
				Hits.isHead = true;
			else if (arg == "hand")
				DragChuck.isHand = true;
			else
				Zombie.Instance.ChangeState(int.Parse(arg));
			scene.SendMessage("Update");
		}
	}
}
