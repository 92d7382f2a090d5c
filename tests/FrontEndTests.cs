using System.Linq;
using UnityEngine;
using Xunit;

public class FrontEndTests
{
    [Fact]
    public void LogosFadeBothLogosThenAskForTheTitleScreenOnce()
    {
        Play.Scene("logos");
        Host.Run(1f);
        Assert.Contains(Engine.lastGui, d => d.Contains("logo1"));
        Host.Run(13f);
        Assert.Contains(Engine.lastGui, d => d.Contains("logo2"));
        Host.Run(12f);
        Assert.Equal(new[] { "LoadLevel AchTitlescreen" }, Play.Log.Where(l => l.StartsWith("LoadLevel")));
    }
}
