using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(CharacterController))]
public class playermove : MonoBehaviour {
    public float speed = (float)5;

    public float runSpeed = (float)11;

    public float jumpSpeed = (float)8;

    public float gravity = (float)20;

    public CharacterController controller;

    private Vector3 moveDirection = Vector3.zero;

    private bool grounded = true;

    private GameObject gun;

    public virtual void Start() {
        // Setting -1 keeps the device screen from sleeping while tilt drives movement.
        Screen.sleepTimeout = -1;
        gun = GameObject.Find("/Player/PlayerObjects/scar-h");
        controller = (CharacterController)this.GetComponent(typeof(CharacterController));
    }

    public virtual void FixedUpdate() {
        if (grounded) {
            moveDirection = new Vector3(Input.acceleration.x, (float)0, Input.acceleration.z);
            // Only a negative forward tilt is turned into local-space motion and scaled by -speed,
            // so at speed 5 an acceleration z of -0.4 gives a forward component of +2, with x
            // flipped the same way.
            if (!(Input.acceleration.z >= (float)0)) {
                moveDirection = this.transform.TransformDirection(moveDirection);
                moveDirection *= -speed;
            }

            if (Input.GetKey(KeyCode.Space)) {
                moveDirection.y = jumpSpeed;
                // Height 3 is the value the sprint check requires, so sprinting works only after
                // Space and until C sets height 1.
                controller.height = (float)3;
                speed = (float)7;
            }

            if (Input.GetKey(KeyCode.C)) {
                controller.height = (float)1;
                speed = (float)3;
            }

            if (Input.GetKey(KeyCode.LeftShift) && controller.height == (float)3) {
                speed = (float)7;
                // Sprint replaces tilt input with keyboard axes scaled by runSpeed.
                moveDirection = new Vector3(Input.GetAxis("Horizontal"), (float)0, Input.GetAxis("Vertical"));
                moveDirection = this.transform.TransformDirection(moveDirection);
                moveDirection *= runSpeed;
            }
        }

        // Gravity subtracts from the y kept between steps, so falling speed builds while airborne:
        // at gravity 20 and a 0.02 s step, y drops 0.4 per step.
        moveDirection.y -= gravity * Time.deltaTime;
        CharacterController cc = (CharacterController)this.GetComponent(typeof(CharacterController));
        CollisionFlags flags = cc.Move(moveDirection * Time.deltaTime);
        // Input is read on the next step only if this move touched ground below.
        grounded = (flags & CollisionFlags.Below) != 0;
    }

    public virtual void Main() {
    }
}
