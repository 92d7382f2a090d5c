using System.Linq;
using UnityEngine;
using Xunit;

public class WaveTests
{
    /// <summary>A gunner firing at an orc of its lane cues the controller, whose clip audio2's
    /// AudioSource plays once.</summary>
    [Fact]
    public void AUnitsSoundCueIsPlayedByAudio2()
    {
        Play.Scene("level");
        Host.Execute("spawn Bacamarte_Shooting -5 0 50");
        Host.Execute("spawn ArmoredOrc 3 0 50");
        Host.Execute("send ArmoredOrc(Clone) SetZ 50");
        Host.Execute("send ArmoredOrc(Clone) SetDamage 5000");
        Host.Run(1.2f);
        Assert.Contains("Shotgun_audio", Host.Find("audio2").audio.oneShots);
    }
}
