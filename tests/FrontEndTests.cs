/*
 * Checks the front-end scenes: the logo fade, the intro video ending or being skipped, camera
 * letterboxing, the menu orc's timed walk and the ScaleUp effect. Each test starts from
 * Play.Scene, advances simulated time with Host.Run, and reads drawn GUI, logged LoadLevel
 * requests, PlayerPrefs or transforms.
 */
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
        // Comparing the LoadLevel lines with a one-element array proves the title screen is asked
        // for exactly once in 26 s.
        Assert.Equal(new[] { "LoadLevel AchTitlescreen" }, Play.Log.Where(l => l.StartsWith("LoadLevel")));
    }

    [Fact]
    public void VideoAsksForTheNextSceneOnceWhenItEndsOrIsSkipped()
    {
        Play.Scene("video");
        Host.Run(1f);
        Assert.False(Screen.showCursor);
        Host.Run(3f);
        Assert.Equal(new[] { "LoadLevel -1007338643" }, Play.Log.Where(l => l.StartsWith("LoadLevel")));
        Assert.Equal(400, PlayerPrefs.GetInt("-1007339689"));
        Assert.True(Screen.showCursor);
        // Play.Scene clears the log, so the next check sees only the request caused by the skip.
        Play.Scene("video");
        Host.Run(1f);
        Host.Execute("press -1007340472");
        Host.Run(3f);
        Assert.Equal(new[] { "LoadLevel -1007338643" }, Play.Log.Where(l => l.StartsWith("LoadLevel")));
        Assert.Equal(1, PlayerPrefs.GetInt("-1007339860"));
        Assert.True(Screen.showCursor);
    }

    [Fact]
    public void LetterboxPutsBarsAboveAndBelowOnATallerScreenAndAtTheSidesOnAWiderOne()
    {
        Play.Scene("logos");
        // At 1920x1200 a 16:9 picture 1920 wide uses 1080 of 1200 rows. That gives height 0.9 and
        // y (1 - 0.9) / 2 = 0.05.
        Screen.SetResolution(1920, 1200, false);
        // The scene is loaded again after resizing, so the camera rect is worked out for the new
        // resolution.
        Host.Load("logos");
        Host.Frame();
        Rect r = Host.Find("Main Camera").camera.rect;
        Assert.Equal("0 0.05 1 0.9", Numbers(r));
        // At 2560x1080 a 16:9 picture 1080 high is 1920 wide. That gives width 0.75 and x 0.125.
        Screen.SetResolution(2560, 1080, false);
        Host.Load("logos");
        Host.Frame();
        r = Host.Find("Main Camera").camera.rect;
        Assert.Equal("0.125 0 0.75 1", Numbers(r));
    }

    [Fact]
    public void MenuOrcWalksFromItsOriginToTheDestinationKeepingItsDepth()
    {
        Play.Scene("menu");
        Host.Find("orc").transform.position = new Vector3(0f, 0f, 5f);
        Host.Execute("send orc setDestino 10,4,-3");
        Host.Run(4f);
        // Four of the walk's 8 s put the orc halfway from (0, 0) to (10, 4). Its z stays 5 rather
        // than the -3 asked for.
        Assert.Equal(new Vector3(5f, 2f, 5f).ToString(), Host.Find("orc").transform.position.ToString());
        Host.Run(5f);
        Assert.Equal(new Vector3(10f, 4f, 5f).ToString(), Host.Find("orc").transform.position.ToString());
        // A walk asked for later takes its 8 s too.
        Host.Execute("send orc setDestino 20,8,0");
        Host.Run(4f);
        Assert.Equal(new Vector3(10f, 4f, 5f).ToString(), Host.Find("orc").transform.position.ToString());
    }

    [Fact]
    public void ScaleUpGrowsToItsSizeAndPutsOutCloudsAtTheEffect()
    {
        Play.Scene("level");
        // The prefab's scale starts at zero, so after 1 s its height must lie between 0.6 and
        // 0.62.
        Scenes.Prefabs["ScaleUp"].transform.localScale = Vector3.zero;
        Host.Execute("spawn ScaleUp 4 0 30");
        Host.Run(1f);
        Assert.InRange(Host.Find("ScaleUp(Clone)").transform.localScale.y, 0.6f, 0.62f);
        GameObject[] clouds = Engine.Objects.Where(g => g && g.name == "nuvem(Clone)").ToArray();
        Assert.Equal(3, clouds.Length);
        Assert.All(clouds, g => Assert.Equal(new Vector3(4f, 0f, 30f).ToString(), g.transform.position.ToString()));
        Assert.DoesNotContain(Play.Log, l => l.Contains("Exception"));
    }

    /// <summary>
    /// Invariant culture with up to three decimals keeps the string the same in any locale. For
    /// example, 0.05 prints as "0.05" and 1 as "1".
    /// </summary>
    static string Numbers(Rect r)
    {
        return string.Join(" ", new[] { r.x, r.y, r.width, r.height }.Select(f => f.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture)));
    }
}
