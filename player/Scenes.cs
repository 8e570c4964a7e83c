// The three scenes, built in code as Unity would load them: every script of a part on the object that
// the code looks up by name, its public fields set to scene objects where they mean one and otherwise
// to blank placeholders named after the field (materials, textures, fonts, clips of a few seconds).
// Loading runs the scene's first frame, as Unity has when a player first sees it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Scenes
{
    /// <summary>
    /// Program checks its argument against this list, and Load's switch needs a case for each name.
    /// </summary>
    public static readonly string[] Names = { "turm", "frisbee", "musik" };
    const float ClipSeconds = 3;
    /// <summary>
    /// Scene objects by lookup key: a public GameObject, Transform, Camera or GUIText field of a
    /// given name resolves to the one object kept here under that name, so fields sharing a name
    /// across scripts share the object.
    /// </summary>
    static readonly Dictionary<string, GameObject> shared = new Dictionary<string, GameObject>();
    /// <summary>
    /// Keyed by type name plus field name, so a Material and a Texture2D of the same field name
    /// stay apart, while every Material field of that name gets the same instance.
    /// </summary>
    static readonly Dictionary<string, Object> placeholders = new Dictionary<string, Object>();

    public static void Load(string scene)
    {
        // Reset must come first: it empties the scene and restores the game's static fields, and
        // each GameObject made afterwards joins the new scene as it is built.
        Host.Reset(typeof(BugelNEU).Assembly);
        Host.DataPath = Path.Combine(AppContext.BaseDirectory, "Data");
        // Cleared so nothing from an earlier load is handed to the new scene's fields.
        shared.Clear();
        placeholders.Clear();
        switch (scene)
        {
            case "turm": Turm(); break;
            case "frisbee": Frisbee(); break;
            case "musik": Musik(); break;
            default: throw new ArgumentException($"no scene {scene}");
        }
        // The list is copied because Fill makes new objects, which join Host's list mid-loop;
        // objects made by Fill lie outside the copy, so their components are not filled.
        foreach (var o in Host.Objects.ToList())
            foreach (var script in o.GetComponents<MonoBehaviour>()) Fill(script);
        // This first frame runs Awake, Start, the first Update and OnGUI for the active scripts.
        Host.Frame();
    }

    static GameObject Obj(string name, GameObject parent = null)
    {
        var o = new GameObject(name);
        // A new object starts at the world origin and the parent setter keeps the world place, so
        // a new child sits at the origin until moved.
        if (parent != null) o.transform.parent = parent.transform;
        return o;
    }

    /// <summary>An object named after the script, carrying it.</summary>
    static T Own<T>() where T : MonoBehaviour, new() => Obj(typeof(T).Name).AddComponent<T>();

    static GameObject At(GameObject o, float x, float y, float z)
    {
        o.transform.position = new Vector3(x, y, z);
        return o;
    }

    /// <summary>
    /// Returns the object kept under the key or makes one named after it; the assignment expression
    /// yields the new object, so both paths return it.
    /// </summary>
    static GameObject Shared(string name) => shared.TryGetValue(name, out var o) ? o : shared[name] = Obj(name);

    /// <summary>
    /// make runs only on the first request for a given type and name.
    /// </summary>
    static T Placeholder<T>(string name, Func<T> make) where T : Object =>
        (T)(placeholders.TryGetValue(typeof(T).Name + name, out var o) ? o : placeholders[typeof(T).Name + name] = make());

    static AudioClip Clip(string name) => Placeholder(name, () => new AudioClip(name, ClipSeconds));

    /// <summary>
    /// Clips("Track", 3) gives Track1, Track2 and Track3, each cached through Clip.
    /// </summary>
    static AudioClip[] Clips(string name, int count) => Enumerable.Range(1, count).Select(i => Clip(name + i)).ToArray();

    /// <summary>
    /// Shared returns the same object on the second call; an existing T is reused rather than added
    /// again.
    /// </summary>
    static T With<T>(string objectName) where T : Component, new() => Shared(objectName).GetComponent<T>() ?? Shared(objectName).AddComponent<T>();

    /// <summary>Sets every public field that is still empty to the scene object or blank placeholder of its name.</summary>
    static void Fill(MonoBehaviour script)
    {
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A value-type field boxes to a non-null value, so float, int or bool fields are never
            // touched; only empty reference fields are filled, which keeps whatever the scene
            // builders set before Fill.
            if (field.GetValue(script) != null || field.IsNotSerialized) continue;
            var name = field.Name;
            // Types are compared exactly, so a field of a derived type falls to null; a GameObject
            // field named gondel in turm gets GondelObject, registered under that key. A
            // Texture2D[] gets three new uncached textures, name0 to name2, while AudioClip[] gets
            // name1 to name3 from the cache; ParticleSystem and LensFlare come from the script's
            // own object, not a shared one.
            object value = field.FieldType switch
            {
                var t when t == typeof(GameObject) => Shared(name),
                var t when t == typeof(Transform) => Shared(name).transform,
                var t when t == typeof(Camera) => With<Camera>(name),
                var t when t == typeof(GUIText) => Text(name),
                var t when t == typeof(Material) => Placeholder(name, () => new Material(name)),
                var t when t == typeof(Texture) || t == typeof(Texture2D) => Placeholder(name, () => new Texture2D(name)),
                var t when t == typeof(Font) => Placeholder(name, () => new Font(name)),
                var t when t == typeof(AudioClip) => Clip(name),
                var t when t == typeof(AudioClip[]) => Clips(name, 3),
                var t when t == typeof(Texture2D[]) => Enumerable.Range(0, 3).Select(i => new Texture2D(name + i)).ToArray(),
                var t when t == typeof(ParticleSystem) || t == typeof(LensFlare) => script.GetComponent(t) ?? script.gameObject.AddComponent(t),
                _ => null,
            };
            // Null leaves the field empty for types the switch does not handle.
            if (value != null) field.SetValue(script, value);
        }
    }

    static GUIText Text(string name)
    {
        var text = With<GUIText>(name);
        // A material is given only when the GUIText has none, so one set earlier is kept.
        text.material ??= new Material(name);
        return text;
    }

    static void Turm()
    {
        // Stored under gondel so every gondel field gets this object at height 5.03145 instead of
        // a new empty one.
        var gondel = At(Obj("GondelObject"), 0, 5.03145f, 0);
        shared["gondel"] = gondel;
        gondel.AddComponent<Basis>();
        gondel.AddComponent<Hochfahrten>();
        gondel.AddComponent<Runterfahrten>();
        gondel.AddComponent<AutoFahrfiguren>();
        // zeiger fields get the FloorAnzeige object, and other fields the Schluessel object.
        shared["zeiger"] = Own<FloorAnzeige>().gameObject;
        shared["other"] = Obj("Schluessel");
        Own<AnlageAusEin>();
        var bars = Obj("BugelObject1");
        // BAlt fields point to the first bar row, which also carries BugelNEU.
        shared["BAlt"] = bars;
        bars.AddComponent<Bugelreihe1>();
        bars.AddComponent<BugelNEU>();
        Obj("BugelObject2").AddComponent<Bugelreihe2>();
        Obj("BugelObject3").AddComponent<Bugelreihe3>();
        Obj("BugelObject4").AddComponent<Bugelreihe4>();
        Obj("BugelObject5").AddComponent<Bugelreihe5>();
        Obj("BugelObject6").AddComponent<Bugelreihe6>();
        Obj("BugelObject7").AddComponent<Bugelreihe7>();
        Obj("BugelObject8").AddComponent<Bugelreihe8>();
        // SchnellLangsam's object is turned 350 degrees about z.
        Own<ax>(); Own<Fahrpult>(); Own<ch>(); Own<Öffnen>(); Own<SchnellLangsam>().transform.eulerAngles = new Vector3(0, 0, 350);
        Own<StartAnlage>(); Own<Gruppe1>(); Own<Gruppe2>(); Own<Gruppe3>(); Own<Gruppe4>(); Own<Gruppe5>(); Own<Gruppe6>();
        Own<SelektionAuto1>(); Own<SelektionAuto2>(); Own<StartFahrspiel>(); Own<StartLangsamAbsenken>();
        Own<Bugelkontrolllampen>(); Own<FreigabeFußschalter>(); Own<GUIPT>(); Own<PTTaler>(); Own<Mensch>(); Own<Human>();
        var motorsound = Own<Motorsound>();
        // audio adds an AudioSource on first use; the motor clip then loops from load onward.
        motorsound.audio.clip = Clip("motorsound");
        motorsound.audio.loop = true;
        motorsound.audio.Play();
        Passengers(gondel);
        var visitor = Obj("Besucher");
        visitor.AddComponent<Mensch>();
        // As a prefab the visitor leaves Host.Objects, so it gets no frames, is not filled by Load
        // and cannot be named in commands; meinPrefab is set before Fill, so Fill leaves it.
        Host.MakePrefab(visitor);
        Own<Spawn>().meinPrefab = visitor.transform;
        Own<CameraWechsel>();
        With<Camera>("camerafree").gameObject.AddComponent<flycamera>();
        // The follower's target is set before Fill, so Fill does not replace it with a shared
        // object named target.
        With<Camera>("camera3").gameObject.AddComponent<FollowCam>().target = gondel.transform;
        var player = Obj("First Person Controller");
        player.AddComponent<MouseLook>();
        player.AddComponent<test>();
        // Main Camera is a child of the player object, and both carry MouseLook.
        var eye = Obj("Main Camera", player);
        eye.AddComponent<Camera>();
        eye.AddComponent<MouseLook>();
        Own<PauseMenu>();
        With<GUITexture>("Readme").texture = new Texture2D("Readme");
        Own<LED>();
        LightShow();
        // Sound names the music script's object Musik, so show Musik works in turm and frisbee
        // alike.
        Sound(Own<Musik>());
    }

    static void Passengers(GameObject gondel)
    {
        var kinds = new[] { typeof(AniEvent5), typeof(AniEvent6), typeof(AniEvent7), typeof(AniEvent8), typeof(AniEvent9),
            typeof(AniEvent10), typeof(AniEvent11), typeof(AniEvent12), typeof(AniEvent13) };
        var checks = new[] { typeof(Abfrage5), typeof(Abfrage6), typeof(Abfrage7), typeof(Abfrage8), typeof(Abfrage9),
            typeof(Abfrage10), typeof(Abfrage11), typeof(Abfrage12), typeof(Abfrage13) };
        for (var i = 0; i < kinds.Length; i++)
        {
            // Numbering starts at 5: i 0 gives Mensch5, Max5, Sitmensch5 and Abfrage5, up to 13
            // for i 8.
            var n = i + 5;
            var mensch = Obj("Mensch" + n);
            // Max is a child of its Mensch; Sitmensch stands alone.
            var max = Obj("Max" + n, mensch);
            var sitmensch = Obj("Sitmensch" + n);
            // The animation script and its check get the same three objects, so both act on one
            // passenger.
            foreach (var script in new[] { mensch.AddComponent(kinds[i]), Obj("Abfrage" + n).AddComponent(checks[i]) })
            {
                // Without ?. these calls require each of these types to declare public mensch,
                // sitmensch and max fields; gondel is optional.
                script.GetType().GetField("mensch").SetValue(script, mensch);
                script.GetType().GetField("sitmensch").SetValue(script, sitmensch);
                script.GetType().GetField("max").SetValue(script, max);
                script.GetType().GetField("gondel")?.SetValue(script, gondel);
            }
        }
    }

    static void LightShow()
    {
        Own<Lauflicht>(); Own<Lichtleiste>(); Own<Lichtleiste1>(); Own<LichtleisteExta>();
        var turm = Own<lauflichterTURM>();
        // Each tower gets its own T1 and T2, set here so Fill does not give both towers the shared
        // objects named T1 and T2.
        turm.T1 = Obj("TurmT1"); turm.T2 = Obj("TurmT2");
        var turm1 = Own<lauflichterTURM1>();
        turm1.T1 = Obj("Turm1T1"); turm1.T2 = Obj("Turm1T2");
        Own<BeleuchtungBudenStandlicht>();
        var schrift = Own<LauflichtSchriftzug>();
        // These timings survive Load, since Fill never touches value-type fields.
        schrift.wartestart = 0.2f; schrift.wert1 = 0.5f; schrift.wert2 = 0.5f;
        var extra = Own<LauflichtSchriftzugEXTRA>();
        extra.wartestart = 0.2f; extra.wert1 = 0.5f; extra.wert2 = 0.5f;
        var buden = Own<LichtBuden>();
        buden.wartebisaus = 1; buden.wartebiswiederan = 0.5f;
        var buden1 = Own<LichtBuden1>();
        buden1.wartebisan = 0.5f; buden1.wartebisaus = 1; buden1.wartebiswiederan = 0.5f;
        Own<lauflichtblinken>(); Own<lauflichter1>(); Own<Licht>(); Own<LichtSelfIllumin>(); Own<LichtSelfIllumin_rot>();
        Own<Spots>(); Own<SpotsEXTRA>(); Own<SpotMove>(); Own<SpotSelfIllumin>();
        Own<BeleuchtungFront>(); Own<BeleuchtungKasse>(); Own<BeleuchtungKasseEXTRA>();
        Own<ft>(); Own<Stroboskop>(); Own<dia_gelb1>(); Own<TagNacht>(); Own<di>(); Own<Nebel>();
    }

    static void Sound(MonoBehaviour music)
    {
        Obj("HupeObject").AddComponent<Hupe>();
        Obj("JingleObject").AddComponent<Jingles>();
        music.gameObject.name = "Musik";
    }

    static void Frisbee()
    {
        var swing = At(Obj("GondelObject"), 0, 16, 0);
        swing.AddComponent<Überschlag>();
        // At sets the world place after the parent, so Gondel sits at world (0, 2, 0), which under
        // the swing at height 16 is local (0, -14, 0).
        var gondel = At(Obj("Gondel", swing), 0, 2, 0);
        gondel.AddComponent<AufAb>();
        Obj("GondelkreuzObject").AddComponent<Gondeldrehung>();
        Obj("RestObject").AddComponent<Plattendrehung>();
        Obj("Halter1Object").AddComponent<halter1>();
        Obj("Halter2Object").AddComponent<halter2>();
        Obj("Halter3Object").AddComponent<halter3>();
        Obj("Halter4Object").AddComponent<halter4>();
        Obj("Halter5Object").AddComponent<halter5>();
        Obj("Halter6Object").AddComponent<halter6>();
        Obj("Halter7Object").AddComponent<halter7>();
        Obj("Halter10Object").AddComponent<halter10>();
        // Halter9Object and the Schulter objects below carry no script and are present only by
        // name.
        Obj("Halter9Object");
        Obj("Schulter9Object").AddComponent<schulter9>();
        foreach (var n in new[] { 1, 2, 3, 4, 5, 6, 7, 10 }) Obj($"Schulter{n}Object");
        Own<Kontrolllampen>(); Own<CameraChange>(); Own<Exit>();
        Own<Blitze>().zeit3 = 0.5f;
        Own<Gondelbeleuchtung>();
        Own<UnteresLicht>().zeit3 = 0.5f;
        Own<test1>(); Own<testlight>(); Own<testlight1>(); Own<testlight2>(); Own<FrisbeeSchriftzug>();
        // Here the MusikAustausch object takes the name Musik.
        Sound(Own<MusikAustausch>());
    }

    static void Musik()
    {
        var eye = Obj("Main Camera");
        eye.AddComponent<Camera>();
        eye.AddComponent<AudioSource>();
        var main = eye.AddComponent<ST_main>();
        // ST_seek gets three play-mode names, and ST_playmode below starts at m 2.
        eye.AddComponent<ST_seek>().pm = new[] { "normal", "loop", "repeat all" };
        eye.AddComponent<ST_volume>();
        // Track1 to Track3 are set before Fill, so this music array is kept.
        main.music = Clips("Track", 3);
        var label = Obj("Titel");
        label.AddComponent<TextMesh>();
        label.AddComponent<ST_selectMusic>();
        // Titel becomes a prefab after its components are added, so it gets no frames itself;
        // mselect refers to it.
        Host.MakePrefab(label);
        main.mselect = label.transform;
        With<GUITexture>("PlayPause").gameObject.AddComponent<ST_playPause>();
        With<GUITexture>("PlayMode").gameObject.AddComponent<ST_playmode>().m = 2;
        Obj("Next").AddComponent<ST_next>();
        Obj("Back").AddComponent<ST_back>();
        Obj("Stop").AddComponent<ST_stop>();
        Obj("Marker").AddComponent<ST_marker>();
        // Fields named target get this object.
        shared["target"] = Obj("Target");
        Obj("FollowCamera").AddComponent<SmoothFollow>();
        At(Obj("LookCamera"), 10, 2, 0).AddComponent<SmoothLookAt>();
    }
}
