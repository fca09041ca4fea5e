/*
 * Runs the example program with console output captured and compares its printed lines, then
 * checks two cases by hand: a collider whose tag is not "Pla", and an arrow that is given no
 * target.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	[Fact]
	public void ExampleRunsEachJob()
	{
		StringWriter output = new();
		Console.SetOut(output);
		typeof(JobTests).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
		Assert.Equal("Tractor: True\nArrow: (0.6, 0, 0.8)\nWheels: 2\nWheels: 0\n", output.ToString());
	}

	[Fact]
	public void OtherTagSwitchesNothing()
	{
		Character_Trigger trigger = new GameObject().AddComponent<Character_Trigger>();
		trigger.charactorcontrol = new GameObject();
		trigger.imagee = new GameObject();
		trigger.imagee.SetActive(false);
		// A fresh object keeps the stub's default tag "Untagged".
		trigger.OnTriggerEnter(new GameObject().AddComponent<Collider>());
		Assert.False(trigger.imagee.activeSelf);
		Assert.True(trigger.charactorcontrol.activeSelf);
	}

	[Fact]
	public void ArrowWithoutTargetHides()
	{
		DirectionalArrow arrow = new GameObject().AddComponent<DirectionalArrow>();
		arrow.gameObject.SendMessage("LateUpdate");
		Assert.False(arrow.gameObject.activeSelf);
	}
}
