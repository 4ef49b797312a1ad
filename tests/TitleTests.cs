using System.IO;
using Xunit;

public class TitleTests
{
	[Fact]
	public void J2_NewGame()
	{
		string prefs = Path.GetTempFileName();
		File.WriteAllText(prefs, "Item01=1\nFlag001=1\n");
		string output = Game.Play("wait 0.6;click ButtonPush01;wait 0.9;show CanvasFade;wait 0.2;show MainCamera;show Yajirushi03;prefs", "--prefs", prefs);
		Assert.Contains("canvas on group alpha 0.99", Game.Line(output, "CanvasFade:"));
		string[] beforeAndAfter = output.Split("CanvasFade:");
		Assert.Contains("play sound01", beforeAndAfter[0]);
		Assert.DoesNotContain("scene MainScene", beforeAndAfter[0]);
		Assert.Contains("scene MainScene", beforeAndAfter[1]);
		Assert.Contains("position (0, -40, -10)", Game.Line(output, "MainCamera:"));
		Assert.Contains("image off", Game.Line(output, "Yajirushi03:"));
		Assert.Equal("prefs ", Game.Line(output, "prefs"));
	}
}
