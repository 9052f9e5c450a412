/*
 * Driving tests on the level that CityLevel.Build assembles. Each test builds through Level, which
 * stores the level in the shared field and runs one frame, then steps time with Host.Frame,
 * Host.Run or Drive and raises triggers between the car body and tagged colliders. Expectations
 * are read from component fields, transforms and Host.Records.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DrivingTests : World
{
    /// <summary>
    /// Set by Level and read by Drive, so Level must run first.
    /// </summary>
    CityLevel level;

    /// <summary>
    /// Extra setup runs in the same Build callback after CityLevel.Build, so it can use level's
    /// parts and is built with the scene.
    /// </summary>
    CityLevel Level(System.Action more = null)
    {
        Host.Build(() => { level = CityLevel.Build(); more?.Invoke(); });
        Host.Frame();
        return level;
    }

    /// <summary>
    /// Steps in 0.02 s frames, calling level.Drive after each Host.Frame; the count is seconds /
    /// 0.02 rounded, e.g. 1 s gives 50 steps, 1.1 s gives 55, 0.1 s gives 5.
    /// </summary>
    void Drive(float seconds)
    {
        for (int i = 0; i < Mathf.RoundToInt(seconds / 0.02f); i++)
        {
            Host.Frame();
            level.Drive(0.02f);
        }
    }

    [Fact]
    public void Gas_turns_the_wheels_brake_stops_them_and_the_gauge_and_shop_follow()
    {
        // Stored before Level so it is present while the scene is built; the car is then expected
        // to have maxMotorTorque -980.
        PlayerPrefs.SetInt("car1m", 3);
        analogueSpeedConveter gauge = null;
        pl1_wheel_manager wheelShop = null;
        Level(() =>
        {
            gauge = Scene.Fill(Scene.Add<analogueSpeedConveter>("gauge"));
            wheelShop = Scene.Add<pl1_wheel_manager>("wheel");
            wheelShop.rengas = level.wheels[0];
            var shop = Scene.Add<Testikauppa>("shop");
            shop.pl1_wheel_manager = shop.pl1_wheel_manager2 = shop.pl1_wheel_manager3 = shop.pl1_wheel_manager4 = wheelShop;
            shop.Player1Manager = Object.FindObjectOfType<Player1Manager>();
        });
        Assert.Equal(-980, level.car.maxMotorTorque);
        // Jump acts as gas: after 50 steps every wheel has negative motor torque and the body
        // moves faster than 1 along x.
        Host.SetButton("Jump", true);
        Drive(1);
        Assert.True(level.wheels.All(w => w.motorTorque < 0));
        Assert.True(level.body.velocity.x > 1);
        Assert.StartsWith("Nopeus", level.car.Vittu.text);
        Assert.NotEqual(0, gauge.neula.localEulerAngles.z);
        float moving = level.body.velocity.x;
        Host.SetButton("Jump", false);
        // Brake alone for 10 steps must set brake torque 3000 and slow the body.
        Host.SetButton("Brake", true);
        Drive(0.2f);
        Assert.Equal(3000, level.wheels[0].brakeTorque);
        Assert.True(level.body.velocity.x < moving);

        // The press gets its own frame before the release, since the stub's GetButtonUp needs the
        // button down at the previous end of frame; the spring is checked two frames after the
        // release.
        Host.SetButton("Jouset", true);
        Host.Frame();
        Host.SetButton("Jouset", false);
        Host.Frame();
        Host.Frame();
        Assert.Equal(4, level.wheels[0].suspensionSpring.spring);

        // superjarrutus must clear itself within 5.1 s; set again a second later, it is still on
        // after 0.2 s with brake torque 10000.
        level.car.superjarrutus = true;
        Host.Run(5.1f);
        Assert.False(level.car.superjarrutus);
        Host.Run(1);
        level.car.superjarrutus = true;
        Host.Run(0.2f);
        Assert.True(level.car.superjarrutus);
        Assert.Equal(10000, level.wheels[0].brakeTorque);
    }

    [Fact]
    public void Fuel_drains_with_gas_refills_and_empty_stops_the_car()
    {
        Level();
        var pickup = Scene.Add<BoxCollider>("fuel", null, "Healt");
        var bullet = Scene.Add<BoxCollider>("bullet", null, "Bullet");
        // 55 steps of gas take 6 from the full 300.
        Host.SetButton("Jump", true);
        Drive(1.1f);
        Assert.Equal(300 - 6, level.fuel.currentHealth);
        Host.SetButton("Jump", false);
        Host.Run(0.6f);
        // Staying in a Healt-tagged collider refills to 300; a Bullet contact takes 20.
        Host.Trigger("OnTriggerStay", level.carBody, pickup);
        Host.Frame();
        Assert.Equal(300, level.fuel.currentHealth);
        Host.Trigger("OnTriggerStay", level.carBody, bullet);
        Assert.Equal(280, level.fuel.currentHealth);

        // From 10, a 20-point Bullet hit must leave fuel at 0, not -10, with Fuel0 and Bensaloppu
        // set and kaasu at 0 after five steps.
        level.fuel.currentHealth = 10;
        Host.Run(0.5f);
        Host.Trigger("OnTriggerStay", level.carBody, bullet);
        Drive(0.1f);
        Assert.True(level.fuel.Fuel0);
        Assert.Equal(0, level.fuel.currentHealth);
        Assert.True(level.car.Bensaloppu);
        Assert.Equal(0, level.car.kaasu);
    }

    [Fact]
    public void Flip_zones_move_the_car_to_the_marker_and_turn_gravity()
    {
        Level();
        // A Kaanteinen1 zone puts the car at (100, 50, 0), turned 180° with gravity up; Normi1
        // puts it at (150, 0, 0) with gravity down again.
        var flip = Scene.Add<BoxCollider>("flip", null, "Kaanteinen1");
        Host.Trigger("OnTriggerEnter", level.carBody, flip);
        Assert.Equal(new Vector3(100, 50, 0), level.car.transform.position);
        Assert.Equal(9.81f, Physics.gravity.y);
        Assert.Equal(180, level.car.transform.eulerAngles.z, 1);
        var back = Scene.Add<BoxCollider>("back", null, "Normi1");
        Host.Trigger("OnTriggerEnter", level.carBody, back);
        Assert.Equal(new Vector3(150, 0, 0), level.car.transform.position);
        Assert.Equal(-9.81f, Physics.gravity.y);

        // A d_gravitaatio zone carries the car to its kohde, here (30, 5, 0), and turns gravity
        // up.
        var target = Scene.Obj("target", null, "Untagged", new Vector3(30, 5, 0));
        var zone = Built(() =>
        {
            var z = Scene.Add<d_gravitaatio>("zone", null, "Untagged", new Vector3(20, 0, 0));
            z.kohde = target;
            return z;
        });
        var cleaner = Scene.Add<Tuhoaja_Gravitaatiokaantajassa>("cleaner");
        var junk = Scene.Add<BoxCollider>("junk", null, "Coin10");
        Host.Frame();
        Host.Trigger("OnTriggerEnter", level.carBody, zone.gameObject.AddComponent<BoxCollider>());
        Assert.Equal(new Vector3(30, 5, 0), level.car.transform.position);
        Assert.Equal(9.81f, Physics.gravity.y);
        // The car entering the cleaner must survive, while Coin10-tagged junk entering it is gone
        // after a frame; a destroyed object converts to false.
        Host.Trigger("OnTriggerEnter", level.carBody, cleaner.gameObject.AddComponent<BoxCollider>());
        Host.Trigger("OnTriggerEnter", junk, cleaner.GetComponent<Collider>());
        Host.Frame();
        Assert.True(level.carBody);
        Assert.False(junk);
    }

    [Fact]
    public void Air_control_icon_shows_only_in_the_air()
    {
        IlmaImageKaasu icon = null;
        Level(() =>
        {
            icon = Scene.Add<IlmaImageKaasu>("icon");
            icon.image = Scene.UI<Image>("image", icon.transform);
            icon.reset = Color.white;
        });
        // Right arrow for 25 steps on the ground keeps the air-control flag off.
        Host.SetKey(KeyCode.RightArrow, true);
        Drive(0.5f);
        Assert.True(level.car.renkaatmaassa);
        Assert.False(level.car.imaohjauskaasuimagepaalle);

        var zone = Object.FindObjectOfType<IlmaohjainTrigger>();
        // After the IlmaohjainTrigger zone with every wheel off the ground, the flag comes on and
        // the icon shows; releasing the key hides it within 0.1 s.
        Host.Trigger("OnTriggerEnter", level.carBody, zone.gameObject.AddComponent<BoxCollider>());
        foreach (var w in level.wheels) w.isGrounded = false;
        Host.Run(1);
        Assert.True(level.car.imaohjauskaasuimagepaalle);
        Assert.True(icon.image.color.a > 0);
        Host.SetKey(KeyCode.RightArrow, false);
        Host.Run(0.1f);
        Assert.Equal(0, icon.image.color.a);
    }

    [Fact]
    public void Leaving_the_screen_or_landing_on_the_roof_ends_the_run_once()
    {
        GameObject flare = null, spark = null;
        Renkaanpoistin wheelRemover = null;
        Level(() =>
        {
            wheelRemover = Scene.Add<Renkaanpoistin>("renkaat");
            flare = Scene.Fill(Scene.Add<SetCarFire>("fire")).Flare;
            spark = Scene.Fill(Scene.Add<PoliceCollisionSpark>("spark")).Spark;
        });
        // At y = -100 the run has not ended after 1.4 s but has after 1.6 s; the death sound is
        // recorded once and not again a second later.
        Host.Run(1.2f);
        level.car.transform.position = new Vector3(0, -100, 0);
        Host.Run(1.4f);
        Assert.False(level.roof.Kaatokuoloo);
        Host.Run(0.2f);
        Assert.True(level.roof.Kaatokuoloo);
        Assert.True(level.roof.gameover.activeSelf);
        Assert.Single(Host.Records, "AudioSource.PlayOneShot kuolo_paukku");
        Host.Run(1);
        Assert.Single(Host.Records, "AudioSource.PlayOneShot kuolo_paukku");
        Assert.False(wheelRemover.gameObject.activeSelf);
        Assert.Equal("+0", level.tally.kerätytTXT.text);

        // SetCarFire's collider touching Ground turns on the flare; PoliceCollisionSpark staying
        // in a Police collider turns on the spark.
        var ground = Scene.Add<BoxCollider>("ground", null, "Ground");
        Host.Trigger("OnTriggerEnter", Object.FindObjectOfType<SetCarFire>().gameObject.AddComponent<BoxCollider>(), ground);
        Assert.True(flare.activeSelf);
        var police = Scene.Add<BoxCollider>("police", null, "Police");
        Host.Trigger("OnTriggerStay", Object.FindObjectOfType<PoliceCollisionSpark>().gameObject.AddComponent<BoxCollider>(), police);
        Assert.True(spark.activeSelf);
    }

    [Fact]
    public void Roof_on_the_ground_shows_the_game_over_panel()
    {
        Level();
        var ground = Scene.Add<BoxCollider>("ground", null, "Ground");
        Host.Trigger("OnTriggerEnter", level.roof.GetComponent<Collider>(), ground);
        Assert.True(level.roof.gameover.activeSelf);
    }

    [Fact]
    public void Police_chases_brakes_ahead_at_the_finish_and_when_shot()
    {
        poliisi police = null;
        WheelCollider wheel = null;
        Level(() =>
        {
            police = Scene.Fill(Scene.Add<poliisi>("police", null, "Police", new Vector3(-10, 0, 0)));
            police.gameObject.AddComponent<Rigidbody>();
            wheel = Scene.Add<WheelCollider>("wheel", police.transform);
            // One wheel serves both sides, so its torques show what the police applies.
            police.axleInfos = new System.Collections.Generic.List<AxleInfo2> { new AxleInfo2 { leftWheel = wheel, rightWheel = wheel, motor = true } };
            police.maxMotorTorque = 500;
        });
        // At x = -10 after 2.5 s it drives with torque 500, no brake and vilkku on; moved to x =
        // 10 it brakes with 5000, moved back it releases, and the car crossing finishLine makes it
        // brake again.
        Host.Run(2.5f);
        Assert.Equal(500, wheel.motorTorque);
        Assert.Equal(0, wheel.brakeTorque);
        Assert.True(police.vilkku.activeSelf);
        police.transform.position = new Vector3(10, 0, 0);
        Host.Run(1);
        Assert.Equal(5000, wheel.brakeTorque);
        police.transform.position = new Vector3(-10, 0, 0);
        Host.Run(1);
        Assert.Equal(0, wheel.brakeTorque);
        Host.Trigger("OnTriggerEnter", level.carBody, level.finishLine);
        Host.Run(0.1f);
        Assert.Equal(5000, wheel.brakeTorque);

        var bullet = Scene.Add<BoxCollider>("shell", null, "Bullet");
        Host.Trigger("OnTriggerEnter", police.gameObject.AddComponent<BoxCollider>(), bullet);
        Assert.True(police.ammusOsunu);
        // A kyttakuolu trigger staying in contact with the police ends the run.
        var carTrigger = Scene.Add<kyttakuolu>("car trigger").gameObject.AddComponent<BoxCollider>();
        Host.Frame();
        Host.Trigger("OnTriggerStay", carTrigger, police.GetComponent<Collider>());
        Assert.True(level.roof.Kaatokuoloo);
    }

    [Fact]
    public void Turret_shows_the_fire_button_for_a_lined_up_police_car_and_the_shell_stops_it()
    {
        turret gun = null;
        ammus shell = null;
        poliisi police = null;
        Level(() =>
        {
            gun = Scene.Add<turret>("turret", null, "Untagged", new Vector3(20, 0, 0));
            gun.firebutton = Scene.UI<Button>("fire");
            gun.firebutton.gameObject.AddComponent<Image>();
            shell = Scene.Add<ammus>("shell", gun.transform, "Bullet", new Vector3(20, 0, 0));
            shell.gameObject.AddComponent<BoxCollider>().isTrigger = true;
            gun.ammuS = shell;
            gun.firebutton.onClick.AddListener(shell.ammu);
            police = Scene.Fill(Scene.Add<poliisi>("police", null, "Police", new Vector3(10, 1, 0)));
            police.gameObject.AddComponent<Rigidbody>();
            police.gameObject.AddComponent<BoxCollider>();
            police.axleInfos = new System.Collections.Generic.List<AxleInfo2>();
        });
        var fireImage = gun.firebutton.GetComponent<Image>();
        Assert.False(fireImage.enabled);
        Host.Run(2.1f);
        Assert.True(fireImage.enabled);
        // Clicking runs shell.ammu through onClick: the shell flies, the fire image hides and
        // after a frame the shell has moved to lower x.
        Host.Click(gun.firebutton);
        Host.Frame();
        Assert.True(shell.ammuttu);
        Assert.False(fireImage.enabled);
        Assert.True(shell.transform.position.x < 20);
        // Hitting the police ends the flight, sets ammusOsunu and puts the shell back at (20, 0,
        // 0).
        Host.Trigger("OnTriggerEnter", shell.GetComponent<Collider>(), police.GetComponent<Collider>());
        Assert.False(shell.ammuttu);
        Assert.True(police.ammusOsunu);
        Assert.Equal(new Vector3(20, 0, 0), shell.transform.position);
    }

    [Fact]
    public void Camera_follows_the_car_above_its_floor()
    {
        skysiirrin sky = null;
        ScrollUV clouds = null;
        Level(() =>
        {
            sky = Scene.Add<skysiirrin>("sky");
            clouds = Scene.Add<ScrollUV>("clouds");
            clouds.gameObject.AddComponent<MeshRenderer>();
        });
        // Car at (40, 3): after two frames the camera sits 2 above it at (40, 5, -10) and the sky
        // follows to x ≈ 40.
        level.car.transform.position = new Vector3(40, 3, 0);
        Host.Frame();
        Host.Frame();
        Assert.Equal(new Vector3(40, 5, -10), level.camera.transform.position);
        Assert.Equal(40, sky.transform.position.x, 0);
        // At y = -30 the camera would be at -28 but stops at -5; the clouds' texture offset has
        // moved on in x.
        level.car.transform.position = new Vector3(50, -30, 0);
        Host.Frame();
        Assert.Equal(-5, level.camera.transform.position.y);
        Assert.True(clouds.GetComponent<MeshRenderer>().material.mainTextureOffset.x > 0);
        // With apusKameranboundit present the camera follows below that floor to -30 + 2 = -28.
        Scene.Add<apusKameranboundit>("bounds");
        Host.Frame();
        Host.Frame();
        Assert.Equal(-28, level.camera.transform.position.y);
    }
}
