// The host's part for the City1-1 scene: the objects that scene holds, wired as the scene wires
// them, and the physics engine's part (moving the car from its wheel torques, firing triggers).
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the objects that Build wires, so that Drive and Program can read and move them after the
/// scene is built.
/// </summary>
public class CityLevel
{
    public Camera camera;
    public SimpleCarController car;
    public Collider carBody;
    public Rigidbody body;
    public WheelCollider[] wheels;
    public PlayerScript fuel;
    public KattoKuolo roof;
    public Collider start, finishLine;
    public kello clock;
    public Maalicityvalikkoon finish;
    public city1kenttaasettelija layout;
    public ScoreManager score;
    public Pistelaskuri medalMoney;
    /// <summary>
    /// Build fills this list in x order (20, then 40). The layout takes coin1 and coin2 from
    /// indexes 0 and 1, and Drive checks every entry for a crossing on each step.
    /// </summary>
    public List<kolikonohjaus> coins = new List<kolikonohjaus>();
    public UI_loppupisteet tally;

    /// <summary>Builds the scene: car at x 0, start line at x 5, coins at x 20 and 40, finish at x 60.</summary>
    public static CityLevel Build()
    {
        var l = new CityLevel();
        var canvas = Scene.UI<Canvas>("CanvasPaint").transform;
        Scene.UI<Text>("HealthText", canvas);
        Scene.UI<Image>("Health", canvas);

        var carObj = Scene.Obj("Player", null, "Player");
        l.body = carObj.AddComponent<Rigidbody>();
        carObj.AddComponent<AudioSource>();
        carObj.AddComponent<AudioDistortionFilter>();
        carObj.AddComponent<MeshRenderer>();
        l.carBody = carObj.AddComponent<BoxCollider>();
        // There are two axles. Wheel 2i is the left wheel of axle i and wheel 2i+1 is the right.
        // Axle 0 sits at x -1 and axle 1 at x 1. Both axles are driven, and only axle 1 steers.
        l.wheels = new WheelCollider[4];
        var axles = new List<AxleInfo>();
        for (int i = 0; i < 2; i++)
        {
            l.wheels[2 * i] = Scene.Add<WheelCollider>("WheelL" + i, carObj.transform, "Player", new Vector3(i * 2 - 1, -0.5f, 0));
            l.wheels[2 * i + 1] = Scene.Add<WheelCollider>("WheelR" + i, carObj.transform, "Player", new Vector3(i * 2 - 1, -0.5f, 0));
            axles.Add(new AxleInfo { leftWheel = l.wheels[2 * i], rightWheel = l.wheels[2 * i + 1], motor = true, steering = i == 1 });
        }
        l.car = Scene.Fill(carObj.AddComponent<SimpleCarController>());
        l.car.axleInfos = axles;
        // Drive subtracts each wheel's motorTorque, so negative wheel torques push the car toward
        // +x.
        l.car.maxMotorTorque = -620;
        l.car.brakePower = 3000;
        carObj.AddComponent<Player1Manager>().Motorlvl = Scene.UI<Text>("Motorlvl", canvas);
        l.fuel = carObj.AddComponent<PlayerScript>();
        l.fuel.currentHealth = l.fuel.maxHealth = 300;
        l.fuel.cooldown = 0.5f;
        l.fuel.healthSpeed = 2;
        Scene.Fill(carObj.AddComponent<PlayerSounds>()).audios = carObj.GetComponent<AudioSource>();
        Scene.Fill(Scene.Add<viivakinemaatti>("Sensor", carObj.transform));
        // The roof trigger is a child of the car, 1 unit above it, so it moves with the car.
        var katto = Scene.Obj("Katto", carObj.transform, "Untagged", new Vector3(0, 1, 0));
        katto.AddComponent<BoxCollider>().isTrigger = true;
        l.roof = katto.AddComponent<KattoKuolo>();
        l.roof.gameover = Scene.Obj("GameOver", canvas);
        l.roof.gameover.AddComponent<rahanlaskimenkaynnistaja>();
        // The game-over panel starts hidden and is shown only through KattoKuolo.kaatokuolema.
        l.roof.gameover.SetActive(false);
        l.tally = Scene.Fill(canvas.gameObject.AddComponent<UI_loppupisteet>(), canvas);

        Scene.Add<IlmaohjainTrigger>("Ilmaohjain");
        Scene.Add<Kaanteis2pos>("Kaanteis2pos", null, "Untagged", new Vector3(100, 50, 0));
        Scene.Add<normi2pos>("normi2pos", null, "Untagged", new Vector3(150, 0, 0));
        Scene.Add<Kaanteis2Tuto>("Kaanteis2Tuto", null, "Untagged", new Vector3(100, 50, 0));
        Scene.Add<Normi2Tuto>("Normi2Tuto", null, "Untagged", new Vector3(150, 0, 0));

        l.camera = Scene.Add<Camera>("Main Camera", null, "MainCamera", new Vector3(0, 2, -10));
        l.camera.gameObject.AddComponent<Kamera>().minCameraPos = new Vector3(0, -5, 0);

        // Cross treats each trigger as reaching 1 unit either side of its x. With the start line
        // at x 5, entering fires at x 4 and leaving fires at x 6.
        l.start = Scene.Add<BoxCollider>("Lahto", null, "Untagged", new Vector3(5, 0, 0));
        l.start.gameObject.AddComponent<lahto>();
        l.finishLine = Scene.Add<BoxCollider>("Maali", null, "Untagged", new Vector3(60, 0, 0));
        // The clock sits on the finish collider, which Drive passes to Cross last.
        l.clock = l.finishLine.gameObject.AddComponent<kello>();
        l.finish = Scene.Fill(l.finishLine.gameObject.AddComponent<Maalicityvalikkoon>(), canvas);
        l.finish.UIHandler = Scene.Add<UIHandler>("UIHandler");

        l.score = Scene.Add<ScoreManager>("ScoreManager");
        l.medalMoney = Scene.Add<Pistelaskuri>("Pistelaskuri");
        l.layout = Scene.Fill(Scene.Add<city1kenttaasettelija>("Asettelija"), canvas);
        l.layout.maali = l.finishLine.gameObject;
        l.layout.pmaali = l.finishLine.transform.position;
        // These are the medal limits in seconds: gold up to 4, silver up to 6, bronze up to 8.
        l.layout.kultaAika = 4;
        l.layout.hopeaAika = 6;
        l.layout.pronssiAika = 8;
        foreach (float x in new[] { 20f, 40f })
        {
            var coin = Scene.Obj("Coin10", null, "Coin10", new Vector3(x, 0, 0));
            coin.AddComponent<BoxCollider>().isTrigger = true;
            var c = Scene.Fill(coin.AddComponent<kolikonohjaus>(), coin.transform);
            c.rend = coin.AddComponent<MeshRenderer>();
            l.coins.Add(c);
        }
        l.layout.coin1 = l.coins[0].gameObject;
        l.layout.c10p1 = l.coins[0].transform.position;
        l.layout.coin2 = l.coins[1].gameObject;
        l.layout.c10p2 = l.coins[1].transform.position;
        return l;
    }

