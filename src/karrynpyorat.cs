/*
 * Drives a vehicle through WheelColliders grouped in axles and keeps each wheel's visual model on
 * its collider. Every FixedUpdate applies full motor torque and input-based steering, then copies
 * each collider's pose onto its first child. The z position is pinned to a fixed value per side.
 * Update only records the x part of the rigidbody's direction of travel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable


public class karrynpyorat : MonoBehaviour
{












    /// <summary>
    /// Serializable so axles can be filled in the inspector. Each one pairs a left and right
    /// collider with flags for driving and steering.
    /// </summary>
    [Serializable]
    public class AxleInfo
    {
        public WheelCollider leftWheel;
        public WheelCollider rightWheel;
        public bool motor;
        public bool steering;
    }

    public List<AxleInfo> axleInfos;
    public float maxMotorTorque;
    public float maxSteeringAngle;
    public float direction;
    public float lockPos;
    public float directionSpeed;
    public Rigidbody RB;

    public float renkaanUlkonemaL;
    public float renkaanUlkonemaR;
    // finds the corresponding visual wheel
    // correctly applies the transform


    void Start()
    {
        RB = GetComponent<Rigidbody>();
    }



    void Update()
    {

        // The x part of the unit velocity, from -1 to 1. A body at rest gives 0, since a zero
        // vector normalizes to zero.
        direction = RB.velocity.normalized.x;




    }


    public void ApplyLocalPositionToVisualsR(WheelCollider collider)
    {
        // A collider with no child has no visual to move.
        if (collider.transform.childCount == 0)
        {
            return;
        }

        Transform visualWheel = collider.transform.GetChild(0);

        Vector3 position;
        Quaternion rotation;
        collider.GetWorldPose(out position, out rotation);

        // Only x and y follow the collider. z is replaced by renkaanUlkonemaR as a world position,
        // so the wheel stays at that depth.
        visualWheel.transform.position = new Vector3(position.x, position.y, renkaanUlkonemaR);
        visualWheel.transform.rotation = rotation;
    }
    // finds the corresponding visual wheel
    // correctly applies the transform

    public void ApplyLocalPositionToVisualsL(WheelCollider collider)
    {
        if (collider.transform.childCount == 0)
        {
            return;
        }
        Transform visualWheel = collider.transform.GetChild(0);

        Vector3 position;
        Quaternion rotation;
        collider.GetWorldPose(out position, out rotation);

        // The left wheel's world z is held at renkaanUlkonemaL in the same way.
        visualWheel.transform.position = new Vector3(position.x, position.y, renkaanUlkonemaL);
        visualWheel.transform.rotation = rotation;
    }

    void FixedUpdate()
    {
        // The torque does not depend on input, so driven wheels always push at full strength.
        float motor = maxMotorTorque ;
        // The axis runs from -1 to 1. For example, a max of 30 with the axis at 0.5 steers 15
        // degrees.
        float steering = maxSteeringAngle * Input.GetAxis("Horizontal");



        foreach (AxleInfo axleInfo in axleInfos)
        {
            // This uses 12 substeps below 5 m/s and 15 above it for smoother wheel physics. It is
            // set again on every physics step.
            axleInfo.leftWheel.ConfigureVehicleSubsteps(5f, 12, 15);
            axleInfo.rightWheel.ConfigureVehicleSubsteps(5f, 12, 15);

            if (axleInfo.steering)
            {
                axleInfo.leftWheel.steerAngle = steering;
                axleInfo.rightWheel.steerAngle = steering;
            }
            if (axleInfo.motor)
            {
                axleInfo.leftWheel.motorTorque = motor;
                axleInfo.rightWheel.motorTorque = motor;
            }




            // The visuals are updated after torque and steering are set for this axle.
            ApplyLocalPositionToVisualsL(axleInfo.leftWheel);
            ApplyLocalPositionToVisualsR(axleInfo.rightWheel);


        }


    }








}
