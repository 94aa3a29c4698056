/*
 * Runs Example.Main with frame words, then compares the controller's step, hand visibility and
 * playing clip against expected strings.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	static string Run(params string[] frames)
	{
		Example.Main(frames);
		var tutorial = _TutorialController.Instance;
		// A null clip name adds nothing, so "3 False " means no clip plays.
		return tutorial.curStep + " " + tutorial.Hand.enabled + " " + tutorial.GetComponent<Animation>().playing;
	}

	[Fact]
	public void HeadAndHandPlayTheNextClipUntilTheLast()
	{
		Assert.Equal("2 True 2", Run("start", "head", "0", "hand", "1", "0"));
		Assert.Equal("3 False ", Run("start", "head", "0", "hand", "0", "head", "0"));
	}

	[Fact]
	public void LeavingState0OrEndTutorialEndsTheGuide()
	{
		Assert.Equal("-1 False ", Run("start", "1"));
		Assert.Equal("0 False ", Run("start", "end", "head"));
	}
}