    /// <summary>The physics engine's step for the car: wheel torques move it along x, the wheels
    /// report their rpm, and triggers it enters or leaves are sent.</summary>
    public void Drive(float dt)
    {
        // The x position before the move. Cross compares it with the position after the move to
        // find the triggers passed during this step.
        float before = car.transform.position.x;
        Vector3 v = body.velocity;
        // A kinematic body is neither moved nor sped up: its velocity is written back unchanged
        // and its wheels are not marked grounded.
        if (!body.isKinematic)
        {
            float torque = 0, brake = 0;
            foreach (var w in wheels) { torque -= w.motorTorque; brake += w.brakeTorque; w.isGrounded = true; }
            // Torques turn into a change of speed at 1/200 per unit per second. If all four wheels
            // have motorTorque -620 and dt is 0.02, the torque sums to 2480 and the speed grows by
            // 0.248 per step.
            float speed = v.x + torque / 200f * dt;
            // Braking pulls the speed toward zero but never past it. Four wheels braking at 3000
            // each take 1.2 off per 0.02 step.
            speed = speed > 0 ? Math.Max(0, speed - brake / 200f * dt) : Math.Min(0, speed + brake / 200f * dt);
            // Only forward speed is capped, at 20. The y and z parts of the velocity are set to
            // zero.
            v = new Vector3(Math.Min(speed, 20), 0, 0);
            car.transform.position += v * dt;
        }
        body.velocity = v;
        // The rpm assumes a wheel of radius 0.5, so one turn covers π units. At 20 units/s, that
        // gives 20/π·60 ≈ 382 rpm.
        foreach (var w in wheels) w.rpm = v.x / (2 * Mathf.PI * 0.5f) * 60;
        float after = car.transform.position.x;
        // Triggers are checked in the order start, coins, finish. A single long step that passes
        // several triggers fires them in that order.
        Cross(start, before, after);
        foreach (var c in coins) Cross(c.GetComponent<Collider>(), before, after);
        Cross(finishLine, before, after);
    }

    /// <summary>
    /// Only forward crossings fire. Moving back over an edge sends nothing. If a step moves the car
    /// more than 2 units past a trigger's x, both enter and exit fire in that same step. For
    /// example, with the start at 5, going from 3.9 to 4.1 fires enter only.
    /// </summary>
    void Cross(Collider trigger, float before, float after)
    {
        float x = trigger.transform.position.x;
        if (before < x - 1 && after >= x - 1) Host.Trigger("OnTriggerEnter", carBody, trigger);
        if (before < x + 1 && after >= x + 1) Host.Trigger("OnTriggerExit", carBody, trigger);
    }
}
