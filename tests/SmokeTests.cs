using Xunit;

public class SmokeTests
{
    [Fact]
    public void Q_takes_the_gondola_from_the_station_to_the_base()
    {
        var play = new Play("turm").Do("down q");
        Assert.True(play.Saw("GondelObject: clip Basis_auf starts"), play.Printed);
    }
}
