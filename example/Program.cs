// The start: does the engine's part for one ShineAdColony and prints the time and _Progress each frame.
// Arguments: shineTime [stop: true/false] [time in seconds at which StopShining() is called once]
using System;
using UnityEngine;

var shine = new ShineAdColony { shineTime = float.Parse(args[0]) };
shine.stop = args.Length > 1 && bool.Parse(args[1]);
float stopAt = args.Length > 2 ? float.Parse(args[2]) : float.MaxValue;
shine.StartShining();
for (int frame = 0; frame < 40; frame++) {
	MonoBehaviour.Frame(0.25f);
	if (Time.time >= stopAt) {
		shine.StopShining();
		stopAt = float.MaxValue;
	}
	Console.WriteLine($"{Time.time:0.00}\t{shine.renderer.material.GetFloat("_Progress"):0.000}");
}
