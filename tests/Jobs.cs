// A test a job through Program's scene; a number waits that many frames.
using UnityEngine;
using Xunit;

public class Jobs
{
	[Theory]
	[InlineData("mouseX=5,Vertical=1,100", @"^Player\(9,-?0\) MainCamera\(9,-?0\) ")]
	[InlineData("mouseX=5", "aim=-90")]
	[InlineData("mouseY=5,Fire1,Fire1", @"Shot\(0,0.2\) aim=0 reload=0.04$")]
	[InlineData("mouseY=5,500", @"Enemy\(0,0\) ")]
	[InlineData("mouseY=5,500,Fire1,", @"^(?!.*Enemy\(0,0\) )")]
	[InlineData("mouseY=5,Fire1,70", "^(?!.*Shot)")]
	[InlineData("60", @"Cloud\(-1[01]\.\d,")]
	[InlineData("Escape", "Menu")]
	[InlineData("Escape,Escape", "^(?!.*Menu)")]
	[InlineData("mouseY=5,Fire1,Load", "Shot")]
	[InlineData("Vertical=1,Fire1,Vertical=0,Escape,Load", @"^Player\(0,0\) MainCamera\(0,0\) Enemy\S+ Cloud\S+ aim")]
	public void Screen(string lines, string pattern)
	{
		// Input is static, so axes from an earlier case would carry over; pressed keys are cleared
		// by each frame.
		Input.axes.Clear();
		Program.Start();
		// Each comma entry is one frame and a number n stands for n empty frames, so mouseY=5,500
		// runs 501 frames; only the last frame's output is matched.
		Assert.Matches(pattern, lines.Split(',').SelectMany(l => int.TryParse(l, out var n) ? Enumerable.Repeat("", n) : [l]).Aggregate("", (_, l) => Program.Step(l)));
	}

	[Fact]
	public void Quit()
	{
		// Quit only counts once Escape has shown the menu.
		Screen("Quit", "");
		Assert.False(Application.quit);
		Screen("Escape,Quit", "");
		Assert.True(Application.quit);
	}
}
