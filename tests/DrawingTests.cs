/*
 * Drawing tests build a scene in Host.Build, step it with Host.Frame and Host.Run while setting
 * mouse, touches and triggers, then check what All finds and what Host.Records holds. They cover
 * planks drawn at the cost of paint, the empty-paint warning, rainbows from a second finger and
 * the car freezing when a line hits it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DrawingTests : World
{
    [Fact]
    public void Dragging_the_mouse_draws_planks_that_cost_paint_until_it_runs_out()
    {
        Liness pen = null;
        PlayerScript2 paint = null;
        mikkihiiri pointer = null;
        Host.Build(() =>
        {
            Scene.Add<Camera>("cam", null, "MainCamera", new Vector3(0, 0, -10));
            pen = Scene.Fill(Scene.Add<Liness>("pen"));
            pen.hiiriohjaus = true;
            paint = Scene.Fill(Scene.Add<PlayerScript2>("paint"));
            paint.Liness = pen;
            paint.Liness2 = Scene.Fill(Scene.Add<Liness2>("pen2"));
            paint.maxHealth = 2000;
            pointer = Scene.Fill(Scene.Add<mikkihiiri>("pointer"));
            pointer.gameObject.AddComponent<SpriteRenderer>();
            Scene.Fill(Scene.Add<paintinalarajahaly>("warning")).anim = Scene.Add<Animation>("anim");
        });
        Host.Frame();
        float full = paint.currentHealth;
        // Five pressed frames at x = 960, 1060, …, 1360 give five pointer samples and so four
        // segments between them, which is why four lines and four planks are expected.
        for (int i = 0; i < 5; i++)
        {
            Host.SetMouse(0, true, new Vector3(960 + i * 100, 540, 0));
            Host.Frame();
        }
        Host.SetMouse(0, false, new Vector3(1400, 540, 0));
        Host.Frame();
        var lines = All<LineRenderer>();
        Assert.Equal(4, lines.Length);
        Assert.All(lines, l => Assert.NotNull(l.GetComponent<viivavari>()));
        var planks = All<poistinvittu>();
        Assert.Equal(4, planks.Length);
        Assert.All(planks, p => Assert.NotNull(p.GetComponent<Killer>()));
        Assert.True(paint.currentHealth < full);
        Assert.True(pointer.transform.position.x > 0);
        Assert.DoesNotContain("Animation.Play BensaNytkyttaja", Host.Records);

        // Emptying paint must start the warning animation within one frame and keep further drags
        // at y = 300 from adding lines, so the count stays at 4.
        paint.currentHealth = 0;
        Host.Frame();
        Assert.Contains("Animation.Play BensaNytkyttaja", Host.Records);
        for (int i = 0; i < 3; i++)
        {
            Host.SetMouse(0, true, new Vector3(500 + i * 100, 300, 0));
            Host.Frame();
        }
        Assert.Equal(4, All<LineRenderer>().Length);
        // The warning sound is recorded once across all those empty frames; after Host.Run(1) and
        // a fresh emptying it is recorded a second time.
        Assert.Single(Host.Records, r => r == "AudioSource.PlayOneShot haly");
        Host.Run(1);
        paint.currentHealth = 0;
        Host.Frame();
        Assert.Equal(2, Host.Records.Count(r => r == "AudioSource.PlayOneShot haly"));
    }

    [Fact]
    public void Planks_lie_where_the_pointer_drew_them_when_the_pen_is_moved_and_turned()
    {
        Liness pen = null;
        Liness2 pen2 = null;
        Host.Build(() =>
        {
            Scene.Add<Camera>("cam", null, "MainCamera", new Vector3(0, 0, -10));
            // Both pens are moved and turned (30° and -45°) so the planks must come out where the
            // pointer was, whatever the drawer's own transform.
            pen = Scene.Fill(Scene.Add<Liness>("pen", null, "Untagged", new Vector3(3, 1, 0)));
            pen.transform.rotation = Quaternion.Euler(0, 0, 30);
            pen.hiiriohjaus = true;
            pen2 = Scene.Fill(Scene.Add<Liness2>("pen2", null, "Untagged", new Vector3(-2, 4, 0)));
            pen2.transform.rotation = Quaternion.Euler(0, 0, -45);
            var paint = Scene.Fill(Scene.Add<PlayerScript2>("paint"));
            paint.Liness = pen;
            paint.Liness2 = pen2;
            paint.maxHealth = 2000;
        });
        Host.Frame();
        // z = 10 is the depth in front of the camera at z = -10, so the points land on z = 0; e.g.
        // with a 60° field of view and a 1920×1080 screen, (700, 500, 10) maps to about (-2.78,
        // -0.43, 0).
        var drawn = new[] { new Vector3(700, 500, 10), new Vector3(900, 600, 10), new Vector3(1100, 500, 10) };
        foreach (var p in drawn)
        {
            Host.SetMouse(0, true, p);
            Host.Frame();
        }
        Host.SetMouse(0, false, drawn[2]);
        Host.Frame();
        // Replaying the same three points as touches adds two more planks over the same two
        // segments.
        foreach (var p in drawn)
        {
            Host.SetTouches(new Touch { position = p, phase = TouchPhase.Moved, tapCount = 1 });
            Host.Frame();
        }
        Host.SetTouches();
        Host.Frame();

        var world = drawn.Select(p => Camera.main.ScreenToWorldPoint(p)).ToArray();
        var planks = All<poistinvittu>().Select(p => p.transform).ToArray();
        Assert.Equal(4, planks.Length);
        // Plank i covers segment i % 2, so 0-1, 1-2, 0-1, 1-2; each must sit at its segment's
        // midpoint and face along it, within 0.001.
        for (int i = 0; i < 4; i++)
        {
            Vector3 a = world[i % 2], b = world[i % 2 + 1];
            Assert.True(Vector3.Distance((a + b) * 0.5f, planks[i].position) < 1e-3f, $"plank {i} at {planks[i].position}");
            Assert.True(Vector3.Distance((b - a).normalized, planks[i].forward) < 1e-3f, $"plank {i} faces {planks[i].forward}");
        }
        // Each line is parented to its drawer and must share its position and rotation.
        foreach (var line in All<LineRenderer>())
        {
            var drawer = line.transform.parent;
            Assert.Equal(drawer.position, line.transform.position);
            Assert.Equal(drawer.rotation, line.transform.rotation);
        }

        // Thirty frames with mouse and touch both moving; 4 + 2 × 29 = 62, so at least 63 lines
        // must exist, each with a positive start width.
        for (int i = 0; i < 30; i++)
        {
            Host.SetMouse(0, true, new Vector3(960 + i % 2 * 30, 540 + i % 3 * 20, 10));
            Host.SetTouches(new Touch { position = new Vector2(960 + i % 3 * 20, 540 + i % 2 * 30), phase = TouchPhase.Moved, tapCount = 1 });
            Host.Frame();
        }
        Assert.True(All<LineRenderer>().Length > 4 + 2 * 29);
        Assert.All(All<LineRenderer>(), l => Assert.True(l.startWidth > 0));
    }

    [Fact]
    public void A_rainbow_is_spawned_where_the_second_finger_lands()
    {
        var rainbow = Built(() =>
        {
            Scene.Add<Camera>("cam", null, "MainCamera", new Vector3(0, 0, -10));
            return Scene.Fill(Scene.Add<Sateenkaaricontroller>("rainbows"));
        });
        // The first finger only rests while finger 1 begins at x = 1440, right of the 960 centre,
        // so the clone must land at positive world x.
        rainbow.Sateenkaari.SetActive(true);
        Host.SetTouches(new Touch { phase = TouchPhase.Stationary }, new Touch { fingerId = 1, position = new Vector2(1440, 540), phase = TouchPhase.Began });
        Host.Frame();
        var spawned = All<Transform>().Single(t => t.name == "Sateenkaari(Clone)");
        Assert.True(spawned.position.x > 0);
    }

    [Fact]
    public void A_line_hitting_the_car_freezes_it_for_3_5_s()
    {
        CityLevel level = null;
        Host.Build(() => level = CityLevel.Build());
        Host.Frame();
        var sensor = Object.FindObjectOfType<viivakinemaatti>().gameObject.AddComponent<BoxCollider>();
        Host.Trigger("OnTriggerEnter", sensor, Scene.Add<BoxCollider>("plank"));
        Host.Frame();
        // The freeze holds at 3.4 s and is gone by 3.6 s, bracketing 3.5 s.
        Assert.True(level.body.isKinematic);
        Host.Run(3.4f);
        Assert.True(level.body.isKinematic);
        Host.Run(0.2f);
        Assert.False(level.body.isKinematic);

        // While Tankkiviesti is active the car stays frozen past 3.6 s; it is released within 0.1
        // s of the window closing.
        var window = Object.FindObjectOfType<viivakinemaatti>().Tankkiviesti;
        window.SetActive(true);
        Host.Frame();
        Host.Trigger("OnTriggerEnter", sensor, Scene.Add<BoxCollider>("plank"));
        Host.Run(3.6f);
        Assert.True(level.body.isKinematic);
        window.SetActive(false);
        Host.Run(0.1f);
        Assert.False(level.body.isKinematic);
    }
}
