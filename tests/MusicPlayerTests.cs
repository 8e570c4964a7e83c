/*
 * Drives the musik scene's track list and player buttons, then checks what the Main Camera's
 * AudioSource prints and holds. Audio reads that source directly for its clip, loop, time, volume
 * and isPlaying. Track1 to Track3 each show as 0:03 long, so waits of 3.2 to 3.5 s run a track to
 * its end. Title labels are addressed as Titel(Clone)#n, and a highlight's y is the track's index
 * counted from 0.
 */
using UnityEngine;
using Xunit;

public class MusicPlayerTests
{
    static AudioSource Audio(Play play) => play["Main Camera"].GetComponent<AudioSource>();

    [Fact]
    public void Job39_one_label_a_track_and_a_click_plays_it()
    {
        var play = new Play("musik");
        Assert.Equal("Track3", play["Titel(Clone)#3"].GetComponent<TextMesh>().text);
        play.Do("click Titel(Clone)#2");
        Assert.True(play.Saw("Main Camera: sound Track2 plays"), play.Printed);
    }

    [Fact]
    public void Job40_space_plays_and_pauses_and_the_button_follows()
    {
        var play = new Play("musik").Do("press space");
        Assert.True(play.Saw("Main Camera: sound Track1 plays") && play.Saw("PlayPause: texture pause"), play.Printed);
        play.Do("click PlayPause");
        Assert.True(play.Saw("Main Camera: sound Track1 pauses") && play.Saw("PlayPause: texture play"), play.Printed);
    }

    [Fact]
    public void Job41_next_and_back_change_the_playing_track()
    {
        var play = new Play("musik").Do("press space", "click Next");
        Assert.True(play.Saw("Main Camera: sound Track2 plays"), play.Printed);
        play.Do("press left");
        Assert.True(play.Saw("Main Camera: sound Track1 plays"), play.Printed);
    }

    [Fact]
    public void Job42_stop_ends_play_for_good()
    {
        // 3.5 s covers the rest of Track1 and nothing starts after it, so Stop does not hand on to
        // the next track.
        var play = new Play("musik").Do("press space", "click Stop");
        Assert.True(play.Saw("Main Camera: sound Track1 stops"), play.Printed);
        play.Do("wait 3.5");
        Assert.False(play.Saw("plays"), play.Printed);
    }

    [Fact]
    public void Job43_play_mode_loops_and_a_track_end_brings_the_next()
    {
        var play = new Play("musik").Do("click PlayMode");
        Assert.True(play.Saw("PlayMode: texture pm1") && Audio(play).loop, play.Printed);
        play.Do("click PlayMode");
        Assert.True(play.Saw("PlayMode: texture pm2") && play.Gui.Contains("Play mode (repeat all)"), play.Printed);
        // After the third click, the two spaces start and pause Track1. Clicking Titel 2 then
        // plays Track2, and 3.2 s later its end brings Track3.
        play.Do("click PlayMode", "press space", "press space", "click Titel(Clone)#2", "wait 3.2");
        Assert.True(play.Saw("Main Camera: sound Track3 plays"), play.Printed);
    }

    [Fact]
    public void Job44_time_display_and_seek_bar()
    {
        var play = new Play("musik").Do("press space", "wait 1");
        Assert.Contains("\"(0:01 / 0:03) Play mode (normal)\"", play.Gui);
        play.Do("scrollbar 2.5");
        Assert.Equal(2.5f, Audio(play).time);
    }

    [Fact]
    public void Job45_volume_slider()
    {
        var play = new Play("musik").Do("slider 0.3");
        Assert.True(play.Saw("Main Camera: volume 0.3"), play.Printed);
        Assert.Contains("label (5, 578, 1000, 30) \"Volume\"", play.Gui);
    }

