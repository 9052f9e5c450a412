/*
 * Covers main-menu navigation and the screens reached from it, including level locks, daily
 * rewards, sign-in, pause, the level menus, tutorial hints, the showroom and several bundled
 * sample scripts. ClickInMainMenu and Rewards are shared builders. The first builds a main camera
 * with UI_audio and a MainCamScene1, clicks the handler picked by the caller and returns the
 * active scene name. The second builds PlayerData and a RewardManager whose five DailyBonusItem
 * children and reward batches carry predictable amounts. The tests then read PlayerPrefs,
 * Host.Records, Host.LoadedScenes and active states after frames or elapsed time.
 */
using System;
using System.Linq;
using ObraNor;
using TMPro;
using TMPro.Examples;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : World
{
    /// <summary>Opens the main menu, clicks one of its buttons and returns the scene then active.</summary>
    static string ClickInMainMenu(System.Func<MainCamScene1, System.Action> button)
    {
        var menu = Built(() =>
        {
            var cam = Scene.Add<Camera>("Main Camera", null, "MainCamera");
            cam.gameObject.AddComponent<AudioSource>();
            // The clip is named klik, so a played click appears in Host.Records as
            // "AudioSource.PlayOneShot klik".
            cam.gameObject.AddComponent<UI_audio>().painallus = new AudioClip("klik");
            return Scene.Fill(Scene.Add<MainCamScene1>("menu"));
        });
        Host.Frame();
        // The caller's function picks the handler from the built menu, which lets one builder test
        // several buttons.
        Host.Click(Scene.Button("button", button(menu)));
        Host.Frame();
        return SceneManager.GetActiveScene().name;
    }

    [Fact]
    public void Main_menu_opens_the_chosen_world_and_a_level_only_with_an_owned_car()
    {
        PlayerPrefs.SetInt("selected_lvl", 3);
        // selected_lvl 3 makes OpenSubLVL load levelvalinta_night.
        Assert.Equal("levelvalinta_night", ClickInMainMenu(m => m.OpenSubLVL));

        PlayerPrefs.SetInt("selected_lvl", 2);
        PlayerPrefs.SetInt("selected_sublvl", 3);
        PlayerPrefs.SetInt("selected_car", 2);
        // car2 is not owned yet, so this click returns the same scene name as the call above and
        // records no click sound.
        Assert.Equal("levelvalinta_night", ClickInMainMenu(m => m.OpenSceneButton));
        Assert.DoesNotContain("AudioSource.PlayOneShot klik", Host.Records);

        // Once car2 is owned, the same settings load City1-1 and the click sound is recorded.
        PlayerPrefs.SetInt("car2", 1);
        Assert.Equal("City1-1", ClickInMainMenu(m => m.OpenSceneButton));
        Assert.Contains("AudioSource.PlayOneShot klik", Host.Records);

        Host.Click(Scene.Button("cars", Scene.Add<MainCamScene2>("menu2").OpenScene1Button));
        Host.Frame();
        Assert.Equal("Menu_car", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void Trophy_lock_shows_below_the_requirement_until_an_ad_opens_it()
    {
        PlayerPrefs.SetInt("selected_lvl", 3);
        PlayerPrefs.SetInt("city1pokaali", 3);
        PlayerPrefs.SetInt("city2pokaali", 2);
        var lukko = Built(() =>
        {
            var l = Scene.Fill(Scene.Add<ui_palkintolukko>("lukko"));
            l.lvl_2_pokaalivaatimus = 5;
            return l;
        });
        Host.Frame();
        Assert.True(lukko.pokaalilukko.activeSelf);
        // The lock shows "1 / 5" against the requirement of 5 set above. The ad button then hides
        // the lock and stores lvl_2_avoin as 1.
        Assert.Equal("1 / 5", lukko.pokaalilukko_text.text);
        Host.Click(Scene.Button("ad", lukko.mainos_avaus));
        Assert.False(lukko.pokaalilukko.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("lvl_2_avoin"));
    }

    RewardManager Rewards(int batches)
    {
        return Built(() =>
        {
            Scene.Fill(Scene.Add<PlayerData>("player"));
            var list = Scene.Obj("list");
            for (int i = 0; i < 5; i++) Scene.Fill(Scene.Add<DailyBonusItem>("day" + i, list.transform));
            var m = Scene.Fill(Scene.Add<RewardManager>("rewards"));
            m.bonusListParent = list.transform;
            // Batch b, day d gets quanityOrID 100·(b + 1) + d. For example, batch 0 day 0 is 100
            // and batch 1 day 4 is 204, the two amounts the daily test expects.
            m.rewardBatch = Enumerable.Range(0, batches).Select(b => new DailyRewardBatch
            {
                dailyBonusData = Enumerable.Range(0, 5).Select(d => new DailyRewardData { quanityOrID = 100 * (b + 1) + d }).ToArray()
            }).ToArray();
            // There are five pos entries to match the five items. The single animated coin uses
            // pos[0] as both of its targets.
            m.pos = Enumerable.Range(0, 5).Select(i => (RectTransform)new GameObject("pos", typeof(RectTransform)).transform).ToArray();
            m.animObjects = new[] { (RectTransform)new GameObject("coin", typeof(RectTransform)).transform };
            m.targetPos1 = m.targetPos2 = m.pos[0];
            return m;
        });
    }

    [Fact]
    public void Daily_reward_is_claimed_once_a_day_and_moves_through_the_batches()
    {
        var rewards = Rewards(3);
        var days = rewards.dailyBonusList;
        Assert.True(days[0].claimObj.activeSelf);
        // The first claim pays 100 (1000 to 1100), shows the wait message and leaves day 1
        // unclaimable. After 1.2 s the saved COINS key also reads 1100.
        Host.Click(Scene.Button("claim", days[0].OnClickClaim));
        Assert.Equal(1100, PlayerData.Instance.Coins);
        Assert.Equal("Wait and come back tomorrow for more rewards", rewards.msgText.text);
        Assert.False(days[1].claimObj.activeSelf);
        Host.Run(1.2f);
        Assert.Equal(1100, PlayerPrefs.GetInt(PlayerData.COINS));

        // Storing yesterday's date with day 4 of batch 1 makes day 4 claimable. Claiming it pays
        // 204 and moves on to day 0 of batch 2.
        PlayerPrefs.SetString("REWARDTAKENTIME", DateTime.Today.AddDays(-1).ToString());
        PlayerPrefs.SetInt("CURR_DAY", 4);
        PlayerPrefs.SetInt("CURR_BITCH", 1);
        Host.OpenScene("menu");
        rewards = Rewards(3);
        Assert.True(rewards.dailyBonusList[4].claimObj.activeSelf);
        Host.Click(Scene.Button("claim", rewards.dailyBonusList[4].OnClickClaim));
        Assert.Equal(1100 + 204, PlayerData.Instance.Coins);
        Assert.Equal(0, rewards.CurrentDay);
        Assert.Equal(2, rewards.CurrentBatch);
    }

    [Fact]
    public void Sign_in_shows_the_leaderboard_and_the_best_distance_is_posted()
    {
        var play = Built(() => Scene.Fill(Scene.Add<PlayGamesScript>("play")));
        // With no playkirjauduttu stored, sign-in completes within 0.3 s, shows tulostauluBtn,
        // hides playKirjauduBtn and stores 2.
        Host.Run(0.3f);
        Assert.True(play.tulostauluBtn.activeSelf);
        Assert.False(play.playKirjauduBtn.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("playkirjauduttu"));

        // After the reset, a stored 1 makes the script show playKirjauduBtn instead. Clicking
        // SignIn then brings up tulostauluBtn within 0.6 s.
        Host.Reset();
        PlayerPrefs.SetInt("playkirjauduttu", 1);
        play = Built(() => Scene.Fill(Scene.Add<PlayGamesScript>("play")));
        Host.Run(0.3f);
        Assert.True(play.playKirjauduBtn.activeSelf);
        Host.Click(Scene.Button("sign in", play.SignIn));
        Host.Run(0.6f);
        Assert.True(play.tulostauluBtn.activeSelf);

        // A stored Best of 321 is shown as the points text and reported as a score of 321.
        PlayerPrefs.SetInt("Best", 321);
        var points = Built(() =>
        {
            var ui = Scene.Fill(Scene.Add<UIScript>("ui"));
            Scene.Add<ManagerScript>("manager");
            return ui.pointsText;
        });
        Assert.Equal("321", points.text);
        Assert.Contains("Social.ReportScore YOUR_LEADERBOARD_ID 321", Host.Records);
    }

    [Fact]
    public void Pause_toggles_the_menu_and_freezes_the_car_and_the_level_menus_load_scenes()
    {
        // Only these three names are listed as build scenes. The next button moves from City1-1 to
        // City1-2, and SceneBuilder rebuilds the level, its UI and the pause button when a scene
        // is opened.
        Host.BuildScenes = new[] { "index", "City1-1", "City1-2" };
        CityLevel level = null;
        pausebutton pause = null;
        Host.SceneBuilder = name =>
        {
            level = CityLevel.Build();
            var ui = Scene.Add<UI_lvl>("ui");
            ui.ingamemenu = level.car.ingamemenu;
            pause = Scene.Fill(Scene.Add<pausebutton>("pause"));
            pause.uilvl = ui;
        };
        Host.OpenScene("City1-1");
        Host.Run(1.1f);
        // The first pause click shows ingamemenu and makes the body kinematic. The second click
        // reverses both.
        Host.Click(pause.pause);
        Host.Frame();
        Assert.True(level.car.ingamemenu.activeSelf);
        Assert.True(level.body.isKinematic);
        Host.Click(pause.pause);
        Host.Frame();
        Assert.False(level.car.ingamemenu.activeSelf);
        Assert.False(level.body.isKinematic);

        var menu = Scene.Add<uitutomenubuttonit>("menu");
        menu.citymaailma = true;
        // retry reloads City1-1, so LoadedScenes holds it twice together with the first open.
        Host.Click(Scene.Button("retry", menu.uudestaan));
        Host.Frame();
        Assert.Equal(new[] { "City1-1", "City1-1" }, Host.LoadedScenes);
        menu = Scene.Add<uitutomenubuttonit>("menu");
        Host.Click(Scene.Button("next", menu.seuraava));
        Host.Frame();
        Assert.Equal("City1-2", SceneManager.GetActiveScene().name);
        menu = Scene.Add<uitutomenubuttonit>("menu");
        menu.citymaailma = true;
        // With citymaailma true, exit goes to levelvalinta_city. The next button above had it
        // unset and moved on to City1-2.
        Host.Click(Scene.Button("exit", menu.poistu));
        Host.Frame();
        Assert.Equal("levelvalinta_city", SceneManager.GetActiveScene().name);

        // With SceneBuilder cleared, later loads build nothing. samaleveli and a press and release
        // of Reset each reload City1-2, giving three City1-2 entries together with OpenScene.
        Host.SceneBuilder = null;
        Host.OpenScene("City1-2");
        Host.Click(Scene.Button("same", Scene.Add<loadloaded>("again").samaleveli));
        Host.Frame();
        Scene.Add<Reset>("reset");
        Host.SetButton("Reset", true);
        Host.Frame();
        Host.SetButton("Reset", false);
        Host.Frame();
        Assert.Equal(new[] { "City1-2", "City1-2", "City1-2" }, Host.LoadedScenes.TakeLast(3));
    }

    [Fact]
    public void Tutorial_hints_hide_once_passed_and_the_window_slows_time()
    {
        Camera cam = null;
        Tutoekaulitus hint = null;
        Tutoikkuna2 window = null;
        Host.Build(() =>
        {
            cam = Scene.Add<Camera>("cam", null, "MainCamera");
            cam.gameObject.AddComponent<aika>();
            hint = Scene.Fill(Scene.Add<Tutoekaulitus>("hint"));
            hint.rnd = Scene.Add<SpriteRenderer>("arrow");
            window = Scene.Fill(Scene.Add<Tutoikkuna2>("window"));
            window.kamera = cam.gameObject;
        });
        Host.Frame();
        // aika on the camera sets timeScale to 1.342 in the first frame. The window lowers it to
        // 0.1 while Tankkiviesti shows, and kaikki restores 1.342.
        Assert.Equal(1.342f, Time.timeScale);
        Assert.True(hint.rnd.enabled);
        // Moving the camera to x = 12 hides the hint arrow and turns on applyRootMotion.
        cam.transform.position = new Vector3(12, 0, 0);
        Host.Frame();
        Assert.False(hint.rnd.enabled);
        Assert.True(hint.Animator.applyRootMotion);

        Host.Trigger("OnTriggerEnter", Scene.Add<BoxCollider>("car", null, "Player"), window.gameObject.AddComponent<BoxCollider>());
        Assert.True(window.Tankkiviesti.activeSelf);
        Assert.Equal(0.1f, Time.timeScale);
        Host.Click(Scene.Button("ok", window.kaikki));
        Assert.False(window.Tankkiviesti.activeSelf);
        Assert.Equal(1.342f, Time.timeScale);
    }

    [Fact]
    public void Showroom_raises_the_chosen_car_and_shows_its_panels()
    {
        PlayerPrefs.SetInt("selected_car", 2);
        autonpyöräyttäjä car2 = null;
        lisakanvas panels = null;
        pallojenohjaus balls = null;
        Host.Build(() =>
        {
            car2 = Scene.Fill(Scene.Add<autonpyöräyttäjä>("car2"));
            car2.TamaAuto = 2;
            car2.targetYla.position = new Vector3(0, 3, 0);
            car2.nopeus = 90;
            panels = Scene.Fill(Scene.Add<lisakanvas>("panels"));
            balls = Scene.Fill(Scene.Add<pallojenohjaus>("balls"));
        });
        // With selected_car 2 and TamaAuto 2, car2 rises to targetYla's y of 3 within 0.5 s at
        // nopeus 90. Only the 2 variants of the panels and balls are shown.
        Host.Run(0.5f);
        Assert.Equal(3, car2.transform.position.y);
        Assert.True(panels.lisakanvasauto2.activeSelf && !panels.lisakanvasauto1.activeSelf);
        Assert.True(balls.pallotlvl2.activeSelf && !balls.pallotlvl3.activeSelf);
    }

    [Fact]
    public void Samples_spawn_texts_switch_scenes_and_open_links()
    {
        Built(() => Scene.Add<Benchmark03>("bench")).NumberOfNPC = 3;
        Host.Frame();
        // With NumberOfNPC 3, Benchmark03 spawns three TextMeshPro objects reading "@". With
        // SpawnType 1 and a font, it spawns TextMesh objects that use that font and its material
        // at size 96.
        Assert.Equal(3, All<TextMeshPro>().Count(t => t.text == "@"));
        var font = new Font { material = new Material((Shader)null) };
        var legacy = Built(() => Scene.Add<Benchmark03>("legacy"));
        legacy.SpawnType = 1;
        legacy.TheFont = font;
        Host.Frame();
        var texts = All<TextMesh>();
        Assert.Equal(12, texts.Length);
        Assert.All(texts, t => Assert.True(t.text == "@" && t.fontSize == 96 && t.font == font && t.GetComponent<Renderer>().sharedMaterial == font.material));

        Scene.Add<DemoSceneSwitcher>("switch").sceneToLoad = "Demo2";
        // Space is held for one frame and released, and the switcher then loads sceneToLoad.
        Host.SetKey(KeyCode.Space, true);
        Host.Frame();
        Host.SetKey(KeyCode.Space, false);
        Host.Frame();
        Assert.Equal("Demo2", SceneManager.GetActiveScene().name);

        Scene.Add<SampleInfo>("info");
        // GuiClick stands for clicking that link in SampleInfo's GUI, and the resulting OpenURL
        // call is recorded.
        Host.GuiClick = "http://itween.pixelplacement.com";
        Host.Frame();
        Assert.Contains("Application.OpenURL http://itween.pixelplacement.com", Host.Records);

        Built(() => Scene.Add<targetFPS>("fps"));
        // targetFPS sets the frame rate to 30. ruutulippu then reaches its target's x of 10 within
        // 2 s.
        Assert.Equal(30, Application.targetFrameRate);
        var flag = Built(() => Scene.Fill(Scene.Add<ruutulippu>("flag")));
        flag.target.position = new Vector3(10, 0, 0);
        Host.Run(2);
        Assert.Equal(10, flag.transform.position.x);
    }
}
