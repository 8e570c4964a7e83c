/*
 * Drives the turm and frisbee scenes with key presses, holds and waits, then checks the lights,
 * materials, sounds and switch angles they print. Sees looks in Printed, which holds only the
 * output of the play's latest Do. So in a chained second Do, as in the "second press starts over"
 * checks, only what followed the second press is seen. Turned and AtRest compare a switch's euler
 * angles. Count tells how often a line appeared, showing that a held key fires once and that a
 * restarted program drops its later steps.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LightShowTests
{
    static void Sees(Play play, params string[] lines)
    {
        foreach (var line in lines) Assert.True(play.Saw(line), $"missing \"{line}\" in\n{play.Printed}");
    }

    static void Turned(Play play, string name, float x, float y, float z)
    {
        var e = play[name].transform.eulerAngles;
        // Euler angles come back in 0..360, so an expected x of -12.67847 becomes 347.32153 before
        // comparing. y and z are given already in range and compared as they are, within 0.01.
        Assert.Equal((x + 360) % 360, e.x, 0.01);
        Assert.Equal(y, e.y, 0.01);
        Assert.Equal(z, e.z, 0.01);
    }

    /// <summary>
    /// Splitting on the line gives one piece more than its hits: two hits make three pieces, and
    /// minus one gives 2. Only the latest Do's output is counted.
    /// </summary>
    static int Count(Play play, string line) => play.Printed.Split(line).Length - 1;

    static void AtRest(Play play, string name) => Turned(play, name, 0, 0, 18.441f);

    [Fact] // job 16
    public void Key1_starts_running_lights_and_light_bars_key2_stops_Lauflicht()
    {
        var play = new Play("turm").Do("press 1", "wait 0.6");
        Sees(play, "Lauflicht: material Mat12", "Lichtleiste: material AN", "Lichtleiste1: material AN",
            "LichtleisteExta: material AN", "TurmT1: material AN", "Turm1T2: material AN");
        Turned(play, "schalter1", -12.67847f, 73.80429f, 8.904057f);
        Turned(play, "schalter2", -16.99811f, 66.45677f, 7.258978f);
        // Key 2 also ends the running light: within 0.6 s Lauflicht shows Matdark and the static
        // Lauflicht.test flag is false.
        play.Do("press 2", "wait 0.6");
        Assert.Equal("Matdark", play["Lauflicht"].renderer.material.name);
        Assert.False(Lauflicht.test);
        // A second press of 1 switches the bars off and takes schalter1 back to rest at once, with
        // no wait.
        play.Do("press 1");
        Assert.All(new[] { "Lichtleiste1", "TurmT2" }, name => Assert.Equal("AUS", play[name].renderer.material.name));
        AtRest(play, "schalter1");
        // Holding 1 for 0.3 s starts the run once, so Mat1 appears a single time. The newline in
        // the pattern keeps Mat12 from counting as Mat1.
        play = new Play("turm").Do("down 1", "wait 0.3", "up 1", "wait 0.1");
        Assert.Equal(1, Count(play, "Lauflicht: material Mat1\n"));
        // Only the second Do's output is checked. No Mat7 within 0.2 s of the repeat press means
        // the run began again from its early steps.
        play = new Play("turm").Do("press 1", "wait 0.2").Do("press 1", "wait 0.2"); // a second press starts over
        Assert.DoesNotContain("Lauflicht: material Mat7", play.Printed);
    }

    [Fact] // job 17
    public void Key2_lights_booths_and_lettering_and_switches_them_off()
    {
        var play = new Play("turm").Do("press 2", "wait 0.6");
        Sees(play, "BeleuchtungBudenStandlicht: material an", "LauflichtSchriftzug: material an",
            "LauflichtSchriftzugEXTRA: material an", "LichtBuden: material an", "LichtBuden1: material an",
            "F13: material AN", "  P: material AN", "  E: material AN");
        Turned(play, "schalter4", -17.39508f, 69.97296f, 6.219091f);
        Turned(play, "schalter5", -17.44916f, 70.49983f, 6.061346f);
        play.Do("press 2");
        Sees(play, "BeleuchtungBudenStandlicht: material aus", "LichtBuden1: material aus", "  P: material AUS");
        AtRest(play, "schalter5");
    }

    [Fact] // job 18
    public void Key3_runs_the_colour_program_0_switches_off_backspace_gives_white()
    {
        var play = new Play("turm").Do("press 3", "wait 1");
        Sees(play, "Licht: Light on", "Licht: light color RGBA(1, 0, 0, 1)", "Licht: light color RGBA(0, 0, 1, 1)",
            "LichtSelfIllumin: material Mat2", "ft: light color RGBA(0, 1, 0, 1)");
        // 0 stops the program within a second: Licht goes off, LichtSelfIllumin returns to Mat0,
        // and no Mat3 appears in this Do's output.
        play.Do("press 0", "wait 1");
        Sees(play, "Licht: Light off", "LichtSelfIllumin: material Mat0", "ft: light intensity 0");
        Assert.DoesNotContain("LichtSelfIllumin: material Mat3", play.Printed);
        play.Do("press backspace");
        Sees(play, "Licht: Light on", "Licht: light color RGBA(1, 1, 1, 1)", "LichtSelfIllumin: material Mat5");
        // Held 1.5 s and then left 2 s more, the program starts once: red and Mat1 each show up a
        // single time.
        play = new Play("turm").Do("down 3", "wait 1.5", "up 3", "wait 2");
        Assert.Equal(1, Count(play, "Licht: light color RGBA(1, 0, 0, 1)"));
        Assert.Equal(1, Count(play, "LichtSelfIllumin: material Mat1"));
        // In the 0.9 s after the repeat press neither green nor Mat3 appears, so the sequence went
        // back to its start.
        play.Do("press 3", "wait 1.5").Do("press 3", "wait 0.9"); // a second press starts over
        Assert.DoesNotContain("Licht: light color RGBA(0, 1, 0, 1)", play.Printed);
        Assert.DoesNotContain("LichtSelfIllumin: material Mat3", play.Printed);
    }

    [Fact] // job 19
    public void Key4_switches_the_spots_on_and_aims_them()
    {
        var play = new Play("turm").Do("press 4", "move target 10 0 0", "wait 0.1");
        Sees(play, "Spots: Light on", "SpotsEXTRA: Light on", "SpotSelfIllumin: material Mat1", "ft: light color RGBA(0, 0, 1, 1)");
        Turned(play, "schalter11", -17.41339f, 70.15012f, 6.166098f);
        Assert.Equal(90, play["SpotMove"].transform.eulerAngles.y, 0.1);
        play.Do("press 4");
        Sees(play, "Spots: Light off", "SpotsEXTRA: Light off", "SpotSelfIllumin: material Mat0");
        Assert.False(play.Script<SpotMove>("SpotMove").spot);
        AtRest(play, "schalter11");
    }

    [Fact] // job 20
    public void Key5_lights_front_and_cash_desk()
    {
        var play = new Play("turm").Do("press 5");
        Sees(play, "BeleuchtungFront: material an", "BeleuchtungKasse: Light on", "BeleuchtungKasseEXTRA: Light on",
            "ft: light intensity 2");
        Turned(play, "schalter6", -17.89722f, 75.57448f, 4.519812f);
        Turned(play, "schalter10", -17.62494f, 72.31819f, 5.513388f);
        play.Do("press 5");
        Sees(play, "BeleuchtungFront: material aus", "BeleuchtungKasse: Light off", "BeleuchtungKasseEXTRA: Light off");
        AtRest(play, "schalter8");
    }

    [Fact] // job 21
    public void Key6_cycles_the_floodlight_colours_and_0_darkens_it()
    {
        var play = new Play("turm").Do("press 6", "wait 1");
        Sees(play, "ft: light intensity 2", "ft: light color RGBA(1, 0, 1, 1)", "ft: light color RGBA(0, 1, 1, 1)");
        Assert.True(play.Script<ft>("ft").lichtwechselan);
        play.Do("press 3", "wait 3.5");
        Assert.Equal(Color.green.ToString(), play["ft"].light.color.ToString());
        play.Do("press 6", "wait 0.5", "press 0");
        Sees(play, "ft: light intensity 0");
        Assert.False(play.Script<ft>("ft").lichtwechselan);
        // The same once-only and restart checks as for keys 1 and 3: magenta appears once after a
        // 1.5 s hold, and no green appears within 0.9 s of a repeat press.
        play = new Play("turm").Do("down 6", "wait 1.5", "up 6", "wait 2");
        Assert.Equal(1, Count(play, "ft: light color RGBA(1, 0, 1, 1)"));
        play.Do("press 6", "wait 1.5").Do("press 6", "wait 0.9"); // a second press starts over
        Assert.DoesNotContain("ft: light color RGBA(0, 1, 0, 1)", play.Printed);
    }

    [Fact] // job 22
    public void Space_held_strobes_and_release_stops()
    {
        // While space is held, the strobe prints both intensity 5 and intensity 0 within 0.2 s,
        // and Licht and LichtSelfIllumin flash with it.
        var play = new Play("turm").Do("down space", "wait 0.2");
        Sees(play, "Stroboskop: light intensity 5", "Stroboskop: light intensity 0", "Licht: Light on",
            "Licht: light intensity 7", "Licht: light intensity 0", "LichtSelfIllumin: material Mat5",
            "LichtSelfIllumin: material Mat0", "ft: light intensity 5", "dia_gelb1: material weiss");
        play.Do("up space", "wait 0.2");
        Assert.False(play["Licht"].light.enabled);
        Assert.Equal("aus", play["dia_gelb1"].renderer.material.name);
        Assert.DoesNotContain("Stroboskop: light intensity 5", play.Printed);
    }

    [Fact] // job 23
    public void I_starts_the_spotlight_program_and_brightens_k_stops_and_darkens_to_night()
    {
        var play = new Play("turm").Do("press i", "wait 1");
        Sees(play, "dia_gelb1: material rot", "dia_gelb1: material blau", "TagNacht: light intensity 0.31");
        // Holding k for 0.7 s and waiting 5 s stops the program and darkens to night. dia_gelb1
        // shows aus, TagNacht is at 0, the first skybox is back, and dia_gelb1.an is false.
        play.Do("down k", "wait 0.7", "up k", "wait 5");
        Assert.Equal("aus", play["dia_gelb1"].renderer.material.name);
        Assert.Equal(0, play["TagNacht"].light.intensity);
        Assert.Equal("skyboxMaterial", RenderSettings.skybox.name);
        Assert.False(play.Script<dia_gelb1>("dia_gelb1").an);
        play.Do("down i", "wait 1.6");
        Assert.Equal(0.7f, play["TagNacht"].light.intensity);
        Assert.Equal(1, play.Script<LensFlare>("TagNacht").brightness);
        Assert.Equal("skyboxMaterial2", RenderSettings.skybox.name);
        // Both presses fall in one Do, and the j material appears only once over 5.7 s. So the
        // repeat press at 0.5 s does not produce a second j.
        play = new Play("turm").Do("press i", "wait 0.5", "press i", "wait 5.2");
        Assert.Equal(1, Count(play, "dia_gelb1: material j"));
    }

    [Fact] // job 24
    public void L_starts_the_rotating_light_and_backquote_stops_it()
    {
        var play = new Play("turm").Do("press l", "wait 1");
        Turned(play, "schalter3", -17.60419f, 72.09448f, 5.581076f);
        Assert.Equal(10, play["di"].transform.eulerAngles.y, 0.5);
        play.Do("press `", "wait 1");
        Assert.Equal(0, play.Script<di>("di").rotation);
        AtRest(play, "schalter3");
    }

    [Fact] // job 25
    public void Blue_lamp_blinks_by_itself()
    {
        var play = new Play("turm").Do("wait 1.5");
        Sees(play, "LichtSelfIllumin_rot: material blau_aus", "LichtSelfIllumin_rot: material blau_an");
    }

    [Fact] // job 26
    public void T_held_makes_fog()
    {
        var play = new Play("turm").Do("down t");
        Sees(play, "Nebel: particles start");
        Sees(play.Do("up t"), "Nebel: particles stop");
    }

    [Fact] // job 27
    public void Horn_while_h_held_and_jingles_on_function_keys()
    {
        var play = new Play("turm").Do("down h", "down insert");
        // Holding h or Insert ducks HupeObject and JingleObject to 0.2. Release restores
        // HupeObject to 1 and stops the horn sound mn.
        Sees(play, "HupeObject: sound mn plays", "HupeObject: volume 0.2", "JingleObject: volume 0.2");
        Sees(play.Do("up h", "up insert"), "HupeObject: sound mn stops", "HupeObject: volume 1");
        Sees(play.Do("press f6"), "JingleObject: sound Jingle1 plays");
        // Left shift is still held when f12 is pressed, and that press plays Jingle14, while f6
        // alone played Jingle1.
        Sees(play.Do("down left shift", "press f12"), "JingleObject: sound Jingle14 plays");
    }

    [Fact] // job 28
    public void Z_plays_the_next_song_and_u_mutes()
    {
        var play = new Play("turm").Do("press z");
        Sees(play, "Musik: sound myPlaylist1 plays");
        Turned(play, "schalter12", -17.7755089f, 74.0379944f, 4.99046898f);
        // Three presses of z play myPlaylist1 to myPlaylist3 in order. nextSong is then 0 again,
        // so the next z wraps to myPlaylist1.
        Sees(play.Do("press z", "press z"), "Musik: sound myPlaylist2 plays", "Musik: sound myPlaylist3 plays");
        Assert.Equal(0, play.Script<Musik>("Musik").nextSong);
        Sees(play.Do("press u"), "Musik: muted");
        AtRest(play, "schalter12");
        Sees(play.Do("press z"), "Musik: unmuted", "Musik: sound myPlaylist1 plays");
    }

    [Fact] // job 29
    public void Frisbee_flash_test_and_lettering_lights()
    {
        var play = new Play("frisbee").Do("press 7", "wait 0.2");
        Sees(play, "Gondelbeleuchtung: material AN", "Blitze: material AN", "UnteresLicht: material AN", "test1: material AN");
        Sees(play.Do("press 8"), "Gondelbeleuchtung: material AUS", "Blitze: material AUS", "UnteresLicht: material AUS");
        Assert.False(play.Script<test1>("test1").test);
        // v turns the three test lights to Mat2 within 2.1 s, and c then sets testlight2 back to
        // Mat1.
        Sees(play.Do("press v", "wait 2.1"), "testlight: material Mat2", "testlight1: material Mat2", "testlight2: material Mat2");
        Sees(play.Do("press c"), "testlight2: material Mat1");
        Sees(play.Do("press 9", "wait 0.2"), "  F: material AN", "  R: material AN");
        // Held for 0.9 s, 7 switches Blitze on only once. Likewise a held v sets each test light
        // to Mat1 only once.
        play = new Play("frisbee").Do("down 7", "wait 0.9", "up 7");
        Assert.Equal(1, Count(play, "Blitze: material AN"));
        play.Do("down v", "wait 1.5", "up v", "wait 2");
        Assert.All(new[] { "testlight", "testlight1", "testlight2" }, name => Assert.Equal(1, Count(play, name + ": material Mat1")));
        // One Do holds both presses. 0.7 s after the repeat press UnteresLicht is on, and 0.1 s
        // later Blitze is off, timed from the second press.
        play = new Play("frisbee").Do("press 7", "wait 0.3", "press 7", "wait 0.7"); // a second press starts over
        Assert.Equal("AN", play["UnteresLicht"].renderer.material.name);
        Assert.Equal("AUS", play.Do("wait 0.1")["Blitze"].renderer.material.name);
        // The second Do's 1.9 s shows two testlight changes and none for testlight1 or testlight2.
        // So the restarted run gets only through its first steps.
        play.Do("press v", "wait 1.5").Do("press v", "wait 1.9"); // only each one's first steps again
        Assert.Equal(new[] { 2, 0, 0 }, new[] { "testlight:", "testlight1:", "testlight2:" }.Select(name => Count(play, name)));
    }

    [Fact] // job 30
    public void Frisbee_plays_its_own_music_file_on_z_and_u_mutes()
    {
        var play = new Play("frisbee").Do("wait 0.1", "press z");
        Sees(play, "Musik: sound Placeholder plays");
        Turned(play, "schalter12", -17.77551f, 74.03799f, 4.990469f);
        Sees(play.Do("press u"), "Musik: muted");
        AtRest(play, "schalter12");
    }

    [Theory] // T toggles: a press within a second of switching off, or the release of a long one, does not switch on again
    [InlineData("turm", "1", new[] { "Lichtleiste: material AN", "Lichtleiste1: material AN", "LichtleisteExta: material AN",
        "TurmT1: material AN", "Turm1T1: material AN" })]
    [InlineData("turm", "2", new[] { "BeleuchtungBudenStandlicht: material an", "LauflichtSchriftzug: material an",
        "LauflichtSchriftzugEXTRA: material an", "LichtBuden: material an", "LichtBuden1: material an", "F13: material AN",
        "  P: material AN" })]
    [InlineData("turm", "4", new[] { "Spots: Light on", "SpotsEXTRA: Light on", "SpotSelfIllumin: material Mat1" })]
    [InlineData("turm", "5", new[] { "BeleuchtungFront: material an", "BeleuchtungKasse: Light on", "BeleuchtungKasseEXTRA: Light on" })]
    [InlineData("frisbee", "9", new[] { "  F: material AN" })]
    public void Toggle_is_locked_for_a_second_after_switching_off(string scene, string key, string[] on)
    {
        // A press, 0.6 s, and a second press leave the set switched off. The next Do presses again
        // at once, inside the lock, so none of the on lines may appear.
        var play = new Play(scene).Do($"press {key}", "wait 0.6", $"press {key}");
        play.Do($"press {key}", "wait 0.6");
        foreach (var line in on) Assert.DoesNotContain(line, play.Printed);
        // 1.1 s after switching off, the lock is over and a press switches the set on again.
        play.Do("wait 0.5", $"press {key}", "wait 0.6");
        Sees(play, on);
        // The down switches the set off. Releasing 1.2 s later, past the lock, still does not
        // switch it on, so the toggle acts on the press and not on the release.
        play.Do("wait 0.6").Do($"down {key}", "wait 1.2", $"up {key}", "wait 0.6"); // held past the second
        foreach (var line in on) Assert.DoesNotContain(line, play.Printed);
    }

    [Theory] // Insert, a playing horn or jingle duck the music to 0.2
    [InlineData("turm", "down insert", "up insert")]
    [InlineData("turm", "down h", "up h")]
    [InlineData("turm", "press f9", "wait 3")]
    [InlineData("frisbee", "down insert", "up insert")]
    [InlineData("frisbee", "down h", "up h")]
    [InlineData("frisbee", "press f9", "wait 3")]
    public void Music_is_ducked_while_insert_horn_or_jingle(string scene, string on, string off)
    {
        // Each trigger ducks Musik to 0.2 within 0.1 s. For f9, the 3 s wait lets the jingle end,
        // which brings the volume back to 1.
        var play = new Play(scene).Do(on, "wait 0.1");
        Sees(play, "Musik: volume 0.2");
        Sees(play.Do(off, "wait 0.1"), "Musik: volume 1");
    }
}
