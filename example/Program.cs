// The start: plays the host's part for one city level. The level-select click chooses level 1,
// then the City1-1 scene is built, the gas button held, the car moved along as physics would and
// the triggers it passes fired. Prints what the game shows and saves.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    public static void Main()
    {
        Host.Reset();
        Host.BuildScenes = new[] { "levelvalinta_city", "Menu_car", "City1-1" };
        CityLevel level = null;
        citybuttonit select = null;
        // Only these two scene names build objects. Any other name opens with nothing added.
        Host.SceneBuilder = name =>
        {
            if (name == "levelvalinta_city") select = Scene.Add<citybuttonit>("citybuttonit");
            if (name == "City1-1") level = CityLevel.Build();
        };
        PlayerPrefs.SetInt("kieli", 2);

        Host.OpenScene("levelvalinta_city");
        Host.Frame();
        // The button's onClick calls the level-select script's ykkonen. The select variable is
        // null unless the builder ran when levelvalinta_city was opened.
        var button = Scene.Button("Level1", select.ykkonen);
        Host.Click(button);
        Host.Frame();
        Console.WriteLine($"Level select: selected_sublvl = {PlayerPrefs.GetInt("selected_sublvl")}, scene loaded: {SceneManager.GetActiveScene().name}");

        Host.OpenScene("City1-1");
        Host.Frame();
        Console.WriteLine($"City1-1: medal limits {level.layout.StartinKultaTeksti.text} / {level.layout.StartinHopeaTeksti.text} / {level.layout.StartinPronssiTeksti.text} s, balance {level.score.score}");
        Host.SetButton("Jump", true);
        // Runs at most 600 steps of 0.02 s (12 s) with the gas held, and stops as soon as the
        // clock reports the finish. Drive runs after each frame, so it uses the wheel torques as
        // that frame left them.
        for (int frame = 0; frame < 600 && !level.clock.Maali; frame++)
        {
            Host.Frame();
            level.Drive(0.02f);
        }
        Host.SetButton("Jump", false);
        // Runs another 250 steps (5 s) with the gas released, so that scripts reacting to the
        // finish get frames to run in.
        for (int frame = 0; frame < 250; frame++)
        {
            Host.Frame();
            level.Drive(0.02f);
        }

        // The medal flags nest, so the first true flag is the best medal.
        string medal = level.clock.kulta ? "gold" : level.clock.hopea ? "silver" : level.clock.pronssi ? "bronze" : "none";
        Console.WriteLine($"Time: {level.clock.tt:0.000} s, medal: {medal}");
        Console.WriteLine($"Shown: \"{level.finish.parasaikasiTXT.text}\"");
        Console.WriteLine($"Saved: city1parasaika = {PlayerPrefs.GetFloat("city1parasaika"):0.000}, lapi1city = {PlayerPrefs.GetInt("lapi1city")}, city1pokaali = {PlayerPrefs.GetInt("city1pokaali")}");
        // A coin counts as taken when its paallapois equals 1.
        Console.WriteLine($"Coins taken: {level.coins.Count(c => c.paallapois == 1)}, balance: {level.score.score}");
        Console.WriteLine($"Result menu shown: {level.finish.UIcitymenuMaali.activeSelf}; leaderboard: {string.Join(", ", Host.Records.Where(r => r.StartsWith("Social")))}");
        foreach (var e in Host.Errors) Console.WriteLine("Script error: " + e.Message);
    }
}
