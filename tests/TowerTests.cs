/*
 * Drives the turm scene's ride controls by keys, clicks, sent messages and gondola moves. It
 * checks the clips, sounds, materials and overlay textures printed, along with static flags such
 * as AnlageAusEin.motor, BugelNEU.bugelzu and Hochfahrten.schnell. A test puts the gondola at a
 * stop by moving GondelObject to one of the height constants, and GondelClips reads which clips
 * GondelObject started within the latest Do. The theories map the ride each key starts at each
 * stop and speed. They also check that the motor, open bars and the bar lock hold rides back, and
 * that the auto program and quality level follow the latest choice.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class TowerTests
{
    /// <summary>
    /// Heights of GondelObject that the controls treat as stops, lowest to highest. They are
    /// strings so they drop straight into move commands.
    /// </summary>
    const string Station = "5.03145", Base = "5.692112", Lower = "13.15754", Middle = "32.96879", Top = "62.75676";

    static Play Turm(params string[] commands) => new Play("turm").Do(commands);

    /// <summary>
    /// Captures the clip name from each GondelObject start line in Printed, in order. An empty
    /// array means the latest Do started no gondola clip.
    /// </summary>
    static string[] GondelClips(Play play) =>
        Regex.Matches(play.Printed, @"GondelObject: clip (\S+) starts").Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public void Job01_motor_key_and_key_switch()
    {
        var play = Turm("press m");
        Assert.False(AnlageAusEin.motor);
        Assert.True(play.Saw("Schluessel: clip schlusselaus starts") && play.Saw("Motorsound: muted")
            && play.Saw("StartAnlage: material normal"), play.Printed);
        play.Do("click AnlageAusEin left");
        Assert.True(AnlageAusEin.motor);
        Assert.True(play.Saw("Schluessel: clip schlusselan starts") && play.Saw("Motorsound: unmuted")
            && play.Saw("StartAnlage: material gedruckt"), play.Printed);
        // The right click and n run in one Do that shows both key clips and ends with the motor
        // on, so the key goes off and back on.
        play.Do("click AnlageAusEin right", "press n");
        Assert.True(AnlageAusEin.motor && play.Saw("clip schlusselaus starts") && play.Saw("clip schlusselan starts"), play.Printed);
    }

    [Fact]
    public void Job02_lap_bars_open_and_close()
    {
        var play = Turm("press b");
        Assert.True(play.Saw("BugelObject1: clip bugel1auf starts") && play.Saw("B11: clip bugel1auf 1 starts")
            && play.Saw("B84: clip bugel8auf 4 starts") && play.Saw("BugelObject5: clip bugel5auf starts"), play.Printed);
        // Rows 2 to 4 are checked by their animation states: each of bugel{row}auf 1 to 4 must be
        // enabled after b.
        foreach (var row in new[] { 2, 3, 4 })
            Assert.All(Enumerable.Range(1, 4), n => Assert.True(play[$"BugelObject{row}"].animation[$"bugel{row}auf {n}"].enabled));
        // bugelistauf reports the bars open: 2 s later BugelNEU.bugelzu is false, and the control
        // lamps and foot switch show their off materials.
        play.Do("send BugelObject1 bugelistauf", "wait 2");
        Assert.False(BugelNEU.bugelzu);
        Assert.True(play.Saw("Bugelkontrolllampen: material AUS") && play.Saw("FreigabeFußschalter: material normal"), play.Printed);
        // Clicking ax and then Fahrpult closes the bars, starting bugel4zu on B44 and bugel8zu on
        // BugelObject8.
        play.Do("click ax", "click Fahrpult");
        Assert.True(play.Saw("ax: material gedruckt") && play.Saw("B44: clip bugel4zu starts")
            && play.Saw("Fahrpult: texture gedruckt") && play.Saw("BugelObject8: clip bugel8zu starts"), play.Printed);
        play.Do("send BugelObject1 bugelistzu", "wait 0.02");
        Assert.True(play.Saw("Bugelkontrolllampen: material AN") && play.Saw("FreigabeFußschalter: material gedruckt"), play.Printed);
    }

    [Fact]
    public void Job03_buttons_ch_and_Oeffnen_and_the_bar_lock_events()
    {
        var play = Turm("click ch");
        Assert.True(play.Saw("ch: material gedruckt") && play.Saw("GondelObject: clip Basis_auf starts"), play.Printed);
        // With the bar lock sent and the gondola at Base, Öffnen clears Basis.bugelfrei and starts
        // Basis_ab. bugelfreigeben after 4 s sets the flag again and resets both buttons.
        play.Do("send GondelObject bugelsperren", $"move GondelObject 0 {Base} 0", "click Öffnen");
        Assert.False(Basis.bugelfrei);
        Assert.True(play.Saw("Öffnen: material gedruckt") && play.Saw("GondelObject: clip Basis_ab starts"), play.Printed);
        play.Do("wait 4", "send GondelObject bugelfreigeben");
        Assert.True(Basis.bugelfrei && play.Saw("ch: material normal") && play.Saw("Öffnen: material normal"), play.Printed);
    }

    [Fact]
    public void Job04_fast_or_slow_by_key_and_lever()
    {
        // f selects slow: Hochfahrten.schnell is false and the SchnellLangsam lever sits at z 36,
        // to two decimals. The right then left clicks bring fast and z 350, and f followed by r
        // ends on fast again.
        var play = Turm("press f");
        Assert.False(Hochfahrten.schnell);
        Assert.Equal(36, play["SchnellLangsam"].transform.eulerAngles.z, 2);
        play.Do("click SchnellLangsam right", "click SchnellLangsam left");
        Assert.True(Hochfahrten.schnell);
        Assert.Equal(350, play["SchnellLangsam"].transform.eulerAngles.z, 2);
        play.Do("press f", "press r");
        Assert.True(Hochfahrten.schnell);
    }

    [Fact]
    public void Job05_Gruppe2_slow_from_the_lower_stop_rides_to_the_middle()
    {
        var play = Turm("press f", $"move GondelObject 0 {Lower} 0", "click Gruppe2");
        // FloorAnzeige mostly plays the gondola's clip with an f in front, as
        // fvuhoch_langsam_mitte here, but not always: vo_absenken pairs with fvo_basisabsenken.
        Assert.True(play.Saw("GondelObject: clip vuhoch_langsam_mitte starts") && play.Saw("FloorAnzeige: clip fvuhoch_langsam_mitte starts")
            && play.Saw("Gruppe2: material gedruckt"), play.Printed);
        play.Do("send GondelObject fahrsoundhochAN");
        Assert.True(play.Saw("GondelObject: sound hoch plays"), play.Printed);
    }

    [Fact]
    public void Job06_drop_from_the_top()
    {
        // From Top, e drops the gondola to the middle with the fallvo_m sound, and Gruppe4 then
        // drops it to the base.
        var play = Turm($"move GondelObject 0 {Top} 0", "press e");
        Assert.True(play.Saw("GondelObject: clip vo_mitte starts") && play.Saw("GondelObject: sound fallvo_m plays")
            && play.Saw("FloorAnzeige: clip fvo_mitte starts"), play.Printed);
        play.Do("click Gruppe4");
        Assert.True(play.Saw("GondelObject: clip vo_basis starts") && play.Saw("FloorAnzeige: clip fvo_basis starts")
            && play.Saw("Gruppe4: material gedruckt"), play.Printed);
    }

    [Fact]
    public void Job07_slow_lowering()
    {
        var play = Turm($"move GondelObject 0 {Top} 0", "click StartLangsamAbsenken");
        Assert.True(play.Saw("GondelObject: clip vo_absenken starts") && play.Saw("FloorAnzeige: clip fvo_basisabsenken starts")
            && play.Saw("StartLangsamAbsenken: material gedruckt"), play.Printed);
        play.Do($"move GondelObject 0 {Middle} 0", "press y");
        Assert.True(play.Saw("GondelObject: clip vm_absenken starts") && play.Saw("FloorAnzeige: clip fvo_mitteabsenken starts"), play.Printed);
    }

    [Fact]
    public void Job08_automatic_ride_programs()
    {
        // Selecting Auto2 shows SelektionAuto1 as normal, and StartFahrspiel runs the chosen Auto2
        // clip.
        var play = Turm("click SelektionAuto2", "click StartFahrspiel");
        Assert.True(play.Saw("SelektionAuto2: material gedruckt") && play.Saw("SelektionAuto1: material normal")
            && play.Saw("GondelObject: clip Auto2 starts") && play.Saw("FloorAnzeige: clip fAuto2 starts")
            && play.Saw("StartFahrspiel: material gedruckt"), play.Printed);
        play.Do("send GondelObject runtervo_m");
        Assert.True(play.Saw("GondelObject: sound fallvo_m plays"), play.Printed);
    }

    [Fact]
    public void Job09_operator_overlay()
    {
        // The 0.02 s wait lets a GUI pass draw the overlay after motor off, slow speed, open bars
        // and the top stop. The layout texture must come before the lamp at (170, 8) in the draw
        // list.
        var play = Turm("press m", "press f", "send BugelObject1 bugelistauf", $"move GondelObject 0 {Top} 0", "wait 0.02");
        foreach (var drawn in new[] { "(170, 8, 20, 20) FalseLight", "(170, 40, 20, 20) FalseLight", "(170, 90, 20, 20) TrueLight",
            "(170, 72, 20, 20) GrauLight", "(20, 0, 190, 120) layout", "(20, 120, 150, 200) turm_oben" })
            Assert.Contains("texture " + drawn, play.Gui);
        Assert.True(play.Gui.IndexOf("layout") < play.Gui.IndexOf("(170, 8, 20, 20)"), play.Gui);
    }

    [Fact]
    public void Job10_passenger_boards_and_gets_off_when_the_bars_open()
    {
        // After loge and ende, Sitmensch5 is parented to GondelObject, so moving the gondola to
        // Top keeps the same seat offset in y to three places.
        var play = Turm("send Mensch5 loge", "send Mensch5 ende");
        Assert.True(play.Saw("Max5: clip idle starts") && play.Saw("Sitmensch5: activated"), play.Printed);
        Assert.Same(play["GondelObject"].transform, play["Sitmensch5"].transform.parent);
        var seat = play["Sitmensch5"].transform.position.y - play["GondelObject"].transform.position.y;
        play.Do($"move GondelObject 0 {Top} 0");
        Assert.Equal(seat, play["Sitmensch5"].transform.position.y - play["GondelObject"].transform.position.y, 3);
        play.Do("send BugelObject1 bugelistauf", "wait 0.02");
        Assert.True(play.Saw("Sitmensch5: deactivated") && play.Saw("Mensch5: clip Moveback5 starts"), play.Printed);
        // Range(5, 9) gives Mensch5 to Mensch13. After kassestehen each walk speed is 0 at 2.9 s
        // and 0.8 by 3.1 s, so they stand for between 2.9 and 3.1 s.
        var queue = Enumerable.Range(5, 9).ToArray();
        play.Do(queue.Select(n => $"send Mensch{n} kassestehen").Append("wait 2.9").ToArray());
        Assert.All(queue, n => Assert.Equal(0, play[$"Max{n}"].animation["walk"].speed));
        play.Do("wait 0.2");
        Assert.All(queue, n => Assert.Equal(0.8f, play[$"Max{n}"].animation["walk"].speed));
    }

    [Fact]
    public void Job11_coin_counter()
    {
        var play = Turm("send PTTaler OnTriggerEnter", "send PTTaler OnTriggerEnter", "wait 0.02");
        Assert.True(play.Saw("taleranzeige: text \"12\""), play.Printed);
    }

    [Fact]
    public void Job12_i_spawns_a_visitor()
    {
        Turm("press i");
        Assert.Single(Host.Objects, o => o.name == "Besucher(Clone)");
    }

    [Fact]
    public void Job13_cameras_and_mouse_look()
    {
        var play = Turm("press f3");
        Assert.True(play.Saw("camera3: Camera on") && play.Saw("camera1: Camera off"), play.Printed);
        play.Do("down tab");
        Assert.True(play.Saw("camerapult: Camera on"), play.Printed);
        // After tab is released, a mouse move of 2 switches to camera2 and sets
        // flycamera.rotationX to 30 on camerafree.
        play.Do("up tab", "mouse 2 0");
        Assert.True(play.Saw("camera2: Camera on"), play.Printed);
        Assert.Equal(30, play.Script<flycamera>("camerafree").rotationX);
        // The middle click moves MouseLook from the controller to Main Camera. A trigger on the
        // controller then puts both at x -15.27764.
        play.Do("click First Person Controller middle");
        Assert.True(play.Saw("First Person Controller: MouseLook off") && play.Saw("Main Camera: MouseLook on"), play.Printed);
        play.Do("send First Person Controller OnTriggerEnter");
        Assert.Equal(-15.27764f, play["First Person Controller"].transform.position.x);
        Assert.Equal(-15.27764f, play["Main Camera"].transform.position.x, 3);
    }

    [Fact]
    public void Job14_pause_menu()
    {
        // Pausing mutes the listener, shows the Pause label and sets Time.timeScale to 0.
        // Fortsetzen brings listener volume and timeScale back to 1 and hides the Readme.
        var play = Turm("press escape");
        Assert.True(play.Saw("listener volume 0") && play.Gui.Contains("\"Pause\""), play.Printed);
        Assert.Equal(0, Time.timeScale);
        play.Do("button ReadMe", "show Readme");
        Assert.True(play.Saw("Readme: GUITexture on") && play.Saw("GUITexture: shown Readme"), play.Printed);
        play.Do("button Fortsetzen");
        Assert.True(play.Saw("listener volume 1") && play.Saw("Readme: GUITexture off"), play.Printed);
        Assert.Equal(1, Time.timeScale);
        play.Do("press escape", "button Beenden");
        Assert.True(Host.QuitRequested);
    }

    [Fact]
    public void Job15_LED_menu_switches_the_text()
    {
        // After 2 s the LED material shows an x offset of 0 point something. The two text buttons
        // then switch it to led2 and back to led1.
        var play = Turm("button LED-Display", "wait 2", "show LED");
        Assert.Matches(@"material led1, offset \(0\.\d+, 0\)", play.Printed);
        play.Do("button www.freefall-ride.example", "wait 0.02");
        Assert.True(play.Saw("LED: material led2"), play.Printed);
        play.Do("button DER HÖCHSTE TRANSPORTABLE FREIFALLTURM", "wait 0.02");
        Assert.True(play.Saw("LED: material led1"), play.Printed);
    }

    [Theory] // the station rides wait for the motor, closed bars and BugelNEU.funzfrei (bar clip over)
    [InlineData("press m")]
    [InlineData("send BugelObject1 bugelistauf")]
    [InlineData("press b")]
    public void Station_rides_are_blocked(string block)
    {
        // Any one of the three blocks keeps every station ride from starting: q held, v, ch and
        // StartFahrspiel start no gondola clip.
        var play = Turm(block, "down q", "up q", "press v", "click ch", "click StartFahrspiel");
        Assert.Empty(GondelClips(play));
    }

    [Fact]
    public void Nothing_moves_from_any_stop_with_the_motor_off()
    {
        var play = Turm("press m");
        // Each stop gets its own Do, so GondelClips checks only the keys and buttons pressed at
        // that stop.
        foreach (var y in new[] { Base, Lower, Middle, Top })
        {
            play.Do($"move GondelObject 0 {y} 0", "press a", "press w", "press s", "press x", "press e", "press d", "press c", "press y",
                "click Öffnen", "click Gruppe1", "click Gruppe2", "click Gruppe3", "click Gruppe4", "click Gruppe5", "click Gruppe6",
                "click StartLangsamAbsenken");
            Assert.Empty(GondelClips(play));
        }
    }

    [Fact]
    public void Bars_stay_locked_while_the_gondola_holds_them()
    {
        // Sent first, bugelsperren leaves b, ax and Fahrpult without effect: no bar clip starts,
        // and ax does not even change material.
        var play = Turm("send GondelObject bugelsperren", "press b", "click ax", "click Fahrpult");
        Assert.DoesNotContain("clip bugel", play.Printed);
        Assert.DoesNotContain("ax: material", play.Printed);
    }

    [Theory] // keys q v a w s x e d c y at each stop, fast (r) or slow (f): the clip GondelObject starts, or none
    [InlineData(Station, "r", "q=Basis_auf v=Auto1")]
    [InlineData(Base, "r", "a=Basis_ab w=vbhoch_schnell_oben s=vbhoch_schnell_mitte x=vbhoch_schnell_unten")]
    [InlineData(Base, "f", "a=Basis_ab w=vbhoch_langsam_oben s=vbhoch_langsam_mitte x=vbhoch_langsam_unten")]
    [InlineData(Lower, "r", "w=vuhoch_schnell_oben s=vuhoch_schnell_mitte c=vu_basis y=vu_absenken")]
    [InlineData(Lower, "f", "w=vuhoch_langsam_oben s=vuhoch_langsam_mitte c=vu_basis y=vu_absenken")]
    [InlineData(Middle, "r", "w=vmhoch_schnell_oben d=vm_unten c=vm_basis y=vm_absenken")]
    [InlineData(Middle, "f", "w=vmhoch_langsam_oben d=vm_unten c=vm_basis y=vm_absenken")]
    [InlineData(Top, "r", "e=vo_mitte d=vo_unten c=vo_basis y=vo_absenken")]
    public void Rides_each_stop_allows(string y, string speed, string rides)
    {
        var play = Turm($"press {speed}", $"move GondelObject 0 {y} 0");
        // Each entry reads key, equals sign, clip: "q=Basis_auf" maps q to Basis_auf through r[0]
        // and r[2..].
        var expected = rides.Split(' ').ToDictionary(r => r[0], r => r[2..]);
        foreach (var key in "qvawsxedcy")
        {
            // Each key runs in its own Do, so GondelClips holds only that key's clip, and a key
            // missing from the map must start none. At Station with r, q gives Basis_auf and a
            // gives nothing.
            play.Do($"press {key}");
            Assert.Equal(expected.TryGetValue(key, out var clip) ? new[] { clip } : new string[0], GondelClips(play));
        }
    }

    [Theory] // t/g and SelektionAuto1/2 pick the program that v starts
    [InlineData("press g", "press t", "Auto1")]
    [InlineData("press t", "press g", "Auto2")]
    [InlineData("click SelektionAuto2", "click SelektionAuto1", "Auto1")]
    [InlineData("click SelektionAuto1", "click SelektionAuto2", "Auto2")]
    public void Auto_program_follows_the_choice(string other, string choice, string program)
    {
        var play = Turm(other, choice, "press v");
        Assert.Equal(new[] { program }, GondelClips(play));
        Assert.True(play.Saw($"FloorAnzeige: clip f{program} starts"), play.Printed);
    }

    [Fact]
    public void Pause_menu_sets_each_quality_level()
    {
        var play = Turm("press escape", "button Grafik");
        foreach (var level in new[] { QualityLevel.Fastest, QualityLevel.Fast, QualityLevel.Simple, QualityLevel.Good, QualityLevel.Beautiful, QualityLevel.Fantastic })
        {
            play.Do($"button {level}");
            Assert.Equal(level, QualitySettings.currentLevel);
        }
        // After a second Grafik press, the Fastest button has no effect and the level stays
        // Fantastic.
        play.Do("button Grafik", "button Fastest");
        Assert.Equal(QualityLevel.Fantastic, QualitySettings.currentLevel);
    }
}