    [Fact]
    public void Job46_down_arrow_moves_the_highlight_and_marker()
    {
        var play = new Play("musik").Do("press space", "wait 0.6", "press down");
        Assert.Equal(1f, play["Titel(Clone)"].transform.position.y);
        Assert.Equal(1f, play["Marker"].transform.position.y);
        play.Do("press down", "wait 0.6", "down down", "wait 1", "up down");
        Assert.Equal(2f, play["Titel(Clone)"].transform.position.y);
    }

    [Fact]
    public void Job47_camera_helpers_follow_the_target()
    {
        // After 2 s with the target at z 20, FollowCamera stands at z 10 to three decimals.
        // LookCamera's forward matches the unit direction to the target within 0.01.
        var play = new Play("musik").Do("move Target 0 0 20", "wait 2");
        var follow = play["FollowCamera"].transform;
        var look = play["LookCamera"].transform;
        Assert.Equal(10f, follow.position.z, 3);
        Assert.InRange((look.forward - (new Vector3(0, 0, 20) - look.position).normalized).magnitude, 0f, 0.01f);
    }

    [Theory] // next/back wrap around and leave a stopped player stopped
    [InlineData("left", 1, "Track3", 2)]
    [InlineData("right", 3, "Track1", 0)]
    public void Next_and_back_wrap_around(string key, int presses, string clip, float highlight)
    {
        var play = new Play("musik");
        // These presses come without play: left once from Track1 wraps to Track3 at y 2, right
        // three times comes round to Track1 at y 0, and the source stays stopped.
        for (var i = 0; i < presses; i++) play.Do("press " + key);
        Assert.Equal(clip, Audio(play).clip.name);
        Assert.Equal(highlight, play["Titel(Clone)"].transform.position.y);
        Assert.False(Audio(play).isPlaying);
    }

    [Theory] // end of the list: pm 0 stops, pm 1 loops, pm 2 (only with m = 2) starts over
    [InlineData(0, 1, true, false)]
    [InlineData(1, 1, false, false)]
    [InlineData(2, 1, true, false)]
    [InlineData(2, 2, true, true)]
    public void Last_track_end_follows_the_play_mode(int clicks, int m, bool ends, bool startsOver)
    {
        var play = new Play("musik");
        // m is set on the ST_playmode script before the clicks. With m at 1, two clicks end the
        // list like mode 0, while m at 2 makes them start over.
        play.Script<ST_playmode>("PlayMode").m = m;
        for (var i = 0; i < clicks; i++) play.Do("click PlayMode");
        // The wait runs in its own Do, so "plays" can only come from the track's end and not from
        // the click that started Track3.
        play.Do("click Titel(Clone)#3").Do("wait 3.5");
        Assert.Equal(ends, play.Saw("Main Camera: sound Track3 ends"));
        Assert.Equal(startsOver, play.Saw("Main Camera: sound Track1 plays"));
        Assert.Equal(startsOver, play.Saw("plays"));
    }

    [Theory] // seek and volume take the dragged value and keep it
    [InlineData("scrollbar 1.5", "\"(0:02 / 0:03) Play mode (normal)\"")]
    [InlineData("slider 0.3", "slider (25, 598, 100, 100) 0.3")]
    public void Seek_and_volume_hold_the_dragged_value(string drag, string shown)
    {
        // The drag happens while playing, and 0.8 s more play follows. A seek to 1.5 plus 0.8
        // gives 2.3 s, shown as 0:02, so the bar does not snap back.
        var play = new Play("musik").Do("press space", drag, "wait 0.8");
        Assert.Contains(shown, play.Gui);
    }

    [Fact]
    public void Seeking_to_the_end_brings_the_next_track()
    {
        // 2.9 s into a track shown as 0:03 long, 0.2 s more passes its end, so the next track
        // starts.
        var play = new Play("musik").Do("press space", "scrollbar 2.9", "wait 0.2");
        Assert.True(play.Saw("Main Camera: sound Track2 plays"), play.Printed);
    }
}
