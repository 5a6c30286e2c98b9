using UnityEngine;
using Xunit;

public class MenuTests : OyunTesti
{
	[Fact]
	public void HelpAndCreditsOpenAndGoBack_EscapeClosingASubScreenDoesNotQuit()
	{
		Tikla("HELP");
		Assert.True(Goruluyor("GOAL"));
		Tikla("CREDITS");
		Assert.True(Goruluyor("CODER"));
		Tikla("BACK");
		Assert.True(Goruluyor("START"));

		Tikla("HELP");
		Tus(KeyCode.Escape);
		Assert.True(Goruluyor("START"));
		Tus(KeyCode.Escape);
		Assert.False(Motor.CikisIstendi);
	}
}
