/*
 * Drives menu-side components through the World harness and checks what a player would see or keep
 * afterwards: active states, texts, PlayerPrefs keys, the active or loaded scenes and Host.Records
 * entries. Most tests build their components with Built or Host.Build, then move them forward with
 * clicks, held buttons, frames or elapsed seconds. Several tests build a second instance after the
 * first has acted, to show that a choice such as an accepted prompt or a dismissed panel is
 * remembered rather than kept per object.
 */
using System.Linq;
using AsPerSpec;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests : World
{
    [Fact]
    public void Language_buttons_switch_the_texts_and_the_buy_labels_read_it_on_first_enable()
    {
        var intro = Built(() => Scene.Fill(Scene.Add<intro_kieli>("intro")));
        var kielet = Scene.Add<kielivalinta>("kielet");
        // A language click changes the intro text only after a Host.Frame, so the assert comes one
        // frame later.
        Host.Click(Scene.Button("English", kielet.englanti));
        Host.Frame();
        Assert.Equal("Continue", intro.jatkabuttoni.text);
        Host.Click(Scene.Button("Suomi", kielet.suomi));
        Host.Frame();
        Assert.Equal("Jatka", intro.jatkabuttoni.text);

        // The labels are built after kieli 2 and selected_car 2 are stored, so muskelitxtEN is
        // already active right after building.
        PlayerPrefs.SetInt("kieli", 2);
        PlayerPrefs.SetInt("selected_car", 2);
        var labels = Built(() => Scene.Fill(Scene.Add<ostonappitekstit>("labels")));
        Assert.True(labels.muskelitxtEN.activeSelf);
    }

    [Fact]
    public void Intro_loads_index_after_12_s_and_the_prompt_shows_after_4_s()
    {
        var prompt = Built(() => Scene.Fill(Scene.Add<uiStartti>("ui"))).painaNayttoa;
        Scene.Add<introfilmi>("film");
        // 3.9 s and then 0.2 s bracket the 4 s prompt. A further 7.8 s (11.9 s in total) and then
        // 0.2 s bracket the 12 s load of index.
        Host.Run(3.9f);
        Assert.False(prompt.activeSelf);
        Host.Run(0.2f);
        Assert.True(prompt.activeSelf);
        Host.Run(7.8f);
        Assert.Empty(Host.LoadedScenes);
        Host.Run(0.2f);
        Assert.Equal("index", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void A_locked_city_level_loads_nothing_and_an_unlocked_one_stores_the_level()
    {
        var buttons = Scene.Add<citybuttonit>("buttons");
        var badge = Built(() => Scene.UI<Image>("badge"));
        // The badge starts disabled with b2 set. Without lapi1city, clicking kakkonen loads no
        // scene and the badge stays off.
        badge.enabled = false;
        badge.gameObject.AddComponent<nappulakuvat>().b2 = true;
        Host.Frame();
        Host.Click(Scene.Button("2", buttons.kakkonen));
        Host.Frame();
        Assert.Empty(Host.LoadedScenes);
        Assert.False(badge.enabled);

        // With lapi1city and lapi2city both set, the same click stores selected_sublvl 2 and loads
        // Menu_car, and the new badge turns on.
        PlayerPrefs.SetInt("lapi1city", 1);
        PlayerPrefs.SetInt("lapi2city", 1);
        var badge2 = Built(() => Scene.UI<Image>("badge2"));
        badge2.enabled = false;
        badge2.gameObject.AddComponent<nappulakuvat>().b2 = true;
        Host.Frame();
        Host.Click(Scene.Button("2", buttons.kakkonen));
        Host.Frame();
        Assert.Equal(2, PlayerPrefs.GetInt("selected_sublvl"));
        Assert.Equal("Menu_car", SceneManager.GetActiveScene().name);
        Assert.True(badge2.enabled);
    }

    [Fact]
    public void Adventure_opens_after_city_4_once_accepted()
    {
        PlayerPrefs.SetInt("lapi4city", 1);
        var avaus = Built(() => Scene.Fill(Scene.Add<adventureavaus>("avaus")));
        Host.Frame();
        Assert.True(avaus.AdventureOnnittelu.activeSelf);
        // Accepting deactivates the whole avaus object. A later adventurenavain then shows
        // Adventure_CUP because lapi4city is still 1.
        Host.Click(Scene.Button("OK", avaus.adventurehyvaksytty));
        Host.Frame();
        Assert.False(avaus.gameObject.activeSelf);

        var cup = Built(() => Scene.Fill(Scene.Add<adventurenavain>("navain"))).Adventure_CUP;
        Host.Frame();
        Assert.True(cup.activeSelf);
    }

    [Fact]
    public void Mute_button_toggles_the_sound_and_is_remembered()
    {
        var mute = Built(() =>
        {
            var m = Scene.Fill(Scene.Add<muteAANI>("music"));
            m.gameObject.AddComponent<AudioSource>();
            return m;
        });
        var source = mute.GetComponent<AudioSource>();
        Host.Frame();
        // The mute button is held for one frame and released on the next. After the release the
        // source is muted, the image is shown and muteI is stored as 1.
        Host.SetButton("mute", true);
        Host.Frame();
        Host.SetButton("mute", false);
        Host.Frame();
        Assert.True(source.mute);
        Assert.True(mute.image.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("muteI"));

        PlayerPrefs.SetInt("kieli", 2);
        var text = Built(() => Scene.Fill(Scene.Add<Mutetaa>("musicText")));
        Host.Frame();
        // Mutetaa is built after kieli is set to 2, so the music label reads "Music OFF" once
        // mutenappi is clicked.
        Host.Click(Scene.Button("music", text.mutenappi));
        Host.Frame();
        Assert.Equal("Music OFF", text.aanetpaallepois.text);
    }

    [Fact]
    public void Digit_carousel_carries_into_the_next_digit_at_its_last_item()
    {
        // Builds one digit with three toggles, the first switched on. first and last are bound to
        // items 0 and 2, and nextDigit links to the higher digit (null for the highest).
        ButtonControl Digit(string name, ButtonControl next)
        {
            var d = Scene.Add<ButtonControl>(name);
            d.gameObject.AddComponent<CarouselRotator>();
            var items = Enumerable.Range(0, 3).Select(i => Scene.UI<Toggle>(name + i, d.transform)).ToArray();
            items[0].isOn = true;
            d.first = items[0];
            d.last = items[2];
            d.nextDigit = next;
            return d;
        }
        ButtonControl tens = null, ones = null;
        Host.Build(() => { tens = Digit("tens", null); ones = Digit("ones", tens); });
        Host.Frame();
        // Two forward moves take ones from item 0 to item 2 without a carry, so tens still shows
        // its first item.
        ones.Move(true);
        ones.Move(true);
        Assert.True(tens.first.isOn);
        // A third move wraps ones back to its first item and carries one step into tens, turning
        // on its item 1.
        ones.Move(true);
        Assert.True(ones.first.isOn);
        Assert.True(tens.GetComponentsInChildren<Toggle>()[1].isOn);
        // Moving back from the first item wraps ones to its last item and also steps tens back to
        // its first.
        ones.Move(false);
        Assert.True(ones.last.isOn);
        Assert.True(tens.first.isOn);
    }

    [Fact]
    public void Consent_nickname_rating_and_one_time_panel()
    {
        var options = Built(() => Scene.Fill(Scene.Add<canvasOptions>("options")));
        options.Tietosuojakysely.SetActive(true);
        // With the consent panel active, the first frame hides canvas.
        options.canvas.SetActive(true);
        Host.Frame();
        Assert.False(options.canvas.activeSelf);
        Host.Click(Scene.Button("accept", options.hyvaksyn));
        // After accepting, a second canvasOptions created later hides its own consent panel, so
        // the acceptance outlives the first instance.
        Host.Build(() => Scene.Fill(Scene.Add<canvasOptions>("options2")).Tietosuojakysely.SetActive(true));
        Host.Frame();
        Assert.False(All<canvasOptions>()[1].Tietosuojakysely.activeSelf);

        var nick = Built(() => Scene.Fill(Scene.Add<nimimerkki>("nick")));
        Host.Frame();
        Assert.False(nick.jatkabtn.activeSelf);
        // jatkabtn stays hidden until GetInput supplies a name. The name is then stored under
        // pelaajanimi.
        nick.GetInput("Kimi");
        Host.Frame();
        Assert.True(nick.jatkabtn.activeSelf);
        Assert.Equal("Kimi", PlayerPrefs.GetString("pelaajanimi"));

        // With kaynnistyskerrat at 8, ratekys is active after the first frame.
        PlayerPrefs.SetInt("kaynnistyskerrat", 8);
        var rate = Built(() => Scene.Fill(Scene.Add<ratekysely>("rate")));
        Host.Frame();
        Assert.True(rate.ratekys.activeSelf);

        var panel = Scene.Add<UIMaailmatauki>("panel");
        // The press hides the panel at once. A new UIMaailmatauki made afterwards is inactive
        // within two frames, so the press is remembered.
        Host.Click(Scene.Button("ok", panel.namiskapressed));
        Assert.False(panel.gameObject.activeSelf);
        var again = Scene.Add<UIMaailmatauki>("panel again");
        Host.Frame();
        Host.Frame();
        Assert.False(again.gameObject.activeSelf);
    }

    [Fact]
    public void Recording_metadata_names_the_level_and_the_thumbnail_shows_after_a_recording()
    {
        PlayerPrefs.SetInt("selected_sublvl", 7);
        // With citymaailma true and sublevel 7, the first frame records metadata naming City 7.
        Scene.Add<uitutomenubuttonit>("menu").citymaailma = true;
        Host.Frame();
        Assert.Contains("Everyplay.SetMetadata level City 7", Host.Records);

        var sprite = Built(() =>
        {
            var r = Scene.Add<SpriteRenderer>("thumb");
            r.gameObject.AddComponent<LastThumbnailSprite>();
            return r;
        });
        // Stopping a recording sets the thumbnail sprite and starting one clears it. A stop after
        // 1.1 s of recording sets it again.
        Everyplay.StopRecording();
        Assert.NotNull(sprite.sprite);
        Everyplay.StartRecording();
        Assert.Null(sprite.sprite);
        Host.Run(1.1f);
        Everyplay.StopRecording();
        Assert.NotNull(sprite.sprite);

        var shown = sprite.sprite;
        // After OpenScene, another start and stop pair leaves the same sprite object in place.
        Host.OpenScene("next");
        Everyplay.StartRecording();
        Everyplay.StopRecording();
        Assert.Same(shown, sprite.sprite);
    }

    [Fact]
    public void Tiles_are_spawned_at_the_nearest_markers()
    {
        var lvl = Built(() =>
        {
            for (int i = 1; i <= 6; i++)
            {
                // Each tag laatta1 to laatta6 gets two markers, at 10·i and 10·i + 100.
                Scene.Obj("a", null, "laatta" + i, new Vector3(10 * i, 0, 0));
                Scene.Obj("b", null, "laatta" + i, new Vector3(10 * i + 100, 0, 0));
            }
            var d = Scene.Fill(Scene.Add<d_lvl>("level"));
            d.Platta1.SetActive(true);
            return d;
        });
        // With Platta1 active, the first frame spawns one clone at each laatta1 marker, x = 10 and
        // 110. A second frame adds no more clones.
        Host.Frame();
        var spawned = All<Transform>().Where(t => t.name == "Platta1(Clone)").ToArray();
        Assert.Equal(new[] { 10f, 110f }, spawned.Select(t => t.position.x).OrderBy(x => x));
        Host.Frame();
        Assert.Equal(2, All<Transform>().Count(t => t.name == "Platta1(Clone)"));
    }
}
