// The start: does the engine's part, building the car and calling its scripts as Unity would.
using UnityEngine;
using UnitySampleAssets.CrossPlatformInput;

// Parses four numbers from the command line and feeds the first two in as input axes. It then
// builds one car, runs Start and FixedUpdate on it, steers by the third number and prints where
// the car faces and its wheel angle.
float[] a = System.Array.ConvertAll (args, float.Parse);
CrossPlatformInputManager.SetAxis ("Vertical", a[0]);
CrossPlatformInputManager.SetAxis ("Horizontal", a[1]);
GameObject car = new GameObject ();
car.AddComponent<Rigidbody> ().velocity = new Vector3 (0, 0, a[3]);
car.AddComponent<PlayerController> ().camera = new GameObject ();
car.AddComponent<Animator> ();
car.AddComponent<ParticleSystem> ();
WheelCollider wheel = car.AddComponent<WheelCollider> ();
SteerWheelController steer = car.AddComponent<SteerWheelController> ();
steer.SteeringWheels = new[] { wheel };
MyCfxScript cfx = car.AddComponent<MyCfxScript> ();
// Start reaches every component before FixedUpdate does, each in the order the components were
// added.
car.SendMessage ("Start");
car.SendMessage ("FixedUpdate");
steer.SteerAngle (a[2]);
cfx.play ();
System.Console.WriteLine ("facing " + car.transform.rotation * new Vector3 (0, 0, 1) + ", wheel " + wheel.steerAngle);
