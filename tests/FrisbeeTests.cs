/*
 * Drives the frisbee scene with key, wait, move and send commands, then checks the printed log,
 * the GUI draw list, object angles and static rotation fields. Frisbee runs a pipe-separated setup
 * as the play's first Do, so the key under test runs in a later Do, and Saw and Count read only
 * that Do's output. The theories pin the interlocks: holders move only with the ride at rest, open
 * holders lock the turns and the lift, the swing needs the gondola lifted, and rest keys undo only
 * a slow turn.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class FrisbeeTests
{
    /// <summary>
    /// Both commands are needed to unlock the swing: the Ride_controls_stay_locked cases show that
    /// the move to 16 alone leaves r locked, and so does the untenfahrt message with height 8.
    /// </summary>
    const string Up = "send Gondel untenfahrt|move Gondel 0 16 0";
    /// <summary>
    /// Holder 1 at z 270 and shoulder 1 at z 110 are the end angles that n needs. With this setup n
    /// starts one closing clip, while 264 or 101 in their place starts none.
    /// </summary>
    const string Closed = "move Halter1Object 0 0 0 0 0 270|move Schulter1Object 0 0 0 0 0 110";

    /// <summary>
    /// Splitting with RemoveEmptyEntries turns the default empty setup into no commands at all.
    /// </summary>
    static Play Frisbee(string setup = "") => new Play("frisbee").Do(setup.Split('|', StringSplitOptions.RemoveEmptyEntries));

    static int Count(Play play, string pattern) => Regex.Matches(play.Printed, pattern).Count;

    [Fact]
    public void Job31_b_opens_and_n_closes_the_shoulder_holders()
    {
        var holders = new[] { "1", "2", "3", "4", "5", "6", "7", "10" };
        var play = Frisbee().Do("press b");
        foreach (var n in holders) Assert.True(play.Saw($"Halter{n}Object: clip halter{n}auf starts"), play.Printed);
        Assert.True(play.Saw("Schulter9Object: clip schulter9auf starts"));
        // Moving each holder and shoulder to 270 and 110 puts them at the end angles n requires,
        // as the theory cases with 264 and 101 show.
        foreach (var n in holders) play.Do($"move Halter{n}Object 0 0 0 0 0 270", $"move Schulter{n}Object 0 0 0 0 0 110");
        play.Do("move Halter9Object 0 0 0 0 0 270", "move Schulter9Object 0 0 0 0 0 110", "press n");
        foreach (var n in holders) Assert.True(play.Saw($"Halter{n}Object: clip halter{n}zu starts"), play.Printed);
        Assert.True(play.Saw("Schulter9Object: clip schulter9zu starts"));
        // bugelblock clears halter1.geschlossen1 and bugelfrei sets it again. The other tests send
        // bugelblock to make the holders count as open.
        play.Do("send Halter1Object bugelblock");
        Assert.False(halter1.geschlossen1);
        play.Do("send Halter1Object bugelfrei");
        Assert.True(halter1.geschlossen1);
    }

    [Fact]
    public void Job32_e_turns_the_gondola_cross()
    {
        // Holding e for 0.18 s already shows 3 on GuiGondel and turns the cross past 0.1 degree.
        // The holder theory shows that this much turn blocks b, while 0.16 s does not.
        var play = Frisbee().Do("down e", "wait 0.18");
        Assert.True(play.Saw("GuiGondel: text \"3\""), play.Printed);
        Assert.InRange(play["GondelkreuzObject"].transform.eulerAngles.y, 0.1f, 1f);
    }

    [Fact]
    public void Job33_w_turns_the_platform()
    {
        var play = Frisbee().Do("down w", "wait 0.18");
        Assert.True(play.Saw("GuiPlatte: text \"3\""), play.Printed);
        Assert.InRange(play["RestObject"].transform.eulerAngles.y, 0.05f, 1f);
    }

    [Fact]
    public void Job34_q_lifts_and_a_lowers_the_gondola()
    {
        var play = Frisbee().Do("down q", "up q");
        Assert.True(play.Saw("Gondel: clip auf starts"), play.Printed);
        play.Do("send Gondel untenfahrt", "move Gondel 0 16 0", "down a", "wait 1");
        Assert.True(play.Saw("Gondel: clip ab starts"), play.Printed);
    }

    [Fact]
    public void Job35_r_swings_the_lifted_gondola()
    {
        var play = Frisbee(Up).Do("down r", "wait 0.18");
        Assert.True(play.Saw("GuiUeberschlag: text \"3\""), play.Printed);
        Assert.InRange(play["GondelObject"].transform.eulerAngles.z, 0.05f, 1f);
    }

    [Fact]
    public void Job36_status_lamps_show_cross_turned_and_holders_open()
    {
        // The 0.02 s wait after bugelblock lets one more GUI pass draw. Gui then lists the lamps
        // at x 145 for a turned cross and an open holder: two FalseLight and two TrueLight.
        var play = Frisbee().Do("down e", "wait 1", "up e", "send Halter1Object bugelblock", "wait 0.02");
        Assert.Contains("texture (145, 50, 15, 15) FalseLight", play.Gui);
        Assert.Contains("texture (145, 93, 15, 15) FalseLight", play.Gui);
        Assert.Contains("texture (145, 30, 15, 15) TrueLight", play.Gui);
        Assert.Contains("texture (145, 72, 15, 15) TrueLight", play.Gui);
    }

    [Fact]
    public void Job37_f3_and_o_switch_cameras()
    {
        var play = Frisbee().Do("press f3");
        Assert.True(play.Saw("camera3: Camera on") && play.Saw("camera1: Camera off"), play.Printed);
        play.Do("press o");
        Assert.True(play.Saw("OnrideCamera: Camera on") && play.Saw("camera3: Camera off"), play.Printed);
    }

    [Fact]
    public void Job38_escape_quits()
    {
        var play = Frisbee().Do("press escape");
        Assert.True(play.Saw("scene: application quits") && Host.QuitRequested, play.Printed);
    }

    [Theory] // the holders move only with the gondola low, platform and cross at rest, and from their end positions
    [InlineData("move Gondel 0 4.09 0", "b", 9)]
    [InlineData("move Gondel 0 4.1 0", "b", 0)]
    [InlineData("down w|wait 0.16|up w", "b", 9)]
    [InlineData("down w|wait 0.18|up w", "b", 0)]
    [InlineData("down s|wait 0.2|up s", "b", 0)]
    [InlineData("down e|wait 0.16|up e", "b", 9)]
    [InlineData("down e|wait 0.18|up e", "b", 0)]
    [InlineData("down d|wait 0.2|up d", "b", 0)]
    [InlineData("move Halter1Object 0 0 0 0 0 1.5", "b", 8)]
    [InlineData("move Schulter1Object 0 0 0 0 0 1.5", "b", 8)]
    [InlineData(Closed, "n", 1)]
    [InlineData(Closed + "|move Gondel 0 4.1 0", "n", 0)]
    [InlineData(Closed + "|down w|wait 0.18|up w", "n", 0)]
    [InlineData(Closed + "|down e|wait 0.18|up e", "n", 0)]
    [InlineData("move Halter1Object 0 0 0 0 0 264|move Schulter1Object 0 0 0 0 0 110", "n", 0)]
    [InlineData("move Halter1Object 0 0 0 0 0 270|move Schulter1Object 0 0 0 0 0 101", "n", 0)]
    public void Holders_move_only_with_the_ride_at_rest(string setup, string key, int moved)
    {
        // Setup and key run in separate Do calls, so Count sees only the clips the key started: 9
        // means every holder moved and 0 means the key was blocked. For example, a gondola at y
        // 4.09 lets b start 9 opening clips, 4.1 starts none, and holder 1 tilted to 1.5 leaves 8.
        var play = Frisbee(setup).Do("press " + key);
        Assert.Equal(moved, Count(play, key == "b" ? "auf starts" : "zu starts"));
    }

    [Theory] // open holders lock cross, platform and lift; the swing needs the gondola lifted
    [InlineData("send Halter1Object bugelblock", "e", "GuiGondel: text")]
    [InlineData("send Halter1Object bugelblock", "w", "GuiPlatte: text")]
    [InlineData("send Halter1Object bugelblock", "q", "Gondel: clip auf")]
    [InlineData("move Gondel 0 16 0", "r", "GuiUeberschlag: text")]
    [InlineData("send Gondel untenfahrt|move Gondel 0 8 0", "r", "GuiUeberschlag: text")]
    public void Ride_controls_stay_locked(string setup, string key, string effect)
    {
        // Half a second is well past the 0.18 s after which the Job tests already see each effect,
        // so a missing effect means the key is locked.
        var play = Frisbee(setup).Do("down " + key, "wait 0.5");
        Assert.False(play.Saw(effect), play.Printed);
    }

    [Fact]
    public void Y_nudges_the_cross_only_while_the_holders_are_open()
    {
        // Gondeldrehung.rotation is read as a static field. Holding y with the holders closed sets
        // it only to 0.0001, after bugelblock it becomes 0.99, and release sets it back to 0.
        var play = Frisbee().Do("down y");
        Assert.Equal(0.0001f, Gondeldrehung.rotation);
        play.Do("up y", "send Halter1Object bugelblock", "down y");
        Assert.Equal(0.99f, Gondeldrehung.rotation);
        play.Do("up y");
        Assert.Equal(0f, Gondeldrehung.rotation);
    }

    [Theory] // caps 40 / 18 / 20 both ways
    [InlineData("e", "w", "r", 1)]
    [InlineData("d", "s", "f", -1)]
    public void Rotations_stop_at_their_caps(string cross, string platform, string swing, int sign)
    {
        // Up unlocks the swing, and 8.2 s of holding drives all three turns to their caps. At the
        // caps each GUI text reads 100 with the sign of the turn, whatever the cap is in degrees.
        var play = Frisbee(Up).Do("down " + cross, "down " + platform, "down " + swing, "wait 8.2");
        Assert.Equal(new[] { 40f * sign, 18f * sign, 20f * sign }, new[] { Gondeldrehung.rotation, Plattendrehung.rotation, Überschlag.rotation });
        foreach (var text in new[] { "GuiGondel", "GuiPlatte", "GuiUeberschlag" })
            Assert.Equal((100 * sign).ToString(), play[text].GetComponent<GUIText>().text);
    }

    [Theory] // c, x, v bring a slow turn back to rest; not a faster one, nor with the gondola up
    [InlineData("", "e", "0.3", "c", true)]
    [InlineData("", "e", "0.5", "c", false)]
    [InlineData("", "d", "0.5", "c", false)]
    [InlineData("move Gondel 0 5 0", "e", "0.3", "c", false)]
    [InlineData("", "w", "0.3", "x", true)]
    [InlineData("", "w", "0.5", "x", false)]
    [InlineData("", "s", "0.5", "x", false)]
    [InlineData("move Gondel 0 5 0", "w", "0.3", "x", false)]
    [InlineData(Up, "r", "0.3", "v", true)]
    [InlineData(Up, "r", "0.5", "v", false)]
    [InlineData(Up, "f", "0.5", "v", false)]
    public void Rest_keys_return_a_slow_turn_to_zero(string setup, string turn, string seconds, string rest, bool rests)
    {
        // Only a 0.3 s turn returns to exactly 0. A 0.5 s turn in either direction, or a 0.3 s
        // turn with the gondola moved to 5, leaves rotation off zero.
        var play = Frisbee(setup).Do("down " + turn, $"wait {seconds}", "up " + turn, "down " + rest, "wait 1");
        var (rotation, angle) = rest switch
        {
            "c" => (Gondeldrehung.rotation, play["GondelkreuzObject"].transform.eulerAngles.y),
            "x" => (Plattendrehung.rotation, play["RestObject"].transform.eulerAngles.y),
            _ => (Überschlag.rotation, play["GondelObject"].transform.eulerAngles.z),
        };
        Assert.Equal(rests, rotation == 0);
        // eulerAngles wrap into 0..360, so DeltaAngle makes 359.9995 and 0.0005 both read as
        // 0.0005 from zero.
        if (rests) Assert.InRange(Math.Abs(Mathf.DeltaAngle(angle, 0)), 0f, 0.001f);
    }
}
