using UnityEngine;
using Xunit;

// One class: the stand-in's clock is static, so these tests run one after the other.
public class ShineAdColonyTests
{
	static float Progress(ShineAdColony shine) => shine.renderer.material.GetFloat("_Progress");

	static void Frames(int count)
	{
		for (int frame = 0; frame < count; frame++)
			MonoBehaviour.Frame(0.25f);
	}

	[Fact]
	public void SweepFallsParksAndRepeatsThreeSecondsLater()
	{
		var shine = new ShineAdColony { shineTime = 2 };
		Frames(1);
		shine.StartShining();
		Assert.Equal(1.4f, Progress(shine), 3);
		Frames(4);
		Assert.Equal(0.7f, Progress(shine), 3);
		Frames(4);
		Assert.Equal(-0.4f, Progress(shine));
		Frames(11);
		Assert.Equal(-0.4f, Progress(shine));
		// This frame is twenty frames, or five seconds, after StartShining: two seconds of sweep
		// plus three seconds parked.
		Frames(1);
		Assert.Equal(1.4f, Progress(shine), 3);
	}

	[Fact]
	public void RepeatsEndWhenStopIsSetOrStopShiningIsCalledInTheSweepOrTheWait()
	{
		var stopped = new ShineAdColony { shineTime = 2, stop = true };
		var cancelled = new ShineAdColony { shineTime = 2 };
		var midSweep = new ShineAdColony { shineTime = 2 };
		Frames(1);
		stopped.StartShining();
		cancelled.StartShining();
		midSweep.StartShining();
		Frames(4);
		midSweep.StopShining();
		Frames(6);
		cancelled.StopShining();
		Frames(12);
		Assert.Equal(-0.4f, Progress(stopped));
		Assert.Equal(-0.4f, Progress(cancelled));
		Assert.Equal(-0.4f, Progress(midSweep));
	}
}
