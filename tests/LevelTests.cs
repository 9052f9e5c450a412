/*
 * Exercises the race finish, coin, distance, track, shop and ad components through the World
 * harness. Each test builds objects with Scene and Host, drives them with triggers, clicks, frames
 * and elapsed seconds, and then checks PlayerPrefs keys, active UI objects and Host.Records
 * entries. Finish and Lap are the shared path for the finish-menu tests. Finish must run first,
 * because it sets the car, start and line colliders that Lap fires triggers on. Calling Finish
 * again opens a fresh scene and rebinds those fields while PlayerPrefs keep their values, so a
 * later lap can be checked against an earlier record.
 */
using System.Linq;
using ObraNor;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : World
{
    kello clock;
    /// <summary>
    /// Finish reassigns these fields on every call, and Lap reads car, start and line from them, so
    /// Lap is only meaningful after a Finish in the same test.
    /// </summary>
    Collider car, start, line;

    /// <summary>A finish scene: car, start line, and the finish holding kello and the finish script.</summary>
    T Finish<T>() where T : MonoBehaviour
    {
        // Opening the scene first gives each Finish call fresh objects. PlayerPrefs are not
        // cleared by it, and the city test relies on that when it checks the 12 s record after a
        // second Finish.
        Host.OpenScene("level");
        T finish = null;
        Host.Build(() =>
        {
            car = Scene.Add<BoxCollider>("car", null, "Player");
            start = Scene.Add<BoxCollider>("start");
            // lahto sits on the start collider, which Lap enters before any time passes, so the
            // lap is timed from that trigger.
            start.gameObject.AddComponent<lahto>();
            line = Scene.Add<BoxCollider>("finish");
            clock = line.gameObject.AddComponent<kello>();
            // These limits set the bands the tests expect. A 5 s lap stores trophy 3 and 12 s
            // stores 2. At 25 s the bronze panel shows but the stored 2 is kept, and at 40 s, past
            // all three limits, the no-trophy panel shows and a stored 3 is left as it was.
            clock.kultaaika = 10;
            clock.hopeaaika = 20;
            clock.pronssiaika = 30;
            finish = Scene.Fill(line.gameObject.AddComponent<T>());
            // GetField returns null when T has no public field named UIHandler, so the
            // null-conditional call skips the assignment and the same builder still serves finish
            // types without that field.
            typeof(T).GetField("UIHandler")?.SetValue(finish, Scene.Add<UIHandler>("UIHandler"));
        });
        // One frame runs before the component is returned, so the new objects have been through a
        // frame before the caller fires any trigger.
        Host.Frame();
        return finish;
    }

    void Lap(float seconds)
    {
        // Lap enters the start, lets the given seconds pass, then both enters and exits the
        // finish, so a finish script reacting to either event sees the lap end.
        Host.Trigger("OnTriggerEnter", car, start);
        Host.Run(seconds);
        Host.Trigger("OnTriggerEnter", car, line);
        Host.Trigger("OnTriggerExit", car, line);
    }

    [Fact]
    public void City_finish_saves_a_record_keeps_the_trophy_and_speaks_the_chosen_language()
    {
        // selected_sublvl 5 decides which keys are written: city5parasaika, lapi5city and
        // city5pokaali. kieli 2 yields the English record text asserted below, while kieli 1 in
        // the night test yields the Finnish one.
        PlayerPrefs.SetInt("selected_sublvl", 5);
        PlayerPrefs.SetInt("kieli", 2);
        var finish = Finish<Maalicityvalikkoon>();
        Lap(12);
        Assert.Equal("New record  12.000!", finish.parasaikasiTXT.text);
        Assert.True(finish.UIcitymenuHopea.activeSelf);
        // The third argument compares to 3 decimals, so 12 must be stored as 12.000 and not just
        // close to it.
        Assert.Equal(12f, PlayerPrefs.GetFloat("city5parasaika"), 3);
        Assert.Equal(1, PlayerPrefs.GetInt("lapi5city"));
        Assert.Equal(2, PlayerPrefs.GetInt("city5pokaali"));
        // 1.9 s and then 0.2 s bracket a 2 s delay before UIcitymenuMaali shows. One more second
        // is needed before the score report appears, and it is recorded as 12000, the 12 s lap
        // times 1000.
        Host.Run(1.9f);
        Assert.False(finish.UIcitymenuMaali.activeSelf);
        Host.Run(0.2f);
        Assert.True(finish.UIcitymenuMaali.activeSelf);
        Host.Run(1.0f);
        Assert.Contains("Social.ReportScore YOUR_LEADERBOARD_ID 12000", Host.Records);

        // The second Finish keeps PlayerPrefs, so the 25 s lap must leave the 12 s record and
        // trophy 2 in place while still showing the bronze panel for this lap.
        finish = Finish<Maalicityvalikkoon>();
        Lap(25);
        Assert.StartsWith("Your time wasn´t good enough for new record", finish.parasaikasiTXT.text);
        Assert.Equal(12f, PlayerPrefs.GetFloat("city5parasaika"), 3);
        Assert.Equal(2, PlayerPrefs.GetInt("city5pokaali"));
        Assert.True(finish.UIcitymenuPronssi.activeSelf);
    }

    [Fact]
    public void Night_finish_saves_its_keys()
    {
        PlayerPrefs.SetInt("selected_sublvl", 1);
        PlayerPrefs.SetInt("kieli", 1);
        var finish = Finish<Maalinightvalikkoon>();
        Lap(5);
        // With the night finish the stored selected_lvl is 3, and with the desert finish below it
        // is 4.
        Assert.Equal(3, PlayerPrefs.GetInt("selected_lvl"));
        Assert.Equal(5f, PlayerPrefs.GetFloat("night1parasaika"), 3);
        Assert.Equal(1, PlayerPrefs.GetInt("lapi1night"));
        Assert.Equal(3, PlayerPrefs.GetInt("night1pokaali"));
        Assert.Equal("Uusi ennätysaika 5.000!", finish.parasaikasiTXT.text);
    }

    [Fact]
    public void Desert_finish_saves_its_keys()
    {
        PlayerPrefs.SetInt("selected_sublvl", 2);
        // A stored trophy of 3 must survive a 40 s lap that earns nothing.
        PlayerPrefs.SetInt("desert2pokaali", 3);
        var finish = Finish<Maalidesertvalikkoon>();
        Lap(40);
        Assert.Equal(4, PlayerPrefs.GetInt("selected_lvl"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("desert2parasaika"), 2);
        Assert.Equal(1, PlayerPrefs.GetInt("lapi2desert"));
        Assert.Equal(3, PlayerPrefs.GetInt("desert2pokaali"));
        Assert.True(finish.UIdesertmenuEipokaalia.activeSelf);
    }

    [Fact]
    public void Clock_counts_from_the_start_line_to_the_finish_and_the_medal_pays_once()
    {
        PlayerPrefs.SetInt("selected_sublvl", 2);
        CityLevel level = null;
        kentanvalinta helpers = null;
        Host.Build(() =>
        {
            level = CityLevel.Build();
            helpers = Scene.Fill(Scene.Add<kentanvalinta>("kentanvalinta"));
        });
        // One second in, sublevel 2 shows Apustaja2 and a start text of 4.000. tt is still 0
        // because the start trigger has not fired yet.
        Host.Run(1);
        Assert.True(helpers.Apustaja2.activeSelf);
        Assert.Equal("4.000", level.layout.StartinKultaTeksti.text);
        Assert.Equal(0, level.clock.tt);
        Host.Trigger("OnTriggerEnter", level.carBody, level.start);
        Host.Run(5);
        Host.Trigger("OnTriggerEnter", level.carBody, level.finishLine);
        Host.Run(1);
        // Five seconds between the start and finish triggers gives tt near 5, checked to 1
        // decimal. That time misses kulta but sets hopea and pronssi, and the test pairs it with a
        // score of 1000 + 400.
        Assert.Equal(5f, level.clock.tt, 1);
        Assert.True(level.clock.Maali);
        Assert.False(level.clock.kulta);
        Assert.True(level.clock.hopea && level.clock.pronssi);
        Assert.Equal(1000 + 400, level.score.score);
        // Entering the finish a second time must not pay again, so the score stays at 1400.
        Host.Trigger("OnTriggerEnter", level.carBody, level.finishLine);
        Host.Run(1);
        Assert.Equal(1400, level.score.score);
    }

    [Fact]
    public void Tutorial_finish_marks_the_stage_passed()
    {
        var finish = Built(() => Scene.Fill(Scene.Add<Maalitutovalikkoon>("finish")));
        finish.kentta2 = true;
        var player = Scene.Add<BoxCollider>("car", null, "Player");
        // Only OnTriggerExit is sent here. Its target is a BoxCollider newly added to the finish
        // object, and the sender is a Player-tagged car.
        Host.Trigger("OnTriggerExit", player, finish.gameObject.AddComponent<BoxCollider>());
        Assert.Equal(1, PlayerPrefs.GetInt("lapi2"));
        Assert.Equal(1, PlayerPrefs.GetInt("tutolapi"));
        Assert.True(finish.UItutomenu.activeSelf);
    }

    [Fact]
    public void Skip_buttons_clear_the_level_of_their_world()
    {
        // With sublevel 3, each world's skip button writes only its own lapi3 key for city, night
        // or desert, so all three keys are expected to be set independently.
        PlayerPrefs.SetInt("selected_sublvl", 3);
        var city = Scene.Add<ohitakentta>("city");
        var night = Scene.Add<ohitanightkentta>("night");
        var desert = Scene.Add<ohitadesertkentta>("desert");
        Host.Frame();
        Host.Click(Scene.Button("skip", city.avaakentta));
        Host.Click(Scene.Button("skip", night.avaakentta));
        Host.Click(Scene.Button("skip", desert.avaakentta));
        Assert.Equal(1, PlayerPrefs.GetInt("lapi3city"));
        Assert.Equal(1, PlayerPrefs.GetInt("lapi3night"));
        Assert.Equal(1, PlayerPrefs.GetInt("lapi3desert"));
    }

    [Fact]
    public void Coins_pay_once_show_their_popup_and_come_back()
    {
        Collider player = null, killer = null, coin = null, coin50 = null;
        kolikonohjausteksti popup = null;
        Host.Build(() =>
        {
            Scene.Add<Camera>("cam", null, "MainCamera", new Vector3(0, 0, -10));
            Scene.Add<ScoreManager>("score");
            player = Scene.Add<BoxCollider>("car", null, "Player");
            killer = Scene.Add<BoxCollider>("plank", null, "Killer");
            coin = Scene.Add<BoxCollider>("coin", null, "Coin10", new Vector3(50, 0, 0));
            var c = coin.gameObject.AddComponent<kolikonohjaus>();
            c.rend = coin.gameObject.AddComponent<MeshRenderer>();
            popup = Scene.Add<kolikonohjausteksti>("+10", coin.transform);
            popup.gameObject.AddComponent<TextMeshPro>().text = "+10";
            popup.parent = c.rend;
            c.kolikkoteksti = popup.gameObject;
            coin50 = Scene.Add<BoxCollider>("coin50", null, "Coin50");
            var c50 = coin50.gameObject.AddComponent<kolikonohjaus50>();
            c50.rend = coin50.gameObject.AddComponent<MeshRenderer>();
            c50.kolikkoteksti = Scene.Obj("+50");
        });
        Host.Frame();
        // After the first frame the popup starts hidden.
        Assert.False(popup.gameObject.activeSelf);
        Host.Trigger("OnTriggerEnter", player, coin);
        // The repeated touch on the same coin pays nothing. The balance is 1000 + 10 + 50 = 1060,
        // so the starting balance here is 1000.
        Host.Trigger("OnTriggerEnter", player, coin);
        Host.Trigger("OnTriggerEnter", player, coin50);
        Assert.Equal(1060, PlayerPrefs.GetInt(PlayerData.COINS));
        // The popup shows one frame after the payment at alpha near 1, and it is hidden again
        // within 3 s.
        Host.Frame();
        Assert.True(popup.gameObject.activeSelf);
        Assert.Equal(1f, popup.textmesh.color.a, 1);
        Host.Run(3);
        Assert.False(popup.gameObject.activeSelf);
        // Once a Killer-tagged collider touches the coin, the next player touch pays again, taking
        // 1060 to 1070.
        Host.Trigger("OnTriggerEnter", killer, coin);
        Host.Trigger("OnTriggerEnter", player, coin);
        Assert.Equal(1070, PlayerPrefs.GetInt(PlayerData.COINS));

        var adventureCoin = Built(() =>
        {
            var a = Scene.Add<kolikonohjausAdventure>("adventure coin", null, "Coin10", new Vector3(2, 0, 0));
            a.rend = a.gameObject.AddComponent<MeshRenderer>();
            a.gameObject.AddComponent<BoxCollider>();
            return a;
        });
        // Touching the adventure coin disables its renderer. Moving the coin to x = 200 and
        // running a frame turns the renderer back on and leaves paallapois at 0.
        Host.Frame();
        Host.Trigger("OnTriggerEnter", player, adventureCoin.GetComponent<Collider>());
        Assert.False(adventureCoin.rend.enabled);
        adventureCoin.transform.position = new Vector3(200, 0, 0);
        Host.Frame();
        Assert.True(adventureCoin.rend.enabled);
        Assert.Equal(0, adventureCoin.paallapois);
    }

    [Fact]
    public void Adventure_distance_shows_the_best_and_pays_the_level_bonus()
    {
        var meter = Built(() =>
        {
            Scene.Obj("car", null, "Player");
            Scene.Add<ScoreManager>("score");
            var m = Scene.Fill(Scene.Add<Meter>("meter"));
            return m;
        });
        var player = GameObject.FindGameObjectWithTag("Player");
        Host.Frame();
        // At x = 250 one frame shows the distance, the best distance in brackets and "Next Level
        // 200m".
        player.transform.position = new Vector3(250, 0, 0);
        Host.Frame();
        Assert.Equal("250m (250m)  Next Level 200m", meter.guitexty.text);
        // The next frame completes level 1, raises next to 400 and pays 500, so the balance goes
        // from 1000 to 1500. After 3.1 s the level text is reset to a single space.
        Host.Frame();
        Assert.Equal(1, PlayerPrefs.GetInt("lvl"));
        Assert.Equal(400, PlayerPrefs.GetInt("next"));
        Assert.Equal("LEVEL 1 COMPLETE", meter.lvltexty.text);
        Assert.Equal(1500, PlayerPrefs.GetInt(PlayerData.COINS));
        Host.Run(3.1f);
        Assert.Equal(" ", meter.lvltexty.text);

        // Starting from lvl 18 with next at 5000, passing x = 5100 pays 7500 on top of the earlier
        // 1500.
        PlayerPrefs.SetInt("lvl", 18);
        PlayerPrefs.SetInt("next", 5000);
        player.transform.position = new Vector3(5100, 0, 0);
        Host.Run(0.1f);
        Assert.Equal(1500 + 7500, PlayerPrefs.GetInt(PlayerData.COINS));
    }

    [Fact]
    public void Track_pieces_move_ahead_as_the_camera_passes()
    {
        var mover = Built(() => Scene.Fill(Scene.Add<Level1SuperSiirrin>("siirrin")));
        mover.Camp.transform.position = new Vector3(10, 0, 0);
        // With the camera at x = 10, Kaanteinen is placed at 706.65, and a second frame leaves it
        // there. Moving the camera to x = 800 puts it at 1222.86.
        Host.Frame();
        Assert.Equal(706.65f, mover.Kaanteinen.transform.position.x);
        Host.Frame();
        Assert.Equal(706.65f, mover.Kaanteinen.transform.position.x);
        mover.Camp.transform.position = new Vector3(800, 0, 0);
        Host.Frame();
        Assert.Equal(1222.86f, mover.Kaanteinen.transform.position.x);

        var layout = Built(() =>
        {
            var l = Scene.Fill(Scene.Add<CityPlattojenkenttakohtainenasettelija>("layout"));
            l.platta11.transform.position = new Vector3(0, 0, 7);
            l.platta12.transform.position = new Vector3(0, 0, 9);
            // With k = 1, building moves platta11 and platta12 to fixed x and y values but keeps
            // the z values 7 and 9 set here.
            l.k = 1;
            return l;
        });
        Assert.Equal(new Vector3(2549.6f, -35.2f, 7), layout.platta11.transform.position);
        Assert.Equal(new Vector3(2884.6f, 222f, 9), layout.platta12.transform.position);
    }

    [Fact]
    public void Game_over_tally_shows_the_coins_of_this_run_and_the_balance()
    {
        PlayerPrefs.SetInt(PlayerData.COINS, 500);
        GameObject panel = null;
        var tally = Built(() =>
        {
            var score = Scene.Add<ScoreManager>("score");
            panel = Scene.Obj("gameover");
            panel.AddComponent<rahanlaskimenkaynnistaja>();
            panel.SetActive(false);
            return Scene.Fill(Scene.Add<UI_loppupisteet>("tally"));
        });
        Host.Frame();
        // Sixty points are added to the ScoreManager while the gameover panel is inactive.
        // Re-enabling the panel makes the tally show "+60" and a balance of 500 + 60 = 560.
        Object.FindObjectOfType<ScoreManager>().score += 60;
        panel.SetActive(true);
        Host.Frame();
        Assert.Equal("+60", tally.kerätytTXT.text);
        Assert.Equal("560", tally.rahatTXT.text);
    }

    [Fact]
    public void Worlds_unlock_only_over_2999_of_the_shared_balance()
    {
        // 2999 is one coin short of the 3000 set later. Both buy clicks leave osto shown and
        // nightosto at 0. Once Coins becomes 3000, both purchases complete within a second without
        // another click.
        PlayerPrefs.SetInt(PlayerData.COINS, 2999);
        nightosto night = null;
        desertosto desert = null;
        Host.Build(() =>
        {
            Scene.Fill(Scene.Add<PlayerData>("player data"));
            Scene.Add<ScoreManager>("score");
            night = Scene.Fill(Scene.Add<nightosto>("night"));
            desert = Scene.Fill(Scene.Add<desertosto>("desert"));
            night.osto.SetActive(true);
            desert.osto.SetActive(true);
        });
        Host.Frame();
        Host.Click(Scene.Button("buy", night.Osto));
        Host.Click(Scene.Button("buy", desert.Osto));
        Host.Run(1);
        Assert.True(night.osto.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("nightosto"));
        PlayerData.Instance.Coins = 3000;
        Host.Run(1);
        Assert.False(night.osto.activeSelf);
        Assert.False(desert.osto.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("nightosto"));
        Assert.Equal(1, PlayerPrefs.GetInt("desertosto"));
    }

    [Fact]
    public void Ads_show_when_ready_and_ShowAd_adds_1000()
    {
        Scene.Add<ScoreManager>("score");
        var ads = Scene.Add<Ads>("ads");
        var ads1 = Scene.Add<Ads1>("ads1");
        Host.Frame();
        // With fill available, ShowAd pays 1000 (1000 to 2000) and records a single show.
        Host.Click(Scene.Button("ad", ads.ShowAd));
        Assert.Equal(2000, PlayerPrefs.GetInt(PlayerData.COINS));
        Assert.Single(Host.Records, "Advertisement.Show");
        // pelkka_ShowAd records nothing on the next frame; its show appears only after a further
        // 0.2 s.
        Host.Click(Scene.Button("ad", ads1.pelkka_ShowAd));
        Host.Frame();
        Assert.Single(Host.Records, "Advertisement.Show");
        Host.Run(0.2f);
        Assert.Equal(2, Host.Records.Count(r => r == "Advertisement.Show"));

        // With fill turned off, ShowAd neither records a show nor changes the balance.
        Host.SetAdFill(false);
        Host.Click(Scene.Button("ad", ads.ShowAd));
        Assert.Equal(2000, PlayerPrefs.GetInt(PlayerData.COINS));
        Assert.Equal(2, Host.Records.Count(r => r == "Advertisement.Show"));
    }
}
